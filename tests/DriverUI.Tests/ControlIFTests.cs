/*
 * Drives a pump control interface through a whole run. It configures a host-name connection,
 * initializes the device and waits for the connected state. It then downloads a method, reads the
 * flow back from the module, starts a run, waits for completion and fetches a chromatographic
 * trace. The state events can fire on other threads, so each list is locked on both write and
 * read.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;
using Agilent.LabDeviceToolkit.IO;
using Xunit;

namespace DriverUI.Tests
{
    public class ControlIFTests
    {
        /// <summary>
        /// Polls every 20 ms and fails the test once 10 s pass without the condition holding.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "condition not reached in time");
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The control interface connects to the module its configuration names, downloads the
        /// method, runs it and reports the states and the chromatographic trace on the way.
        /// </summary>
        [Fact]
        public void ConnectsDownloadsRunsAndReportsStatesAndTraces()
        {
            PumpConfigBO configBO = Pump.CreateConfigBO();
            configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            configBO.Config.ConnectionInfo.Hostname = "pump-control";
            configBO.Config.SerialNumber = "DE00000201";

            using (var control = new PumpControlIF())
            {
                var runStates = new List<EDeviceRunStates>();
                var connectionStates = new List<EDeviceConnectionStates>();
                ((IRCControlBasicRunStatesEvents)control).SetDeviceRunState += s => { lock (runStates) runStates.Add(s); };
                ((IRCControlBasicRunStatesEvents)control).SetDeviceConnectionState += s => { lock (connectionStates) connectionStates.Add(s); };

                ((IRCControlIFBase)control).SetConfigSettings(configBO.SerializeCurrentConfig());
                ((IRCControlIFBase)control).InitializeDevice();
                // The download and the FLOW? query below go to the device, so the test waits for
                // the connected event before sending them.
                WaitFor(() => { lock (connectionStates) return connectionStates.Contains(EDeviceConnectionStates.eConnected); });

                PumpMethodBO methodBO = Pump.CreateMethodBO(configBO);
                methodBO.Method.Flow = 2.5;
                methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                // 0.02 min (1.2 s) keeps the run short, so IsDeviceRunComplete turns true well
                // within WaitFor's 10 s.
                methodBO.Method.StopTime.StopTimeValue = 0.02;
                ((IRCControlRun)control).DownloadSettings(methodBO.SerializeCurrentMethod(), new DownloadInfo { DownloadOnly = false });
                // Asks the first module directly; the reply must carry the downloaded flow 2.5
                // formatted with three decimals.
                LCReplyData reply = control.Device.Send(control.Device.Modules[0], "FLOW?");
                Assert.Equal("RA 0000 FLOW 2.500", reply.ToString());

                ((IRCControlRun)control).InitializeDeviceForRun(new InitializeDeviceFlags());
                ((IRCControlIFBase)control).StartRun();
                WaitFor(() => { lock (runStates) return runStates.Contains(EDeviceRunStates.eRun); });
                WaitFor(() => ((IRCControlRun)control).IsDeviceRunComplete());

                IRCChromTraceDataInfo info;
                double[] time, data;
                ((IRCControlChromTraces)control).GetChromTraceData(1, out time, out data, out info);
                Assert.NotEmpty(data);

                ((IRCControlIFBase)control).TerminateDevice();
            }
        }
    }
}

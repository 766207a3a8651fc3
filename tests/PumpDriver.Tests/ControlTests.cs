/*
 * Runs the pump driver's control interface end to end on one host: configuration, connection,
 * method download and upload, status, run start and run completion. Run and connection state
 * changes arrive as events and are collected into lists. The test hands WaitFor conditions over
 * these lists or the interface. DownloadInfo and InitializeDeviceFlags at the end supply the
 * argument objects the run calls take.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;
using Xunit;

namespace PumpDriver.Tests
{
    public class ControlTests
    {
        /// <summary>
        /// The control interface connects to the pump its configuration names, downloads the
        /// method, runs it and reports the states, the pump's method and its actuals.
        /// </summary>
        [Fact]
        public void ControlIFConnectsDownloadsRunsAndReportsStatesAndActuals()
        {
            PumpConfigBO configBO = Driver.CreateConfigBO("pump-driver-run", "DE00000301");
            var control = Driver.Create<IRCControlIFBase>("ControlIF");
            // Both lists are locked on every add and every read, because the event handlers and
            // the WaitFor conditions may run on different threads.
            var runStates = new List<EDeviceRunStates>();
            var connectionStates = new List<EDeviceConnectionStates>();
            ((IRCControlBasicRunStatesEvents)control).SetDeviceRunState += s => { lock (runStates) runStates.Add(s); };
            ((IRCControlBasicRunStatesEvents)control).SetDeviceConnectionState += s => { lock (connectionStates) connectionStates.Add(s); };

            // The configuration is set before InitializeDevice, so the device named by host and
            // serial is known when initialization starts.
            control.SetConfigSettings(configBO.SerializeCurrentConfig());
            control.InitializeDevice();
            try
            {
                // Nothing is downloaded until a connected state has been raised.
                Driver.WaitFor(() => { lock (connectionStates) return connectionStates.Contains(EDeviceConnectionStates.eConnected); });

                PumpMethodBO methodBO = Driver.CreateMethodBO(configBO);
                methodBO.Method.Flow = 2.5;
                // With StopTime_Set and 0.02 the run can end on its own, which is what
                // IsDeviceRunComplete is waited for below.
                methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                methodBO.Method.StopTime.StopTimeValue = 0.02;
                ((IRCControlRun)control).DownloadSettings(methodBO.SerializeCurrentMethod(), new DownloadInfo { DownloadOnly = false });

                string uploaded;
                ((IRCControlMethodUpload)control).UploadSettings(out uploaded);
                // The uploaded XML is read into a fresh BO, so the 2.5 checked here comes from the
                // upload and not from the downloaded object.
                PumpMethodBO deviceMethod = Driver.CreateMethodBO(configBO);
                deviceMethod.DeserializeCurrentMethod(uploaded);
                Assert.Equal(2.5, deviceMethod.Method.Flow);

                Driver.WaitFor(() =>
                {
                    string status;
                    ((IRCControlDeviceStatus)control).GetDeviceStatus(out status);
                    // The status is matched as text, so the flow must be serialized exactly as
                    // 2.5.
                    return status.Contains("<Flow>2.5</Flow>");
                });

                ((IRCControlRun)control).InitializeDeviceForRun(new InitializeDeviceFlags());
                // InitializeDeviceForRun, with all flags false, is called before StartRun.
                control.StartRun();
                Driver.WaitFor(() => { lock (runStates) return runStates.Contains(EDeviceRunStates.eRun); });
                Driver.WaitFor(() => ((IRCControlRun)control).IsDeviceRunComplete());
            }
            finally
            {
                // TerminateDevice sits in finally, so it runs even when a wait or an assertion
                // fails.
                control.TerminateDevice();
            }
        }
    }

    /// <summary>
    /// Minimal download info; the test creates it with DownloadOnly false.
    /// </summary>
    internal sealed class DownloadInfo : IRCDownloadInfo
    {
        public bool DownloadOnly { get; set; }
    }

    /// <summary>
    /// The test creates these flags without setting any, so Preview, Shutdown and BaselineCheck are
    /// all false.
    /// </summary>
    internal sealed class InitializeDeviceFlags : IRCInitializeDeviceFlags
    {
        public bool Preview { get; set; }
        public bool Shutdown { get; set; }
        public bool BaselineCheck { get; set; }
    }
}

/*
 * Runs the driver's control interface through a whole run against the host its configuration
 * names. It records run and connection state events, connects, downloads a method and uploads it
 * again, injects from vial 12 and aborts the run. State events may arrive on other threads, so the
 * lists are locked on every write and read. TerminateDevice runs in finally, so a failed assert
 * still releases the device. DownloadInfo and InitializeDeviceFlags are minimal implementations of
 * the host's parameter interfaces.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.RapidControl.CommnicationInterfaces;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;
using Xunit;

namespace SamplerDriver.Tests
{
    public class ControlTests
    {
        /// <summary>
        /// The control interface connects to the sampler its configuration names, downloads the
        /// method, injects from a vial, starts the run, stops it and reports the states and the injection.
        /// </summary>
        [Fact]
        public void ControlIFConnectsDownloadsInjectsRunsStopsAndReportsStates()
        {
            SamplerConfigBO configBO = Driver.CreateConfigBO("als-driver-run", "DE10000301");
            var control = Driver.Create<IRCControlIFBase>("ControlIF");
            // Filled by the event handlers and read inside WaitFor; every access locks the list
            // itself.
            var runStates = new List<EDeviceRunStates>();
            var connectionStates = new List<EDeviceConnectionStates>();
            ((IRCControlBasicRunStatesEvents)control).SetDeviceRunState += s => { lock (runStates) runStates.Add(s); };
            ((IRCControlBasicRunStatesEvents)control).SetDeviceConnectionState += s => { lock (connectionStates) connectionStates.Add(s); };

            // The configuration goes in as XML before InitializeDevice, which connects to the host
            // named in it.
            control.SetConfigSettings(configBO.SerializeCurrentConfig());
            control.InitializeDevice();
            try
            {
                // Waits until an eConnected event has been recorded.
                Driver.WaitFor(() => { lock (connectionStates) return connectionStates.Contains(EDeviceConnectionStates.eConnected); });

                SamplerMethodBO methodBO = Driver.CreateMethodBO(configBO);
                methodBO.Method.Injection.InjectionVolume = 4;
                ((IRCControlRun)control).DownloadSettings(methodBO.SerializeCurrentMethod(), new DownloadInfo { DownloadOnly = false });

                // Uploading returns the device's method as XML; finding volume 4 after parsing it
                // proves the download reached the device.
                string uploaded;
                ((IRCControlMethodUpload)control).UploadSettings(out uploaded);
                SamplerMethodBO deviceMethod = Driver.CreateMethodBO(configBO);
                deviceMethod.DeserializeCurrentMethod(uploaded);
                Assert.Equal(4.0, deviceMethod.Method.Injection.InjectionVolume);

                ((IRCControlRun)control).InitializeDeviceForRun(new InitializeDeviceFlags());
                // The injection names vial 12 and volume 2.5 with VolumeSpecified true; the device
                // answers the volume as 2.50.
                var injection = new Agilent.LCDrivers.RapidControl.DataHelper.InjectionType { InjectionVial = "12", InjectionVolume = 2.5, VolumeSpecified = true };
                ((IRCControlAutosampler)control).PerformInjection(new InjectionInfoHelper { Injectors = new IRCInjectorType[] { new InjectorType { Injection = injection } } });

                // Waits for an eRun event before querying, so vial and volume are read while the
                // run is in progress.
                Driver.WaitFor(() => { lock (runStates) return runStates.Contains(EDeviceRunStates.eRun); });
                var module = (IRCDirectDeviceCommunication)control;
                Assert.Equal("RA 0000 VIAL 12", module.Execute("VIAL?"));
                Assert.Equal("RA 0000 IVOL 2.50", module.Execute("IVOL?"));
                // After AbortRun, IsDeviceRunComplete is polled before the status must show
                // eRIdle.
                control.AbortRun();
                Driver.WaitFor(() => ((IRCControlRun)control).IsDeviceRunComplete());
                string status;
                ((IRCControlDeviceStatus)control).GetDeviceStatus(out status);
                Assert.Contains("<RunState>eRIdle</RunState>", status);
            }
            finally
            {
                control.TerminateDevice();
            }
        }
    }

    /// <summary>
    /// Passed to DownloadSettings with DownloadOnly set to false.
    /// </summary>
    internal sealed class DownloadInfo : IRCDownloadInfo
    {
        public bool DownloadOnly { get; set; }
    }

    /// <summary>
    /// All three flags are left false when passed to InitializeDeviceForRun.
    /// </summary>
    internal sealed class InitializeDeviceFlags : IRCInitializeDeviceFlags
    {
        public bool Preview { get; set; }
        public bool Shutdown { get; set; }
        public bool BaselineCheck { get; set; }
    }
}

/*
 * Runs a full cycle through the control interface of a Host built from a serialised configuration.
 * It downloads a method, uploads it again, waits for the status to show the new voltage,
 * initialises, injects and waits for the run to finish. Each control feature is reached by casting
 * the same control object to the matching interface.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.Types;
using Xunit;

namespace CEDrivers.Tests
{
    public class ControlTests
    {
        /// <summary>
        /// The control interface connects to the CE module its configuration names, downloads the
        /// method, injects from the sample's vial, runs and reports the states and the module's
        /// status.
        /// </summary>
        [Fact]
        public void ControlIFConnectsDownloadsInjectsRunsAndReportsStatesAndStatus()
        {
            CEConfigBO configBO = Driver.CreateConfigBO("ce-driver-run", "DE64700101");
            using (var host = new Host(configBO.SerializeCurrentConfig()))
            {
                IRCControlIFBase control = host.Control;
                CEMethodBO methodBO = Driver.CreateMethodBO(configBO);
                methodBO.Method.Voltage.VoltageValue = 12.5;
                methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
                // A stop time of 0.02 keeps the run short, so the final wait for
                // IsDeviceRunComplete can finish.
                methodBO.Method.StopTime.StopTimeValue = 0.02;
                ((IRCControlRun)control).DownloadSettings(methodBO.SerializeCurrentMethod(), new DownloadInfo());

                string uploaded;
                ((IRCControlMethodUpload)control).UploadSettings(out uploaded);
                // Parsing the uploaded XML into a fresh method object confirms that 12.5 came back
                // from the device, not from the local object.
                CEMethodBO deviceMethod = Driver.CreateMethodBO(configBO);
                deviceMethod.DeserializeCurrentMethod(uploaded);
                Assert.Equal(12.5, deviceMethod.Method.Voltage.VoltageValue);
                // The status XML is polled because it reflects the new voltage only some time
                // after the download.
                Driver.WaitFor(() => host.Status.Contains("<VoltageInfo><Value>12.5</Value>"));

                ((IRCControlRun)control).InitializeDeviceForRun(new InitializeDeviceFlags());
                // The injection names vial 5, as text, on a single injector.
                var injection = new InjectionInfo { Injectors = new[] { new InjectorType { Injection = new InjectionType { InjectionVial = "5" } } } };
                ((IRCControlAutosampler)control).PerformInjection(injection);
                Driver.WaitFor(() => host.HasRunState(EDeviceRunStates.eRun));
                Driver.WaitFor(() => ((IRCControlRun)control).IsDeviceRunComplete());
            }
        }
    }
}

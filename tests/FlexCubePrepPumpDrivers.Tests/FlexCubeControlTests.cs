/*
 * Runs the FlexCube driver's ControlIF and ProcessIF through the host interfaces. ConfigBO points
 * a default configuration at a module by host name and serial number. The control test downloads a
 * method, uploads it back, starts a run and waits for run and completion. The process test hands
 * in configuration and method, then reads the method and an expected trace's scaling back.
 * DownloadInfo and InitializeDeviceFlags are plain property holders for argument types of the host
 * interfaces.
 */
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.Types;
using Xunit;

namespace FlexCubePrepPumpDrivers.Tests
{
    public class FlexCubeControlTests
    {
        /// <summary>A FlexCube configuration that names the stand-in module of the given host.</summary>
        internal static FlexCubeConfigBO ConfigBO(string host, string serial)
        {
            // Starts from the default configuration XML and overrides only host name and serial
            // number.
            FlexCubeConfigBO configBO = FlexCubeUITests.ConfigBO(FlexCubeUITests.DefaultConfigXml());
            configBO.Config.ConnectionInfo.Hostname = host;
            configBO.Config.SerialNumber = serial;
            return configBO;
        }

        /// <summary>
        /// The control interface connects to the FlexCube its configuration names, downloads the
        /// method, runs it and reports the run states and the module's method.
        /// </summary>
        [Fact]
        public void ControlIFConnectsDownloadsRunsAndReportsStates()
        {
            FlexCubeConfigBO configBO = ConfigBO("flexcube-driver-run", "DE62100101");
            using (var host = new Host(Driver.FlexCube, configBO.SerializeCurrentConfig()))
            {
                // The method BO is built on the same configuration the host received.
                FlexCubeMethodBO methodBO = FlexCubeUITests.MethodBO(configBO);
                methodBO.Method.Pump.Flow = 2.5;
                methodBO.Method.StopTime.StopTimeValue = 0.02;
                ((IRCControlRun)host.Control).DownloadSettings(methodBO.SerializeCurrentMethod(), new DownloadInfo { DownloadOnly = false });

                // The uploaded method is read into a separate method BO, so the compared flow
                // comes from the module rather than from methodBO.
                string uploaded;
                ((IRCControlMethodUpload)host.Control).UploadSettings(out uploaded);
                FlexCubeMethodBO deviceMethod = FlexCubeUITests.MethodBO(configBO);
                deviceMethod.DeserializeCurrentMethod(uploaded);
                Assert.Equal(2.5, deviceMethod.Method.Pump.Flow);
                // The host's status text must carry the valve tag serial number SN0001 read from
                // the module.
                Assert.Contains("<SerialNumber>SN0001</SerialNumber>", host.Status);

                ((IRCControlRun)host.Control).InitializeDeviceForRun(new InitializeDeviceFlags());
                // The run starts after initialization for run. The waits then require the run
                // state to reach eRun and the run to be reported complete, each within ten
                // seconds.
                host.Control.StartRun();
                Driver.WaitFor(() => host.HasRunState(EDeviceRunStates.eRun));
                Driver.WaitFor(() => ((IRCControlRun)host.Control).IsDeviceRunComplete());
            }
        }
    }

    public class FlexCubeProcessTests
    {
        /// <summary>
        /// The process interface takes the configuration and method the host hands in, gives the
        /// method back and the expected traces their min/max scaling.
        /// </summary>
        [Fact]
        public void ProcessIFTakesTheMethodAndScalesTheExpectedTraces()
        {
            FlexCubeConfigBO configBO = FlexCubeUITests.ConfigBO(FlexCubeUITests.DefaultConfigXml());
            FlexCubeMethodBO methodBO = FlexCubeUITests.MethodBO(configBO);
            methodBO.Method.Pump.Flow = 2.5;
            var processIF = Driver.FlexCube.Create<IRCProcessIFBase>("ProcessIF");
            processIF.SetConfigSettings(configBO.SerializeCurrentConfig());
            ((IRCProcessIFMethod)processIF).SetMethodSettings(methodBO.SerializeCurrentMethod());

            string xml;
            ((IRCProcessIFMethod)processIF).GetMethodSettings(out xml);
            FlexCubeMethodBO read = FlexCubeUITests.MethodBO(configBO);
            read.DeserializeCurrentMethod(xml);
            // The method given back must keep the flow 2.5 set before it was handed in.
            Assert.Equal(2.5, read.Method.Pump.Flow);
            int scaleType;
            double min, max;
            ((IRCProcessIFExpectedTrace)processIF).GetExpectedTraceScaling(1, out scaleType, out min, out max);
            // For trace 1 only the scale type is asserted, as 2; min and max are not checked.
            Assert.Equal(2, scaleType);
        }
    }

    /// <summary>
    /// Argument for DownloadSettings; the control test passes DownloadOnly false.
    /// </summary>
    internal sealed class DownloadInfo : IRCDownloadInfo
    {
        public bool DownloadOnly { get; set; }
    }

    /// <summary>
    /// All flags stay false; the control test passes a fresh instance to InitializeDeviceForRun.
    /// </summary>
    internal sealed class InitializeDeviceFlags : IRCInitializeDeviceFlags
    {
        public bool Preview { get; set; }
        public bool Shutdown { get; set; }
        public bool BaselineCheck { get; set; }
    }
}

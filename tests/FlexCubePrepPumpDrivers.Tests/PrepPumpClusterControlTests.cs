/*
 * Tests the prep pump cluster driver through three of its interfaces. The control interface works
 * against the host's instrument in a fixed order. It checks the cluster configuration the module
 * holds, downloads and uploads a method, and waits for actuals in the status. It then initializes,
 * starts and waits for the run to complete. The process interface needs no connection: it takes
 * configuration and method XML and reports the run time. The unit helper test changes a global
 * application setting and restores it in a finally block.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.Types;
using Xunit;

namespace FlexCubePrepPumpDrivers.Tests
{
    public class PrepPumpClusterControlTests
    {
        /// <summary>
        /// The control interface joins the cluster's pumps its configuration names, downloads the
        /// method to the master, runs it and reports the states and the pumps' actuals.
        /// </summary>
        [Fact]
        public void ControlIFConnectsDownloadsRunsAndReportsStates()
        {
            const string hostName = "prep-driver-run";
            PrepPumpClusterConfigBO configBO = PrepPumpClusterUITests.ConfigBO(hostName, "DE00000501", "DE00000502");
            using (var host = new Host(Driver.PrepPumpCluster, configBO.SerializeCurrentConfig()))
            {
                // Creating the Host has already sent the configuration: the module reports both
                // pumps as G1361A:serial, joined by a semicolon in the order given to ConfigBO.
                Assert.Equal("RA 0000 CCFG \"G1361A:DE00000501;G1361A:DE00000502\"", Module.Send(hostName, "CCFG?"));

                PrepPumpClusterMethodBO methodBO = PrepPumpClusterUITests.MethodBO(configBO);
                methodBO.Method.Flow = 2.5;
                // The process test below gets 120 for a stop time of 2, a factor of 60, so 0.02
                // gives a run time of 1.2 by that factor and the run completes soon.
                methodBO.Method.StopTime.StopTimeValue = 0.02;
                ((IRCControlRun)host.Control).DownloadSettings(methodBO.SerializeCurrentMethod(), new DownloadInfo { DownloadOnly = false });
                // The module reports the flow with three decimals, so 2.5 reads back as 2.500.
                Assert.Equal("RA 0000 FLOW 2.500", Module.Send(hostName, "FLOW?"));

                string uploaded;
                ((IRCControlMethodUpload)host.Control).UploadSettings(out uploaded);
                PrepPumpClusterMethodBO deviceMethod = PrepPumpClusterUITests.MethodBO(configBO);
                // A fresh method object parses the uploaded XML, so the check is on what the
                // upload returned, not on methodBO.
                deviceMethod.DeserializeCurrentMethod(uploaded);
                Assert.Equal(2.5, deviceMethod.Method.Flow);
                // The status is polled until it carries both the flow set above and a pressure
                // reading.
                Driver.WaitFor(() => host.Status.Contains("<Flow>2.5</Flow>") && host.Status.Contains("<Pressure>98.7</Pressure>"));

                ((IRCControlRun)host.Control).InitializeDeviceForRun(new InitializeDeviceFlags());
                host.Control.StartRun();
                Driver.WaitFor(() => host.HasRunState(EDeviceRunStates.eRun));
                Driver.WaitFor(() => ((IRCControlRun)host.Control).IsDeviceRunComplete());
            }
        }
    
        /// <summary>
        /// The process interface the host creates for the cluster takes the configuration and
        /// method it hands in, reports the method's run time and gives the method back.
        /// </summary>
        [Fact]
        public void ProcessIFTakesTheMethodAndReportsItsRunTime()
        {
            // The host name is never connected to, because the process interface only receives
            // XML.
            PrepPumpClusterConfigBO configBO = PrepPumpClusterUITests.ConfigBO("unused", "DE00000511", "DE00000512");
            PrepPumpClusterMethodBO methodBO = PrepPumpClusterUITests.MethodBO(configBO);
            methodBO.Method.StopTime.StopTimeMode = Agilent.LCDrivers.LCBaseBO.StopTimeModeEnum.StopTime_Set;
            methodBO.Method.StopTime.StopTimeValue = 2;
            var processIF = Driver.PrepPumpCluster.Create<IRCProcessIFBase>("ProcessIF");
            processIF.SetConfigSettings(configBO.SerializeCurrentConfig());
            ((IRCProcessIFMethod)processIF).SetMethodSettings(methodBO.SerializeCurrentMethod());

            double runtime;
            string group;
            ((IRCProcessDeviceGroupRuntime)processIF).GetDeviceRuntime(out runtime, out group);
            // The run time is the stop time value times 60: 2 × 60 = 120.
            Assert.Equal(120, runtime);
            string xml;
            ((IRCProcessIFMethod)processIF).GetMethodSettings(out xml);
            PrepPumpClusterMethodBO read = PrepPumpClusterUITests.MethodBO(configBO);
            read.DeserializeCurrentMethod(xml);
            Assert.Equal(2, read.Method.StopTime.StopTimeValue);
        }
    
        /// <summary>
        /// With configurable signal units the cluster's pressure signals show in the configured
        /// pressure unit: bar data stays bar, and the MPa setting converts it to MPa.
        /// </summary>
        [Fact]
        public void UnitHelperShowsPressureInTheConfiguredUnit()
        {
            var settings = Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization.Settings;
            // The global flag is saved so the finally block can put it back even when an assert
            // fails.
            bool configurable = settings.SignalDataUnitsConfigurable;
            settings.SignalDataUnitsConfigurable = true;
            try
            {
                PrepPumpClusterConfig config = PrepPumpClusterUITests.ConfigBO("unused", "DE00000521").Config;
                var helper = Driver.PrepPumpCluster.Create<IModuleUnitHelper>("PrepPumpClusterModuleUnitHelperHelpers");
                // ConvertUnitsForDisplay changes this array in place, so the second call works on
                // the result of the first.
                double[] data = { 100 };
                config.PressureUnit = PressureUnitEnum.Unit_Bar;
                helper.ConvertUnitsForDisplay(UnitEnum.Pressure_bar, data, config);
                Assert.Equal(UnitEnum.Pressure_bar, helper.GetDisplayUnit(UnitEnum.Pressure_bar, config));
                // Equal with a precision of 6 compares the values to six decimal places.
                Assert.Equal(100, data[0], 6);
                config.PressureUnit = PressureUnitEnum.Unit_MPa;
                helper.ConvertUnitsForDisplay(UnitEnum.Pressure_bar, data, config);
                Assert.Equal(UnitEnum.Pressure_MPa, helper.GetDisplayUnit(UnitEnum.Pressure_bar, config));
                // With the bar setting the value stayed 100; with MPa it becomes 10, since 1 MPa
                // is 10 bar.
                Assert.Equal(10, data[0], 6);
            }
            finally
            {
                settings.SignalDataUnitsConfigurable = configurable;
            }
        }
    }
}

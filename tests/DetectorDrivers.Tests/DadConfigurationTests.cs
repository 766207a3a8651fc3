/*
 * Checks the diode array detector driver's configuration and processing interfaces, which are
 * created by class name from the driver assembly. Each test has an interface produce XML and reads
 * it back through a business object, so the driver's XML and the business objects must agree in
 * format. The tests cover the default configuration, an auto-configuration result turned into
 * installed options, and the traces the processing interface derives from a method.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.ProcessInterfaces;
using Xunit;

namespace DetectorDrivers.Tests
{
    public class DadConfigurationTests
    {
        /// <summary>
        /// Parses configuration XML into a fresh configuration object. The business object is
        /// created for G1315C, but the module type read back comes from the XML, as the G1315A
        /// result of the first test shows.
        /// </summary>
        private static DadConfig Read(string xml)
        {
            var configBO = (DadConfigBO)((IConfigBOService)Services.Service).Create(null, "G1315C");
            configBO.DeserializeCurrentConfig(xml);
            return configBO.Config;
        }

        [Fact]
        public void ConfigIFGivesTheDefaultConfigurationItsSignalsAndItsLicenceKeySlot()
        {
            // DadConfigIF is resolved inside the driver assembly's namespace. The default settings
            // are fed back in, so the key slots and traces asked for below belong to that
            // configuration.
            var configIF = Driver.Dad.Create<IRCConfigIFBase>("DadConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            configIF.SetConfigSettings(xml);
            int[] slots;
            configIF.GetKeySlots(out slots);
            IRCChromTraceInfo signal;
            ((IRCConfigIFChromTrace)configIF).GetChromTraceInfo(1, out signal);

            Assert.Equal("G1315A", Read(xml).ModuleType);
            Assert.Equal(new[] { 108900 }, slots);
            Assert.Equal(5, ((IRCConfigIFChromTrace)configIF).GetTotalNumberOfChromTraces());
            Assert.False(string.IsNullOrEmpty(signal.TraceName));
        }

        [Fact]
        public void ConfigIFTurnsTheAutoConfigurationIntoTheInstalledOptions()
        {
            var configIF = Driver.Dad.Create<IRCConfigIFBase>("ConfigIF");
            const string autoConfig = "<AutoConfigResult>" +
                "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>lc-dad</Hostname></ConnectionInfo>" +
                "<DisplayName>DAD</DisplayName><SerialNumber>DE00000901</SerialNumber><ModuleType>G4212A</ModuleType>" +
                "<FirmwareRevision>B.06.30</FirmwareRevision><Options>CONTACTS</Options></MainModuleConfigResult>" +
                "</AutoConfigResult>";

            ((IRCConfigIFAutoCFGBase)configIF).SetAutoConfigSettings(autoConfig);
            string xml;
            ((IRCConfigIFAutoCFGBase)configIF).GetConfigSettings(out xml);

            // The CONTACTS option of the auto-configuration becomes the installed external
            // contacts board, and this module type gives 8 traces where the default configuration
            // gives 5.
            DadConfig config = Read(xml);
            Assert.Equal("G4212A", config.ModuleType);
            Assert.Equal("DE00000901", config.SerialNumber);
            Assert.Equal("lc-dad", config.ConnectionInfo.Hostname);
            Assert.True(config.IsExternalContactsBoardInstalled);
            Assert.Equal(8, ((IRCConfigIFChromTrace)configIF).GetTotalNumberOfChromTraces());
        }

        [Fact]
        public void ProcessIFDescribesTheSignalAndSpectrumTracesOfTheMethod()
        {
            var configBO = (DadConfigBO)((IConfigBOService)Services.Service).Create(null, "G1315C");
            var methodBO = (DadMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
            // A set stop time of 5 is expected back as a run time of 300 for the first signal.
            methodBO.Method.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
            methodBO.Method.StopTime.StopTimeValue = 5;
            // With spectra acquired for all spectra, the spectrum trace is expected to be acquired
            // and to start at this range bound of 220.
            methodBO.Method.SpectraAcquisition.SpectraAcqMode = SpectraAcqModeEnum.SpecAcq_All;
            methodBO.Method.SpectraAcquisition.SpectraRangeFrom = 220;
            var processIF = Driver.Dad.Create<IRCProcessIFBase>("ProcessIF");
            // Configuration and method are handed over as serialized XML, the same form the other
            // interfaces exchange.
            processIF.SetConfigSettings(configBO.SerializeCurrentConfig());
            ((IRCProcessIFMethod)processIF).SetMethodSettings(methodBO.SerializeCurrentMethod());

            IRCChromTraceRunInfo signalA, signalB;
            ((IRCProcessIFChromTrace)processIF).GetChromTraceRunInfo(1, out signalA);
            ((IRCProcessIFChromTrace)processIF).GetChromTraceRunInfo(2, out signalB);
            IRCUVSpectrumTraceRunInfo spectra;
            ((IRCProcessIFUVSpectrumTrace)processIF).GetUVSpectrumTraceRunInfo(1, out spectra);

            // Of the default method's signals, only the first is expected to be acquired, and its
            // trace name is expected to contain 254 and 360.
            Assert.True(signalA.Acquire);
            Assert.False(signalB.Acquire);
            Assert.Equal(300, signalA.RunTime);
            Assert.Contains("254", signalA.TraceName);
            Assert.Contains("360", signalA.TraceName);
            Assert.True(spectra.Acquire);
            Assert.Equal(220, spectra.FromWavelength);
        }
    }
}

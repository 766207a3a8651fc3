/*
 * Checks the driver's configuration interface, created by name through Driver.Create. It covers
 * the default configuration and licence key slots, and a configuration built from
 * auto-configuration query results. Read parses the XML the interface returns into a CEConfig
 * through a fresh CEConfigBO, so the assertions see parsed values.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Xunit;

namespace CEDrivers.Tests
{
    public class ConfigurationTests
    {
        private static CEConfig Read(string xml)
        {
            // The connection arguments are irrelevant here because only the configuration parser
            // is used.
            CEConfigBO configBO = Driver.CreateConfigBO("unused", "unused");
            configBO.DeserializeCurrentConfig(xml);
            return configBO.Config;
        }

        [Fact]
        public void ConfigIFGivesTheDefaultConfigurationAndTheLicenceKeySlotOfItsSeries()
        {
            var configIF = Driver.Create<IRCConfigIFBase>("ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            configIF.SetConfigSettings(xml);
            int[] slots;
            configIF.GetKeySlots(out slots);

            CEConfig config = Read(xml);
            Assert.Equal("G7150A", config.ModuleType);
            Assert.Equal(CEModeEnum.Normal, config.CEMode);
            // A single key slot, 108900, is expected.
            Assert.Equal(new[] { 108900 }, slots);
        }

        /// <summary>
        /// The module's MODU reply selects isotachophoresis with external pressure; the cassette
        /// temperature reply allows analyses out of the temperature range.
        /// </summary>
        [Fact]
        public void ConfigIFReadsTheModeAndOptionsFromTheAutoConfigurationQueries()
        {
            var configIF = Driver.Create<IRCConfigIFBase>("ConfigIF");
            const string autoConfig = "<AutoConfigResult>" +
                "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>lc-ce</Hostname></ConnectionInfo>" +
                "<DisplayName>CE</DisplayName><SerialNumber>DE64700099</SerialNumber><ModuleType>G7150A</ModuleType>" +
                "<FirmwareRevision>A.01.00</FirmwareRevision>" +
                "<QueryResults>MODU 2</QueryResults><QueryResults>CASSETTETEMPERATUREENABLEANALYSIS 1</QueryResults></MainModuleConfigResult>" +
                "</AutoConfigResult>";

            ((IRCConfigIFAutoCFGBase)configIF).SetAutoConfigSettings(autoConfig);
            string xml;
            ((IRCConfigIFAutoCFGBase)configIF).GetConfigSettings(out xml);

            // MS installation appears in no query reply, and the test expects it to stay false.
            CEConfig config = Read(xml);
            Assert.Equal("DE64700099", config.SerialNumber);
            Assert.Equal("lc-ce", config.ConnectionInfo.Hostname);
            Assert.Equal(CEModeEnum.Isotachophoresis, config.CEMode);
            Assert.True(config.IsExternalPressureInstalled);
            Assert.False(config.IsMSInstalled);
            Assert.True(config.EnableAnalysisWithTemperatureOutOfRange);
        }
    }
}

/*
 * Checks the driver's configuration interface: the default configuration it hands out, and the
 * configuration XML it builds from an auto-configuration result. Read parses any such XML with a
 * fresh config BO, so the asserts work on typed fields.
 */
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Xunit;

namespace SamplerDriver.Tests
{
    public class ConfigurationTests
    {
        private static SamplerConfig Read(string xml)
        {
            var configBO = Driver.CreateConfigBO("unused", "unused");
            configBO.DeserializeCurrentConfig(xml);
            return configBO.Config;
        }

        [Fact]
        public void ConfigIFGivesTheDefaultConfigurationOfTheStandardSampler()
        {
            var configIF = Driver.Create<IRCConfigIFBase>("AlsConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            // Setting the default configuration back must be accepted before the XML is read.
            configIF.SetConfigSettings(xml);

            Assert.Equal("G1313A", Read(xml).ModuleType);
        }

        [Fact]
        public void ConfigIFTurnsTheAutoConfigurationIntoTheInstalledOptions()
        {
            var configIF = Driver.Create<IRCConfigIFBase>("AlsConfigIF");
            // The auto-configuration result lists the module's options as THERMOSTAT and MIO. Only
            // the thermostat must show as installed, not the external contacts board.
            const string autoConfig = "<AutoConfigResult>" +
                "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>lc-als</Hostname></ConnectionInfo>" +
                "<DisplayName>Sampler</DisplayName><SerialNumber>DE10000999</SerialNumber><ModuleType>G1313A</ModuleType>" +
                "<FirmwareRevision>A.06.01</FirmwareRevision><Options>THERMOSTAT</Options><Options>MIO</Options></MainModuleConfigResult>" +
                "</AutoConfigResult>";

            ((IRCConfigIFAutoCFGBase)configIF).SetAutoConfigSettings(autoConfig);
            string xml;
            ((IRCConfigIFAutoCFGBase)configIF).GetConfigSettings(out xml);

            // Serial number and host name are carried over from the auto-configuration result.
            SamplerConfig config = Read(xml);
            Assert.Equal("DE10000999", config.SerialNumber);
            Assert.Equal("lc-als", config.ConnectionInfo.Hostname);
            Assert.True(config.IsThermostatInstalled);
            Assert.False(config.IsExternalContactsBoardInstalled);
        }
    }
}

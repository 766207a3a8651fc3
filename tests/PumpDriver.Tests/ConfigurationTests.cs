/*
 * Checks the binary pump configuration interface: its default configuration XML, its licence key
 * slots, and how an auto-configuration result becomes the configuration it returns. Read parses
 * any returned XML into a PumpConfig through a configuration BO, so each assertion looks at the
 * parsed object rather than the text.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Xunit;

namespace PumpDriver.Tests
{
    public class ConfigurationTests
    {
        private static PumpConfig Read(string xml)
        {
            var configBO = Driver.CreateConfigBO("unused", "unused");
            configBO.DeserializeCurrentConfig(xml);
            return configBO.Config;
        }

        [Fact]
        public void ConfigIFGivesTheDefaultConfigurationOfItsModelAndItsLicenceKeySlot()
        {
            var configIF = Driver.Create<IRCConfigIFBase>("BinPumpConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            // The default XML is handed back before GetKeySlots is called, so the slots are asked
            // for with a configuration set.
            configIF.SetConfigSettings(xml);
            int[] slots;
            configIF.GetKeySlots(out slots);

            Assert.Equal("G1312A", Read(xml).ModuleType);
            Assert.Equal(new[] { 108900 }, slots);
        }

        [Fact]
        public void ConfigIFTurnsTheAutoConfigurationIntoTheInstalledOptions()
        {
            var configIF = Driver.Create<IRCConfigIFBase>("BinPumpConfigIF");
            // The result carries host name, serial number, module type and two Options entries,
            // all of which must show up in the configuration read back below.
            const string autoConfig = "<AutoConfigResult>" +
                "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>lc-pump</Hostname></ConnectionInfo>" +
                "<DisplayName>Pump</DisplayName><SerialNumber>DE00000999</SerialNumber><ModuleType>G1312A</ModuleType>" +
                "<FirmwareRevision>A.06.01</FirmwareRevision><Options>SWPMP</Options><Options>FS2</Options></MainModuleConfigResult>" +
                "</AutoConfigResult>";

            ((IRCConfigIFAutoCFGBase)configIF).SetAutoConfigSettings(autoConfig);
            string xml;
            ((IRCConfigIFAutoCFGBase)configIF).GetConfigSettings(out xml);

            PumpConfig config = Read(xml);
            Assert.Equal("DE00000999", config.SerialNumber);
            Assert.Equal("lc-pump", config.ConnectionInfo.Hostname);
            // From the two Options entries the configuration reports seal wash and an
            // FS2_100microl flow sensor; with nothing else listed, the solvent selection valve
            // stays not installed.
            Assert.True(config.IsSealWashInstalled);
            Assert.True(config.IsFlowSensorInstalled);
            Assert.Equal(FlowSensorEnum.FS2_100microl, config.FlowSensorVersion);
            Assert.False(config.IsSolventSelectionValveInstalled);
        }
    }
}

/*
 * Checks the variable wavelength detector driver's configuration interfaces. The tests cover the
 * default configuration and key slots of both the standard and the compact interface class, and
 * turning an auto-configuration result into installed options. The XML each interface writes is
 * parsed back through a configuration business object.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Xunit;

namespace DetectorDrivers.Tests
{
    public class VwdConfigurationTests
    {
        /// <summary>
        /// The business object is created for G1314A, but the values read back come from the XML.
        /// </summary>
        private static VwdConfig Read(string xml)
        {
            var configBO = (VwdConfigBO)((IConfigBOService)Services.Service).Create(null, "G1314A");
            configBO.DeserializeCurrentConfig(xml);
            return configBO.Config;
        }

        [Fact]
        public void ConfigIFGivesTheDefaultConfigurationItsSignalAndTheLicenceKeySlotOfItsSeries()
        {
            var configIF = Driver.Vwd.Create<IRCConfigIFBase>("ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            configIF.SetConfigSettings(xml);
            int[] slots;
            configIF.GetKeySlots(out slots);
            // A second interface class gives its own default configuration, and its key slot is
            // expected to differ from the standard one.
            var compactIF = Driver.Vwd.Create<IRCConfigIFBase>("CompactLCConfigIF");
            string compactXml;
            compactIF.GetDefaultConfigSettings(out compactXml);
            compactIF.SetConfigSettings(compactXml);
            int[] compactSlots;
            compactIF.GetKeySlots(out compactSlots);

            Assert.Equal("G1314A", Read(xml).ModuleType);
            Assert.Equal(new[] { 108900 }, slots);
            // A single chromatographic trace is expected for this default configuration.
            Assert.Equal(1, ((IRCConfigIFChromTrace)configIF).GetTotalNumberOfChromTraces());
            Assert.Equal(new[] { 1200 }, compactSlots);
        }

        [Fact]
        public void ConfigIFTurnsTheAutoConfigurationIntoTheInstalledOptions()
        {
            // The auto-configuration result gives the main module's connection, identity, type and
            // options; the result is read back through the same auto-configuration interface.
            var configIF = Driver.Vwd.Create<IRCConfigIFBase>("ConfigIF");
            const string autoConfig = "<AutoConfigResult>" +
                "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>lc-vwd</Hostname></ConnectionInfo>" +
                "<DisplayName>VWD</DisplayName><SerialNumber>DE00000911</SerialNumber><ModuleType>G1314D</ModuleType>" +
                "<FirmwareRevision>B.06.30</FirmwareRevision><Options>CONTACTS</Options></MainModuleConfigResult>" +
                "</AutoConfigResult>";

            ((IRCConfigIFAutoCFGBase)configIF).SetAutoConfigSettings(autoConfig);
            string xml;
            ((IRCConfigIFAutoCFGBase)configIF).GetConfigSettings(out xml);

            VwdConfig config = Read(xml);
            Assert.Equal("G1314D", config.ModuleType);
            Assert.Equal("DE00000911", config.SerialNumber);
            Assert.Equal("lc-vwd", config.ConnectionInfo.Hostname);
            // The CONTACTS option of the auto-configuration becomes the installed external
            // contacts board.
            Assert.True(config.IsExternalContactsBoardInstalled);
        }
    }
}

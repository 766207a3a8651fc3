/*
 * Checks the single-compartment configuration interfaces. It covers the default configuration and
 * licence key slot of the standard and compact series, and how auto-configuration results become
 * the installed valve. All configuration XML here is read back through Read, and the tests compare
 * the parsed fields rather than the raw XML.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.ConfigInterfaces;
using Xunit;

namespace ColumnCompDrivers.Tests
{
    public class ColumnCompConfigurationTests
    {
        private static ColumnCompConfig Read(string xml)
        {
            // The module type G1316A given on creation does not override the one in the XML: the
            // compact default reads back as G4283A.
            var configBO = (ColumnCompConfigBO)((IConfigBOService)Services.Service).Create(null, "G1316A");
            configBO.DeserializeCurrentConfig(xml);
            return configBO.Config;
        }

        [Fact]
        public void ConfigIFGivesTheDefaultConfigurationAndTheLicenceKeySlotOfItsSeries()
        {
            var configIF = Driver.ColumnComp.Create<IRCConfigIFBase>("ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            // Each default is passed back through SetConfigSettings before the key slots are read.
            configIF.SetConfigSettings(xml);
            int[] slots;
            configIF.GetKeySlots(out slots);
            var compactIF = Driver.ColumnComp.Create<IRCConfigIFBase>("CompactLCConfigIF");
            string compactXml;
            compactIF.GetDefaultConfigSettings(out compactXml);
            compactIF.SetConfigSettings(compactXml);
            int[] compactSlots;
            compactIF.GetKeySlots(out compactSlots);

            ColumnCompConfig config = Read(xml);
            Assert.Equal("G1316A", config.ModuleType);
            Assert.False(config.IsColumnSwitchingValveInstalled);
            // The standard interface reports the single key slot 108900, and the compact one
            // reports 1200.
            Assert.Equal(new[] { 108900 }, slots);
            Assert.Equal("G4283A", Read(compactXml).ModuleType);
            Assert.Equal(new[] { 1200 }, compactSlots);
        }

        /// <summary>
        /// A reported valve head that the driver knows wins over the valve option; an option
        /// alone installs the valve it names.
        /// </summary>
        [Fact]
        public void ConfigIFTurnsTheAutoConfigurationIntoTheInstalledValve()
        {
            // The {0} placeholder takes extra result content; filled with an empty string, only
            // the Options value CSV describes the valve.
            const string autoConfig = "<AutoConfigResult>" +
                "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>lc-tcc</Hostname></ConnectionInfo>" +
                "<DisplayName>TCC</DisplayName><SerialNumber>DE16000021</SerialNumber><ModuleType>G1316C</ModuleType>" +
                "<FirmwareRevision>A.06.11</FirmwareRevision><Options>CSV</Options>{0}</MainModuleConfigResult>" +
                "</AutoConfigResult>";

            var optionIF = Driver.ColumnComp.Create<IRCConfigIFBase>("ConfigIF");
            ((IRCConfigIFAutoCFGBase)optionIF).SetAutoConfigSettings(string.Format(autoConfig, ""));
            string optionXml;
            ((IRCConfigIFAutoCFGBase)optionIF).GetConfigSettings(out optionXml);

            // A second, new interface gets the same result plus the valve head's query results, so
            // the two cases share no state.
            var headIF = Driver.ColumnComp.Create<IRCConfigIFBase>("ConfigIF");
            ((IRCConfigIFAutoCFGBase)headIF).SetAutoConfigSettings(string.Format(autoConfig,
                "<QueryResults>VLVI:ID \"5067-4144\",\"DE0001\"</QueryResults><QueryResults>VLVI:PRPS 10,2</QueryResults><QueryResults>VLVI:PRES 600</QueryResults>"));
            string headXml;
            ((IRCConfigIFAutoCFGBase)headIF).GetConfigSettings(out headXml);

            ColumnCompConfig option = Read(optionXml);
            Assert.Equal("G1316C", option.ModuleType);
            Assert.Equal("lc-tcc", option.ConnectionInfo.Hostname);
            Assert.True(option.IsColumnSwitchingValveInstalled);
            // The CSV option alone installs a 6 port/2 position valve.
            Assert.Equal(ValveVersionEnum.Item6Port2Positions, option.ColumnValveVersion);
            ColumnCompConfig head = Read(headXml);
            Assert.True(head.IsColumnSwitchingValveInstalled);
            // With the head's query results the valve becomes 10 port/2 position; the 10 ports and
            // the pressure of 600 match the numbers in the VLVI:PRPS and VLVI:PRES results.
            Assert.Equal(ValveVersionEnum.Item10Port2Positions, head.ColumnValveVersion);
            Assert.Equal(10, head.GenericValve_NumPorts);
            Assert.Equal(600, head.GenericValve_MaxPressure);
        }
    }
}

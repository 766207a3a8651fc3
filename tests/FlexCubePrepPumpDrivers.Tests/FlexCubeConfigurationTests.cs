/*
 * Checks the FlexCube driver's ConfigIF as the host calls it: the default configuration with its
 * licence key slot, and an auto-configuration result turned into installed pump and valves. Read
 * parses the returned XML through a G4227A configuration BO, so the asserts work on typed
 * properties.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Xunit;

namespace FlexCubePrepPumpDrivers.Tests
{
    public class FlexCubeConfigurationTests
    {
        internal static FlexCubeConfig Read(string xml)
        {
            var configBO = (FlexCubeConfigBO)((IConfigBOService)Services.Service).Create(null, "G4227A");
            configBO.DeserializeCurrentConfig(xml);
            return configBO.Config;
        }

        [Fact]
        public void ConfigIFGivesTheDefaultConfigurationAndTheLicenceKeySlotOfItsSeries()
        {
            // ConfigIF is created by class name from the driver assembly and used only through the
            // host interfaces.
            var configIF = Driver.FlexCube.Create<IRCConfigIFBase>("ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            // The default settings are set back into the ConfigIF before the key slots are asked
            // for.
            configIF.SetConfigSettings(xml);
            int[] slots;
            configIF.GetKeySlots(out slots);

            FlexCubeConfig config = Read(xml);
            Assert.Equal("G4227A", config.ModuleType);
            Assert.True(config.IsPumpInstalled);
            // The key slot list must hold exactly this one slot.
            Assert.Equal(new[] { 108900 }, slots);
        }
    
        [Fact]
        public void ConfigIFTurnsTheAutoConfigurationIntoTheInstalledPumpAndValves()
        {
            var configIF = Driver.FlexCube.Create<IRCConfigIFBase>("ConfigIF");
            // The auto-configuration lists the purge pump, the solvent selection valve and Valve1
            // as options, with query results identifying the left valve's head.
            const string autoConfig = "<AutoConfigResult>" +
                "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>lc-flexcube</Hostname></ConnectionInfo>" +
                "<DisplayName>FlexCube</DisplayName><SerialNumber>DE62100999</SerialNumber><ModuleType>G4227A</ModuleType>" +
                "<FirmwareRevision>A.01.00</FirmwareRevision><Options>PurgePump</Options><Options>SSV</Options><Options>Valve1</Options>" +
                "<QueryResults>VLV1:ID \"5067-4137,6 port 2 position pod\"</QueryResults><QueryResults>VLV1:PRES 600</QueryResults><QueryResults>VLV1:PRPS \"6,2\"</QueryResults>" +
                "</MainModuleConfigResult></AutoConfigResult>";

            ((IRCConfigIFAutoCFGBase)configIF).SetAutoConfigSettings(autoConfig);
            string xml;
            ((IRCConfigIFAutoCFGBase)configIF).GetConfigSettings(out xml);

            // Connection info and serial number come from the main module result, and the
            // installed parts come from its options.
            FlexCubeConfig config = Read(xml);
            Assert.Equal("DE62100999", config.SerialNumber);
            Assert.Equal("lc-flexcube", config.ConnectionInfo.Hostname);
            Assert.True(config.IsPumpInstalled);
            Assert.True(config.IsSolventSelectionValveInstalled);
            Assert.True(config.IsLeftValveInstalled);
            Assert.True(config.IsLeftValvePodInstalled);
            // With only Valve1 among the options, the right valve stays uninstalled.
            Assert.False(config.IsRightValveInstalled);
            Assert.Equal("5067-4137", config.ValveHeadLeft.HeadID);
        }
    }
}

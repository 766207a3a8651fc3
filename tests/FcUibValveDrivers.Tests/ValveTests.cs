using System;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Xunit;

namespace FcUibValveDrivers.Tests
{
    /// <summary>The valve driver (part 071) through its RapidControl interfaces.</summary>
    public class ValveTests
    {
        private static ValveConfigBO ConfigBO(string xml)
        {
            var configBO = (ValveConfigBO)((IConfigBOService)Services.Service).Create(null, "G1157A");
            configBO.DeserializeCurrentConfig(xml);
            return configBO;
        }

        [Fact]
        public void ConfigIFGivesTheDefaultConfigurationAndTurnsAnUnknownHeadIntoAGenericValve()
        {
            var configIF = Driver.Valve.Create<IRCConfigIFBase>("ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            int[] slots;
            configIF.GetKeySlots(out slots);
            Assert.Equal("G1157A", ConfigBO(xml).Config.ModuleType);
            Assert.Equal(new[] { 1200 }, slots);

            const string autoConfig = "<AutoConfigResult>" +
                "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>lc-valve</Hostname></ConnectionInfo>" +
                "<DisplayName>Valve</DisplayName><SerialNumber>DE11700009</SerialNumber><ModuleType>G1170A</ModuleType><FirmwareRevision>A.01.00</FirmwareRevision>" +
                "<QueryResults>VLVI:PRES 400</QueryResults><QueryResults>VLVI:PRPS 12,6</QueryResults><QueryResults>VLVI:ID \"9999-0000\",1</QueryResults>" +
                "</MainModuleConfigResult></AutoConfigResult>";
            var autoConfigIF = Driver.Valve.Create<IRCConfigIFAutoCFGBase>("ConfigIF");
            autoConfigIF.SetAutoConfigSettings(autoConfig);
            autoConfigIF.GetConfigSettings(out xml);

            ValveConfig config = ConfigBO(xml).Config;
            Assert.Equal("DE11700009", config.SerialNumber);
            Assert.Equal(ValveVersionEnum.G1170AWR, config.ValveVersion);
            Assert.Equal(400, config.GenericValve_MaxPressure);
            Assert.Equal(12, config.GenericValve_NumPorts);
            Assert.Equal(6, config.GenericValve_NumPositions);
        }
    }
}

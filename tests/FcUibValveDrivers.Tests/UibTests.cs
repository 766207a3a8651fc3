using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.UID.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.UI.MethodInterfaces;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace FcUibValveDrivers.Tests
{
    /// <summary>The universal interface box driver (part 069) through its RapidControl interfaces.</summary>
    public class UibTests
    {
        private static UIDConfigBO Config(string host, string serial)
        {
            var configBO = (UIDConfigBO)((IConfigBOService)Services.Service).Create(null, "G1390B");
            configBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
            configBO.Config.ConnectionInfo.Hostname = host;
            configBO.Config.SerialNumber = serial;
            return configBO;
        }

        private static UIDConfigBO ConfigBO(string xml)
        {
            UIDConfigBO configBO = Config("unused", "unused");
            configBO.DeserializeCurrentConfig(xml);
            return configBO;
        }

        private static UIDMethodBO Method(UIDConfigBO configBO)
        {
            return (UIDMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        [Fact]
        public void ConfigIFGivesTheDefaultConfigurationAndTakesContactsAndUnitFromTheAutoConfiguration()
        {
            var configIF = Driver.Uid.Create<IRCConfigIFBase>("ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            configIF.SetConfigSettings(xml);
            int[] slots;
            configIF.GetKeySlots(out slots);
            Assert.Equal("G1390B", ConfigBO(xml).Config.ModuleType);
            Assert.Equal(new[] { 108900 }, slots);

            const string autoConfig = "<AutoConfigResult>" +
                "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>lc-uib</Hostname></ConnectionInfo>" +
                "<DisplayName>UIB</DisplayName><SerialNumber>DE13900009</SerialNumber><ModuleType>G1390B</ModuleType><FirmwareRevision>A.01.00</FirmwareRevision>" +
                "<QueryResults>EC0:METH 1</QueryResults><QueryResults>EC1:METH 0</QueryResults><QueryResults>EC2:METH 0</QueryResults><QueryResults>EC3:METH 0</QueryResults>" +
                "<QueryResults>EC0:NAME \"Waste\"</QueryResults><QueryResults>EC1:NAME \"\"</QueryResults><QueryResults>EC2:NAME \"\"</QueryResults><QueryResults>EC3:NAME \"\"</QueryResults>" +
                "<QueryResults>REMA:SRC \"\",0</QueryResults><QueryResults>AIN:UNIT \"bar\"</QueryResults><QueryResults>ERI:ON5 0</QueryResults><QueryResults>ERI:ON24 0</QueryResults>" +
                "</MainModuleConfigResult></AutoConfigResult>";
            var autoConfigIF = Driver.Uid.Create<IRCConfigIFAutoCFGBase>("ConfigIF");
            autoConfigIF.SetAutoConfigSettings(autoConfig);
            autoConfigIF.GetConfigSettings(out xml);

            UIDConfig config = ConfigBO(xml).Config;
            Assert.Equal("DE13900009", config.SerialNumber);
            Assert.Equal("Waste", config.ExtContactNames.Contact1);
            Assert.Equal(RestorationEnum.Restoration_At_Run_End, config.ExtContactRestoration.Contact1);
            Assert.Equal("bar", config.AnalogInSource.AnalogInSignalUnit);
        }
    }
}

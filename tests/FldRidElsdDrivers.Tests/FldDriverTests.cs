using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Xunit;

namespace FldRidElsdDrivers.Tests
{
    /// <summary>
    /// The fluorescence detector driver (part 061), created by assembly and class name as the host does.
    /// </summary>
    public class FldDriverTests
    {
        private const string Assembly = "Agilent.LCDrivers.RapidControl.Fld.dll";
        private const string Ns = "Agilent.LCDrivers.RapidControl.Fld.";

        private static FldConfigBO ConfigBO()
        {
            return (FldConfigBO)((IConfigBOService)Services.Service).Create(null, "G1321A");
        }

        [Fact]
        public void ConfigIFGivesTheDefaultAndTheAutoConfiguredConfiguration()
        {
            var configIF = Driver.Create<IRCConfigIFBase>(Assembly, Ns + "ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            FldConfigBO configBO = ConfigBO();
            configBO.DeserializeCurrentConfig(xml);
            Assert.Equal("G1321A", configBO.Config.ModuleType);
            Assert.False(configBO.Config.IsExternalContactsBoardInstalled);

            ((IRCConfigIFAutoCFGBase)configIF).SetAutoConfigSettings("<AutoConfigResult>" +
                "<MainModuleConfigResult><ConnectionInfo><ConnectionType>ConnectionType_Hostname</ConnectionType><Hostname>lc-fld</Hostname></ConnectionInfo>" +
                "<DisplayName>FLD</DisplayName><SerialNumber>DE00000911</SerialNumber><ModuleType>G1321B</ModuleType>" +
                "<FirmwareRevision>A.06.12</FirmwareRevision><Options>CONTACTS</Options></MainModuleConfigResult>" +
                "</AutoConfigResult>");
            ((IRCConfigIFAutoCFGBase)configIF).GetConfigSettings(out xml);
            configBO.DeserializeCurrentConfig(xml);
            Assert.Equal("DE00000911", configBO.Config.SerialNumber);
            Assert.Equal("lc-fld", configBO.Config.ConnectionInfo.Hostname);
            Assert.True(configBO.Config.IsExternalContactsBoardInstalled);
        }
    }
}

using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Xunit;

namespace FldRidElsdDrivers.Tests
{
    /// <summary>
    /// The light scattering detector driver (part 087), created by assembly and class name as the host does.
    /// </summary>
    public class ElsdDriverTests
    {
        private const string Assembly = "Agilent.NonLCDrivers.RapidControl.Elsd.dll";
        private const string Ns = "Agilent.NonLCDrivers.RapidControl.Elsd.";

        private static ElsdConfigBO ConfigBO(string comPort = "COM1")
        {
            var configBO = (ElsdConfigBO)((IConfigBOService)Services.Service).Create(null, "G4218A");
            configBO.Config.ComPort = comPort;
            return configBO;
        }

        private static ElsdMethodBO MethodBO(ElsdConfigBO configBO)
        {
            return (ElsdMethodBO)((IMethodBOService)Services.Service).Create(configBO.Config);
        }

        /// <summary>
        /// The configuration interface gives the default configuration of its model, its licence
        /// key slot and, for a configuration set, the serial connection it names.
        /// </summary>
        [Fact]
        public void ConfigIFGivesTheDefaultConfigurationAndItsSerialConnection()
        {
            var configIF = Driver.Create<IRCConfigIFBase>(Assembly, Ns + "ConfigIF");
            string xml;
            configIF.GetDefaultConfigSettings(out xml);
            ElsdConfigBO configBO = ConfigBO();
            configBO.DeserializeCurrentConfig(xml);
            Assert.Equal("G4218A", configBO.Config.ModuleType);
            int[] slots;
            configIF.GetKeySlots(out slots);
            Assert.Equal(new[] { 108101 }, slots);

            configIF.SetConfigSettings(ConfigBO("COM7").SerializeCurrentConfig());
            IRCConnectionInfo connection;
            configIF.GetConnectionInfo(out connection);
            Assert.Equal("RS232", connection.Type);
            Assert.Equal("7", connection.Address);
        }
    }
}

using Xunit;

namespace InstrumentHost.Tests
{
    [Collection("Core")]
    public class ConfigurationTests
    {
        private readonly CoreFixture core;

        public ConfigurationTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// Loading the instrument configuration creates the module's interfaces from the driver
        /// assembly the registration names; its configuration interface gives the serial number
        /// of the configuration, the registration the module's names.
        /// </summary>
        [Fact]
        public void LoadedConfigurationCreatesTheModuleInterfacesFromTheDriver()
        {
            Assert.Equal("PMP1|DAD1", core.Evaluate("RCListDevices$()"));
            Assert.Equal("DE00000401", core.Evaluate("RCGetDeviceSerialNumber$(\"PMP1\")"));
            Assert.Equal("Agilent Binary Pump (G1312A)", core.Evaluate("RCGetDeviceFullModuleName$(\"PMP1\")"));
        }
    }
}

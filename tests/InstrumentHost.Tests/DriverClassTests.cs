using Xunit;

namespace InstrumentHost.Tests
{
    [Collection("Core")]
    public class DriverClassTests
    {
        private readonly CoreFixture core;

        public DriverClassTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// The core creates the driver class by its ProgId; the class installs the host's CP
        /// commands, which answer for the module it drives.
        /// </summary>
        [Fact]
        public void CoreCreatesTheDriverClassWhichInstallsTheCPCommands()
        {
            Assert.NotNull(core.Driver);
            Assert.Equal("Agilent.ChemStation.RapidControl.ObveTo.GCIDeviceDriverClass", core.Driver.GetType().FullName);
            Assert.Equal(CoreFixture.PumpModuleID, core.Evaluate("RCGetDeviceUniqueModuleID$(\"PMP1\")"));
        }
    }
}

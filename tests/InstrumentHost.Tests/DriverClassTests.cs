using System;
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

        /// <summary>
        /// The driver class numbers each module by the host's module manager: with instances 1
        /// and 3 of the pump left after instance 2 was removed, the next pump gets the free
        /// number 2, not 3 again.
        /// </summary>
        [Fact]
        public void ANewModuleGetsTheInstanceNumberThatARemovedOneFreed()
        {
            var host = core.Driver.GetType().Assembly;
            var managerType = host.GetType("Agilent.ChemStation.RapidControl.ObveTo.ModuleManager", true);
            var infoType = host.GetType("Agilent.ChemStation.RapidControl.ObveTo.ModuleInfo", true);
            var lookup = new object[] { CoreFixture.PumpModuleID, null, null };
            Assert.True((bool)managerType.GetMethod("GetModuleInfoFromRCRegistration").Invoke(null, lookup));
            var manager = Activator.CreateInstance(managerType, true);
            var infos = new object[3];
            for (long instance = 1; instance <= 3; instance++)
            {
                var info = infos[instance - 1] = Activator.CreateInstance(infoType, instance);
                infoType.GetProperty("RCModuleRegistration").SetValue(info, lookup[1]);
                managerType.GetMethod("RegisterModule").Invoke(manager, new[] { info });
            }
            managerType.GetMethod("UnregisterModule").Invoke(manager, new[] { infos[1] });
            var token = (string)lookup[1].GetType().GetProperty("ModuleToken").GetValue(lookup[1]);
            Assert.Equal(2L, managerType.GetMethod("GetNextFreeModuleInstanceNumber").Invoke(manager, new object[] { token }));
        }
    }
}

using System.Linq;
using System.Reflection;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;
using Xunit;

namespace InstrumentHost.Tests
{
    [Collection("Core")]
    public class UnifiedStatusTests
    {
        private readonly CoreFixture core;

        public UnifiedStatusTests(CoreFixture core)
        {
            this.core = core;
        }

        /// <summary>
        /// Starting the pump's driver, the host creates the module's unified status user
        /// interface from the assembly and class of the registration's UnifiedStatus slot and
        /// registers it with the module manager; the dashboard takes it as the LC dashboard
        /// provider. (The provider's plug-ins are WPF controls, which do not load here.)
        /// </summary>
        [Fact]
        public void UnifiedStatusSlotGivesTheDashboardProvider()
        {
            var host = typeof(RCNetEnvironment).Assembly;
            var managerType = host.GetType("Agilent.ChemStation.RapidControl.ObveTo.ModuleManager", true);
            var manager = managerType.GetMethod("GetInstance").Invoke(null, null);
            object[] statusManagers = null;
            Assert.True(CoreFixture.WaitFor(() => (statusManagers = (object[])managerType.GetMethod("GetUnifiedStatusManagers").Invoke(manager, null)).Length > 0));

            var control = Assert.Single(statusManagers);
            var provider = control.GetType().GetMethod("ToIrcStatusDashboardPlugInProviderBase", BindingFlags.Public | BindingFlags.Static).Invoke(null, new[] { control });
            Assert.Equal("Agilent.LCDrivers.Dashboard.PlugInProvider.DashboardPlugInProvider", provider.GetType().FullName);
            Assert.IsAssignableFrom<IRCStatusDashboardPlugInProviderControl>(provider);
            Assert.IsAssignableFrom<IRCStatusDashboardPlugInProviderBasicStates>(provider);
            Assert.True((bool)control.GetType().GetProperty("IsRCStatusDashboardControl").GetValue(control));
        }
    }
}

using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Agilent.ChemStation.RapidControl.Common;
using Xunit;

namespace InstrumentHost.Tests
{
    [Collection("Core")]
    public class StatusContainerTests
    {
        public StatusContainerTests(CoreFixture core)
        {
        }

        /// <summary>
        /// The host registers the pump's unified status control, which it created around the
        /// dashboard provider and registered with the module manager, with the status container it
        /// docks as the status panel; the container loads it, and the control's client, the pump's
        /// adapter, gives it the pump's configuration. (The provider's plug-in is a WPF control,
        /// which does not load here; the host goes on.)
        /// </summary>
        [Fact]
        public void StatusContainerHoldsThePumpsUnifiedStatusControl()
        {
            var host = typeof(RCNetEnvironment).Assembly;
            var container = (Control)host.GetType("Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces.StatusUIContainer", true).GetMethod("GetInstance").Invoke(null, null);
            var items = (IList)Field(container, "m_StatusUIItems");
            Control control = null;
            Assert.True(CoreFixture.WaitFor(() => items.Count == 1 && container.Controls.Contains(control = (Control)Field(items[0], "RCUserControl"))));
            Assert.Equal("eUnifiedStatus", Field(items[0], "ItemType").ToString());

            var managerType = host.GetType("Agilent.ChemStation.RapidControl.ObveTo.ModuleManager", true);
            var manager = managerType.GetMethod("GetInstance").Invoke(null, null);
            Assert.Same(Assert.Single((object[])managerType.GetMethod("GetUnifiedStatusManagers").Invoke(manager, null)), control);

            // The LC's pump and DAD are both clients of the one unified status control.
            var client = ((object[])control.GetType().GetMethod("GetClients").Invoke(control, null)).Single(c => (string)c.GetType().GetProperty("ModuleId").GetValue(c) == "PMP");
            var config = XDocument.Parse((string)client.GetType().GetMethod("UnifiedStatusClient_GetCurrentConfigXML").Invoke(client, null));
            Assert.Equal(CoreFixture.PumpHost, config.Descendants().First(e => e.Name.LocalName == "Hostname").Value);
        }

        private static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }
    }
}

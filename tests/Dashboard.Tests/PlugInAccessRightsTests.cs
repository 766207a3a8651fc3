using System.Linq;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.PlugInProvider;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.ComponentProvider;
using Agilent.RapidControl.DataInterfaces;
using Xunit;

namespace Dashboard.Tests
{
    public class PlugInAccessRightsTests
    {
        /// <summary>The host's answer to one identifier, as it fills the driver request list.</summary>
        private sealed class HostAnswer : IRCDriverRequestBoolean
        {
            public string Identifier { get; set; }
            public EDriverRequestReturnValue ReturnValue { get; set; }
            public bool RequestValue { get; set; }
        }

        [Fact]
        public void PlugInReadsTheHostsAnswersToItsAccessRightRequestsThroughTheProvider()
        {
            var provider = new DashboardPlugInProvider();
            // "6": the device is ready (always controllable); "3": method editing allowed.
            ((IRCComponentProviderBaseEvents)provider).DriverRequest += (string[] identifiers, ref IRCDriverRequest[] list) =>
                list = identifiers.Select(id => (IRCDriverRequest)new HostAnswer { Identifier = id, ReturnValue = EDriverRequestReturnValue.Normal, RequestValue = id == "6" }).ToArray();

            // The driver request service DashboardPluginBase adds to its plug-in's services.
            IDriverRequestService service = new DashboardPluginBase.MyDriverRequestService(provider.DriverRequest);

            Assert.Equal(ManualControlModeEnum.AlwaysEnabled, service.GetAccessRights().ManualControlMode);
            Assert.False(service.GetAccessRights().IsMethodEditingAllowed);
        }
    }
}

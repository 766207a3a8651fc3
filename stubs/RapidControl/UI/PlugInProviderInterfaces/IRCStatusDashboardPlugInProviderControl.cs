// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.PlugInProviderInterfaces.IRCStatusDashboardPlugInProviderControl (members as the project calls them).
namespace Agilent.RapidControl.UI.PlugInProviderInterfaces
{
    public interface IRCStatusDashboardPlugInProviderControl : IRCStatusDashboardPlugInProviderBase, Agilent.RapidControl.ComponentProvider.IRCComponentProviderBase
    {
        void BeginConfiguration();
        void EndConfiguration();
        void ReturnedRequestResponse(int nDeviceNum, string xmlResponse);
    }
}

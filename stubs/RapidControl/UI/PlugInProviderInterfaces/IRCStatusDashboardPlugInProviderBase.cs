// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.PlugInProviderInterfaces.IRCStatusDashboardPlugInProviderBase (members as the project calls them).
namespace Agilent.RapidControl.UI.PlugInProviderInterfaces
{
    public interface IRCStatusDashboardPlugInProviderBase
    {
        void SetDeviceStatus(int nDeviceNum, string xmlStatus);
    }
}

// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.DashboardPlugInInterfaces.IRCStatusDashboardPlugIn (members as the project calls them).
namespace Agilent.RapidControl.UI.DashboardPlugInInterfaces
{
    public interface IRCStatusDashboardPlugIn
    {
        Agilent.RapidControl.UI.DashboardPlugInInterfaces.IRCDeviceHeaderInformation DeviceHeaderInformation { get; }
        Agilent.RapidControl.UI.DashboardPlugInInterfaces.IRCDeviceStatusBarInformation StatusBarInformation { get; }
        event System.EventHandler<System.EventArgs> HeaderInformationChangedEvent;
        event System.EventHandler<System.EventArgs> StatusBarInformationChangedEvent;
        int DeviceNumber { get; set; }
        object PluginResourceDictionary { get; }
    }
}

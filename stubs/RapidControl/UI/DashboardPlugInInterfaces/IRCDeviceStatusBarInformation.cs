// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.DashboardPlugInInterfaces.IRCDeviceStatusBarInformation (members as the project calls them).
namespace Agilent.RapidControl.UI.DashboardPlugInInterfaces
{
    public interface IRCDeviceStatusBarInformation
    {
        Agilent.RapidControl.DataInterfaces.IRCBasicStateInfos DeviceStateInfos { get; }
        Agilent.RapidControl.DataInterfaces.IRCBasicStates DeviceStates { get; }
        Agilent.RapidControl.UI.DashboardPlugInInterfaces.IRCEMFInformation EMFInformation { get; }
        string AdditionalText { get; }
        string AdditionalTextToolTip { get; }
    }
}

// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.DashboardPlugInInterfaces.IRCDeviceHeaderInformation (members as the project calls them).
namespace Agilent.RapidControl.UI.DashboardPlugInInterfaces
{
    public interface IRCDeviceHeaderInformation
    {
        Agilent.RapidControl.ConfigInterfaces.IRCConfigModuleDescriptionDriverVersion ModuleDescription { get; }
        object DeviceIcon { get; }
        Agilent.RapidControl.UI.DashboardPlugInInterfaces.PluginAreaVisibilityEnum PluginAreaVisibility { get; set; }
    }
}

// Stand-in for the RapidControl contract enum Agilent.RapidControl.UI.DashboardPlugInInterfaces.PluginAreaVisibilityEnum (members as the project calls them).
namespace Agilent.RapidControl.UI.DashboardPlugInInterfaces
{
    public enum PluginAreaVisibilityEnum
    {
        Full,
        Hidden,
        Info,
        None,
    }
}

// Stand-in for the RapidControl contract enum Agilent.RapidControl.UI.PlugInProviderInterfaces.IRCStatusDashboardPlugInProviderBasicStates (members as the project calls them).
namespace Agilent.RapidControl.UI.PlugInProviderInterfaces
{
    public enum IRCStatusDashboardPlugInProviderBasicStates
    {
        BasicStateInfos,
        BasicStates,
    }
}

// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.PlugInProviderInterfaces.IRCStatusDashboardPlugInProviderBasicStates (members as the project calls them).
namespace Agilent.RapidControl.UI.PlugInProviderInterfaces
{
    public interface IRCStatusDashboardPlugInProviderBasicStates
    {
        Agilent.RapidControl.DataInterfaces.IRCBasicStateInfos BasicStateInfos { get; }
        Agilent.RapidControl.DataInterfaces.IRCBasicStates BasicStates { get; }
    }
}

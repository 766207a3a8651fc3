// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.DashboardPlugInInterfaces.IRCStatusDashboardPlugInHelp (members as the project calls them).
namespace Agilent.RapidControl.UI.DashboardPlugInInterfaces
{
    public interface IRCStatusDashboardPlugInHelp
    {
        void ShowHelp();
    }
}

// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.DashboardPlugInInterfaces.IRCStatusDashboardPlugInPreferredPosition (members as the project calls them).
namespace Agilent.RapidControl.UI.DashboardPlugInInterfaces
{
    public interface IRCStatusDashboardPlugInPreferredPosition
    {
    }
}

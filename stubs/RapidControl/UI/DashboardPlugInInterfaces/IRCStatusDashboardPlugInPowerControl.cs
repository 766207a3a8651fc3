// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.DashboardPlugInInterfaces.IRCStatusDashboardPlugInPowerControl (members as the project calls them).
namespace Agilent.RapidControl.UI.DashboardPlugInInterfaces
{
    public interface IRCStatusDashboardPlugInPowerControl
    {
        void StandBy();
        void TurnOn();
    }
}

// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.DashboardPlugInInterfaces.IRCEMFInformation (members as the project calls them).
namespace Agilent.RapidControl.UI.DashboardPlugInInterfaces
{
    public interface IRCEMFInformation
    {
        EMFStateEnum EMFState { get; }
        string Description { get; }
    }
}

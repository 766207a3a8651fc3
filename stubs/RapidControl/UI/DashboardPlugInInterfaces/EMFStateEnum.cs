// Stand-in for the RapidControl contract enum Agilent.RapidControl.UI.DashboardPlugInInterfaces.EMFStateEnum (members as the project calls them).
namespace Agilent.RapidControl.UI.DashboardPlugInInterfaces
{
    public enum EMFStateEnum
    {
        Ok,
        Warning,
        Unknown,
    }
}

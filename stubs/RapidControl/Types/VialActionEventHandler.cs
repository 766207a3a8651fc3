// Stand-in for the RapidControl contract delegate Agilent.RapidControl.Types.VialActionEventHandler (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public delegate void VialActionEventHandler(string strVial, Agilent.RapidControl.UI.TrayInterfaces.ERCVialActions action);
}

// Stand-in for the RapidControl contract delegate Agilent.RapidControl.Types.DirectControlEventHandler (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public delegate void DirectControlEventHandler(string xmlData);
}

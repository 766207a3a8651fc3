// Stand-in for the RapidControl contract delegate Agilent.RapidControl.Types.DirtyEventHandler (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public delegate void DirtyEventHandler();
}

// Stand-in for the RapidControl contract delegate Agilent.RapidControl.Types.RequestResponseEventHandler (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public delegate void RequestResponseEventHandler(string xmlData);
}

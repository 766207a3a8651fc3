// Stand-in for the RapidControl contract enum Agilent.RapidControl.Types.ModuleReadyStates (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public enum ModuleReadyStates
    {
        NotReady,
        Ready,
        Undefined,
    }
}

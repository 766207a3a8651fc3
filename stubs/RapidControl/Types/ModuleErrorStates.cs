// Stand-in for the RapidControl contract enum Agilent.RapidControl.Types.ModuleErrorStates (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public enum ModuleErrorStates
    {
        ErrorPresent,
        NoError,
        Undefined,
    }
}

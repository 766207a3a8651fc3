// Stand-in for the RapidControl contract enum Agilent.RapidControl.Types.ModuleRunStates (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public enum ModuleRunStates
    {
        AwaitingInitialize,
        NotPrepared,
        PostRun,
        PreRun,
        PreRunning,
        Running,
        Undefined,
    }
}

// Stand-in for the RapidControl contract enum Agilent.RapidControl.ProcessInterfaces.EMethodResolutionCancelAction (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public enum EMethodResolutionCancelAction
    {
        AbortMethod,
        DecisionOrCloseExecute,
        DecisionOrDiscardConsistent,
        DecisionOrReset,
        eTerminateCurrentRunOnly,
        eTerminateSequence,
        eIgnore,
        eReplaceWithDefaults,
    }
}

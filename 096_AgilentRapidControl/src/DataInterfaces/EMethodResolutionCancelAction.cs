namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// EMethodResolutionCancelAction as its callers use it.
    /// </summary>
    public enum EMethodResolutionCancelAction
    {
        AbortMethod,
        DecisionOrCloseExecute,
        DecisionOrDiscardConsistent,
        DecisionOrReset,
        eTerminateCurrentRunOnly,
        eTerminateSequence,
    }
}

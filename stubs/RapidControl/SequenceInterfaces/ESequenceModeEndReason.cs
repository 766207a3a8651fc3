// Stand-in for the RapidControl contract enum Agilent.RapidControl.SequenceInterfaces.ESequenceModeEndReason (members as the project calls them).
namespace Agilent.RapidControl.SequenceInterfaces
{
    public enum ESequenceModeEndReason
    {
        ESequenceModeEndReason_SequenceAbortedByError,
        ESequenceModeEndReason_SequenceAbortedByUser,
        ESequenceModeEndReason_SequenceComplete,
    }
}

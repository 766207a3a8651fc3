// Stand-in for the RapidControl contract enum Agilent.RapidControl.SequenceInterfaces.ESequenceValidationResult (members as the project calls them).
namespace Agilent.RapidControl.SequenceInterfaces
{
    public enum ESequenceValidationResult
    {
        Aborted,
        eOK,
        eSequenceError,
        eSequenceOK,
    }
}

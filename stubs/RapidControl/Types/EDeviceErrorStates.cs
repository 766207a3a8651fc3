// Stand-in for the RapidControl contract enum Agilent.RapidControl.Types.EDeviceErrorStates (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public enum EDeviceErrorStates
    {
        AdditionalErrorLevel,
        CriticalError,
        eError,
        eOK,
        ERROR_ERROR,
        ERROR_NONE,
        ERROR_UNKNOWN,
        Error,
        eWarning,
        HARD_ERROR_STATE,
        NO_ERROR_STATE,
        noError,
        None,
        Ok,
        SOFT_ERROR_STATE,
        Warning,
        // Aliases: the host's names for the error states the drivers report.
        eNoError = eOK,
        eErrorPresent = eError,
        eESError = eError,
        eErrorErrorState = eError,
    }
}

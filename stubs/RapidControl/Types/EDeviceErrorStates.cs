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
        eWarning,
        HARD_ERROR_STATE,
        NO_ERROR_STATE,
        noError,
        None,
        SOFT_ERROR_STATE,
        Warning,
        // Aliases: the host's names for the error states the drivers report.
        eNoError = eOK,
        eErrorPresent = eError,
        eESError = eError,
        eErrorErrorState = eError,
        Ok = NO_ERROR_STATE, Error = SOFT_ERROR_STATE, // one state under the dashboard plug-ins' two names
    }
}

// Stand-in for the RapidControl contract enum Agilent.RapidControl.Types.EDeviceReadyStates (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public enum EDeviceReadyStates
    {
        CHECKING,
        eLocked,
        eNotReady,
        eReady,
        Initialize,
        NOT_READY,
        NotReadyOffline,
        READY_DESIRED,
        READY_NOT,
        READY_REACHED,
        READY,
        Unknown,
        // Aliases: the host's names for the not-ready state the drivers report.
        eDSNotReady = eNotReady,
        eReadyNotReady = eNotReady,
        Ready = READY, NotReady = NOT_READY, Busy = CHECKING, // one state under the dashboard plug-ins' two names
    }
}

// Stand-in for the RapidControl contract enum Agilent.RapidControl.Types.EDeviceReadyStates (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public enum EDeviceReadyStates
    {
        CHECKING,
        eDSNotReady,
        eLocked,
        eNotReady,
        eReady,
        eReadyNotReady,
        Initialize,
        NOT_READY,
        NotReadyOffline,
        READY_DESIRED,
        READY_NOT,
        READY_REACHED,
        READY,
        Unknown,
        Ready = READY, NotReady = NOT_READY, Busy = CHECKING, // one state under the dashboard plug-ins' two names
    }
}

// Stand-in for the RapidControl contract enum Agilent.RapidControl.Types.EDeviceReadyStates (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public enum EDeviceReadyStates
    {
        Busy,
        CHECKING,
        eDSNotReady,
        eLocked,
        eNotReady,
        eReady,
        eReadyNotReady,
        Initialize,
        NOT_READY,
        NotReady,
        NotReadyOffline,
        READY_DESIRED,
        READY_NOT,
        READY_REACHED,
        Ready,
        READY,
        Unknown,
    }
}

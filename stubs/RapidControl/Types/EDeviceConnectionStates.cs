// Stand-in for the RapidControl contract enum Agilent.RapidControl.Types.EDeviceConnectionStates (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public enum EDeviceConnectionStates
    {
        COMPLETE_CONNECTED,
        Connected,
        Connecting,
        Disabled,
        DISCONNECTED,
        eConnected,
        eConnectedInSim,
        eConnectedNotRelaxed,
        eConnectionMonitor,
        eConnectionNotInitialized,
        eConnectionOffline,
        eConnectionOnline,
        eDCConnected,
        eDeviceConnectionStateOnline,
        eDisconnected,
        eDisconnecting,
        eError,
        eHandheldControl,
        eStartUp,
        eWorkerControl,
        NONEXISTENT,
        NotConnected,
        Offline,
        Online,
        PARTIAL_CONNECTED,
        STATE_CONNECTED,
        STATE_DISCONNECTED,
        STATE_FAULT,
        SystemOnline,
        // Alias: the host's name for the disconnected state the drivers report (eDCConnected, a connection only for monitoring, stays apart).
        eDCDisconnected = eDisconnected,
        Available = COMPLETE_CONNECTED, Unavailable = DISCONNECTED, // one state under the dashboard plug-ins' two names
    }
}

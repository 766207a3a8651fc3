// Stand-in for the shared-services instrument states.
namespace Agilent.OpenLab.SharedServices
{
    public enum InstrumentState
    {
        NotConnected,
        Starting,
        Ready,
        Running,
        Stopping,
        Stopped,
        MaintenanceDue,
        Faulted,
        Loaded,
        Offline
    }
}

// Stand-in for the device control interface: the device's run, ready, error and connection states with texts and times.
namespace Agilent.DevDrvIF.ModuleControl
{
    public delegate void OnStateChangeEventHandler(int iRunState, int iReadyState, int iErrorState, int iConnectionState, string sShortText, string sLongText, double dRunTime, double dPostTime);
}

// Stand-in for the monitoring framework's monitor kinds.
namespace Agilent.Monitoring
{
    public enum MonitorType
    {
        Operational,
        Application,
        Custom
    }
}

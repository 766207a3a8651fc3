// Stand-in for the monitoring view of the core-hosted application.
namespace Agilent.ChemStation.Monitoring.UI
{
    public interface IMonitoringView
    {
        bool Visible { get; set; }
    }
}

// Stand-in for the WPF view of the RapidControl status dashboard (its data context is the dashboard).
namespace Agilent.RapidControl.StatusDashboard
{
    public class RCStatusDashboardControl : System.Windows.Controls.UserControl
    {
    }
}

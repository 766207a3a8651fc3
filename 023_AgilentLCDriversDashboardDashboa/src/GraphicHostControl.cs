using System.Windows.Controls;

namespace Agilent.LCDrivers.Dashboard.DashboardControlLib
{
    /// <summary>
    /// Hosts one of the dashboard graphics (icon, valve): it shows the control template the
    /// owning control or a style hands it.
    /// </summary>
    public class GraphicHostControl : Control
    {
    }
}

/*
 * Adds settable integer Row and Column to a dashboard plug-in; no range is enforced here.
 */
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;

namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public interface IDashboardPlugInPreferredPosition : IDashboardPlugIn, IRCStatusDashboardPlugInPreferredPosition
    {
        int Row { get; set; }
        int Column { get; set; }
    }
}

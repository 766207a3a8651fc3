using Agilent.RapidControl.UI.DashboardPlugInInterfaces;
namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public interface ISetErrorMethod : IDashboardPlugIn, IRCStatusDashboardPlugIn
    {
        /// <summary>
        /// Called by the driver, not by the host.
        /// </summary>
        void Set(); // method for driver to call
    }
}

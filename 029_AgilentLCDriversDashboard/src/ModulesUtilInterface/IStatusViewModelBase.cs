using Agilent.DriverBase.DriverBaseBO;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    /// <summary>
    /// All rapid control dll's has to implement a class that implements this interface.
    /// </summary>
    public interface IStatusViewModelBase
    {
        /// <summary>
        /// The dashboard calls the Init function immediately after the instantiation of the class.
        /// This function passes a reference to the IPlugInAccess interface.
        /// </summary>
        /// <param name="plugInAccess">provides methods to implment the open and cancel command of the titlebarview</param>
        void Init(IPlugInAccess plugInAccess);

        /// <summary>
        /// This Method refreshes the complete configuration.
        /// </summary>
        /// <param name="configBo">the new configuration</param>
        void UpdateConfiguration(IGenericConfigBO configBo);

        /// <summary>
        /// This Method refreshes the status.
        /// </summary>
        /// <param name="statusBo">the new status</param>
        void UpdateStatus(IGenericStatusBO statusBo);

        /// <summary>
        /// Provides an instance of IDeviceHeaderInformation
        /// </summary>
        /// <remarks>This information is used for he top of the device 
        /// dashboard tile</remarks>
        IDeviceHeaderInformation HeaderInformation { get; }

        /// <summary>
        /// Hidden collapses the actuals table, every other value shows it.
        /// </summary>
        void UpdateActualsTableVisibility(PluginAreaVisibilityEnum pluginAreaVisibilityEnum);

        /// <summary>
        /// Status bar data shown at the bottom of the tile; implementations raise
        /// StatusChangedEvent only on real changes.
        /// </summary>
        IRCDeviceStatusBarInformation StatusBarInformation { get; }
    }
    
}

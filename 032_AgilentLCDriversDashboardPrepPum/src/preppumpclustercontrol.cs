namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    using System.Windows;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
    using Agilent.LCDrivers.Dashboard.PluginInterfaces;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;

    /// <summary>
    /// PreppumpCluster control class
    /// </summary>
    public class PrepPumpClusterControl : DashboardPluginWithPower
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PrepPumpClusterControl"/> class.
        /// </summary>
        /// <param name="xmlconfigsetting">plugin config xml</param>
        /// <param name="myContainer">plugin container</param>
        public PrepPumpClusterControl(string xmlconfigsetting, IPlugInProvider myContainer)
            : base(xmlconfigsetting, myContainer)
        {
        }

        /// <summary>
        /// Gets BOService
        /// </summary>
        protected override IBOService BOService
        {
            // Read anew from Services.Service each time.
            get { return Services.Service; }
        }

        /// <summary>
        /// Gets PluginView
        /// </summary>
        protected override ResourceDictionary PluginView
        {
            // A new resource dictionary is built on every read, so callers get separate instances.
            get { return new PrepPumpClusterExternalResources(); }
        }

        /// <summary>
        /// Gets RuntimeDeciderPriority
        /// </summary>
        protected override int RuntimeDeciderPriority
        {
            // Fixed priority that does not depend on configuration or status.
            get { return 100; }
        }

        /// <summary>
        /// Create StatusViewModel
        /// </summary>
        /// <param name="configBo">config object</param>
        /// <param name="statusBo">status object</param>
        /// <returns>created StatusViewModel</returns>
        protected override IStatusViewModel CreateStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            // Each call makes a new view model around the given config and status objects.
            return new StatusViewModel(configBo, statusBo);
        }

        /// <summary>
        /// Gets help information
        /// </summary>
        /// <param name="configuration">configuration</param>
        /// <param name="helpFileName">help file name</param>
        /// <param name="helpLink">help link</param>
        protected override void OnGetEnuHelpInformation(IConfiguration configuration, out string helpFileName, out string helpLink)
        {
            // Both out values must be set before returning; empty strings are given rather than
            // null, so no help file or link is offered.
            helpFileName = string.Empty;
            helpLink = string.Empty;
        }
    }
}

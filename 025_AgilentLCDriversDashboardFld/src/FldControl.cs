namespace Agilent.LCDrivers.Dashboard.Fld
{
    using System.Windows;
    using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
    using Agilent.LCDrivers.Dashboard.PluginInterfaces;
    using Agilent.LCDrivers.Fld.BusinessObjects;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.DriverBase.DriverBaseBO;


    /// <summary>
    /// Class that serves as the plugin to the container.
    /// </summary>
    public class FldControl : DashboardPluginWithPower
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FldControl"/> class.
        /// </summary>
        /// <param name="xmlconfigsetting">The XML configuration setting.</param>
        /// <param name="myContainer">My container.</param>
        public FldControl(string xmlconfigsetting, IPlugInProvider myContainer)
            : base(xmlconfigsetting, myContainer)
        {

        }

        /// <summary>
        /// Creates the status view model.
        /// </summary>
        /// <param name="configBo">The config bo.</param>
        /// <param name="statusBo">The status bo.</param>
        /// <returns></returns>
        protected override IStatusViewModel CreateStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            // Config and status objects go straight to the view model without checks here, so a
            // null reaches its constructor unchanged.
            return new StatusViewModel(configBo, statusBo);
        }

        /// <summary>
        /// Gets the BO service.
        /// </summary>
        protected override IBOService BOService
        {
            // Supplies the FLD business-object service to the base plugin.
            get { return Services.Service; }
        }

        /// <summary>
        /// Gets the plugin view.
        /// </summary>
        protected override ResourceDictionary PluginView
        {
            get
            {
                // Each read of this property builds a new FldExternalResources, so callers that
                // read it more than once get separate dictionaries.
                return new FldExternalResources();
            }
        }

        /// <summary>
        /// Called when [get enu help information].
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        /// <param name="helpFileName">Name of the help file.</param>
        /// <param name="helpLink">The help link.</param>
        protected override void OnGetEnuHelpInformation(IConfiguration configuration, out string helpFileName, out string helpLink)
        {
            // Both out values must be set before returning; the file name is the English compiled
            // help file, and the link names the topic page opened within it.
            helpFileName = "RCDashboard1200FLDEnu.chm";
            helpLink = "LC_Dashboard_1200_FLD.htm";
        }
    }
}

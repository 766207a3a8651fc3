/*
 * Connects the RID module to the dashboard by filling in the hooks of DashboardPluginWithPower: it
 * supplies the status view model, the business-object service, the view resources and the help
 * file names.
 */
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Rid
{
    public class RidControl : DashboardPluginWithPower
    {
        public RidControl(string xmlconfigsetting, IPlugInProvider myContainer): base(xmlconfigsetting, myContainer)
        {

        }

        /// <summary>
        /// The config and status objects are passed unchanged into a new StatusViewModel.
        /// </summary>
        protected override IStatusViewModel CreateStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            return new StatusViewModel(configBo, statusBo);
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        protected override ResourceDictionary PluginView
        {
            // Each read builds a new RidExternalResources instance.
            get { return new RidExternalResources(); }
        }

        /// <summary>
        /// The configuration argument is not used, so every configuration gets the same help file
        /// and page.
        /// </summary>
        protected override void OnGetEnuHelpInformation(IConfiguration configuration, out string helpFileName, out string helpLink)
        {
            helpFileName = "RCDashboard1200RIDEnu.chm";
            helpLink = "LC_Dashboard_1200_RID.htm";
        }
    }
}

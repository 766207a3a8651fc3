/*
 * Supplies the valve-specific parts a dashboard plugin base class uses: a status view model, a
 * business-object service, a view resource dictionary and help file names.
 */
using System.Resources;
using System.Windows;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Valve
{
    public class ValveControl : DashboardPluginWithPower
    {
        /// <summary>
        /// Hands both arguments straight to the base constructor and keeps no valve state of its
        /// own.
        /// </summary>
        public ValveControl(string xmlconfigsetting, IPlugInProvider myContainer)
            : base(xmlconfigsetting, myContainer) { }

        #region Override Properties
        protected override IStatusViewModel CreateStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            // Each call builds a new view model around the given config and status objects.
            return new MainStatusViewModel(configBo, statusBo);
        }

        protected override IBOService BOService
        {
            get
            {
                return Services.Service;
            }
        }

        protected override ResourceDictionary PluginView
        {
            get
            {
                // Every read returns a new resource dictionary, not a cached one.
                return new ValveExternalResources();
            }
        }

        #endregion
        protected override void OnGetEnuHelpInformation(IConfiguration configuration, out string helpFileName, out string helpLink)
        {
            // Both names are fixed and ignore the configuration argument.
            helpFileName = "RCDashboard1200ValvesEnu.chm";
            helpLink = "LC_Dashboard_1200_Valve.htm";
        }

    }

}

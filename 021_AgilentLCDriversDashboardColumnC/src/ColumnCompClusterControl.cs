/*
 * Supplies the column compartment cluster parts that the DashboardPluginWithPower base asks for: a
 * status view model built from the config and status business objects, the cluster's
 * business-object service, the view's resource dictionary, and the English help file and topic
 * names.
 */
#region using
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using System.Windows;
using System.Windows.Controls;
#endregion 

namespace Agilent.LCDrivers.Dashboard.ColumnCompCluster
{
    /// <summary>
    /// Dashboard plugin for the column compartment cluster.
    /// </summary>
    public class ColumnCompClusterControl : DashboardPluginWithPower
    {
        /// <summary>
        /// Hands both arguments to the base constructor and adds no setup of its own.
        /// </summary>
        public ColumnCompClusterControl(string xmlconfigsetting, IPlugInProvider myContainer)
            :base(xmlconfigsetting, myContainer)
        {
        }

        #region implements DashboardPlugin

        protected override IStatusViewModel CreateStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            // Builds a new MainStatusViewModel on every call, wrapping the two business objects it
            // is given.
            return new MainStatusViewModel(configBo, statusBo);
        }

        protected override IBOService BOService
        {
            get
            {
                return Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Services.Service;
            }
        }

        protected override ResourceDictionary PluginView
        {
            get
            {
                // A new resource dictionary instance is created each time this property is read.
                return new ColumnCompClusterExternalResources();
            }
        }

        protected override void OnGetEnuHelpInformation(IConfiguration configuration, out string helpFileName, out string helpLink)
        {
            // Both names are fixed strings; the configuration argument is not consulted.
            helpFileName = "RCDashboard1200ColumnCompClusterEnu.chm";
            helpLink = "LC_Dashboard_1200_ColumnCompCluster.htm";
        }

        #endregion
    }
}

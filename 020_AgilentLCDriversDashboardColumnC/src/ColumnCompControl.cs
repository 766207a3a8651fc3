/*
 * Adapts the column compartment module to the dashboard by overriding hooks of
 * DashboardPluginWithPower: it supplies a status view model built from config and status business
 * objects, the module's business-object service, its view resources and its English help file
 * names.
 */
using System;
using System.Windows;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.ColumnComp;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.DashboardControlLib;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.ColumnComp
{
    public class ColumnCompControl : DashboardPluginWithPower 
    {
       public ColumnCompControl(String xmlconfigsetting, IPlugInProvider myContainer)
            : base(xmlconfigsetting, myContainer )
        {


        }

        /// <summary>
        /// Each call builds a new view model that pairs the given config and status objects.
        /// </summary>
        protected override IStatusViewModel CreateStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            return new ColumnCompStatusViewModel(configBo, statusBo);
        }

        protected override IBOService BOService
        {
            get 
            {
                return Agilent.LCDrivers.ColumnComp.BusinessObjects.Services.Service;
            }
        }

        /// <summary>
        /// Every read of this property returns a new resource dictionary instance.
        /// </summary>
        protected override ResourceDictionary PluginView
        {
            get
            {
                return new ColumnCompExternalResources();
            }
        }

        /// <summary>
        /// Both outputs are fixed, and the configuration argument is not consulted.
        /// </summary>
        protected override void OnGetEnuHelpInformation(IConfiguration configuration, out string helpFileName, out string helpLink)
        {
            helpFileName = "RCDashboard1200ColumnCompEnu.chm";
            helpLink = "LC_Dashboard_1200_ColumnComp.htm";
        }
    }
}

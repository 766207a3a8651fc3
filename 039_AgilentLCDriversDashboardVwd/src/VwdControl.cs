/*
 * Plugs the VWD module into the dashboard by supplying its base class with a status view model,
 * the VWD business-object service, a resource dictionary for its view, and English help file names
 * chosen by device series.
 */
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects;

using VwdServices = Agilent.LCDrivers.Vwd.BusinessObjects.Services;

namespace Agilent.LCDrivers.Dashboard.Vwd
{
    public class VwdControl : DashboardPluginWithPower
    {
        public VwdControl(string xmlconfigsetting, IPlugInProvider myContainer) : base(xmlconfigsetting, myContainer) { }

        protected override IStatusViewModel CreateStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            return new StatusViewModel(configBo, statusBo);
        }

        protected override IBOService BOService
        {
            get { return VwdServices.Service; }
        }

        protected override ResourceDictionary PluginView
        {
            // A new resource dictionary instance is created on every read of this property.
            get { return new VwdExternalResources(); }
        }

        protected override void OnGetEnuHelpInformation(IConfiguration configuration, out string helpFileName, out string helpLink)
        {
            // The cast assumes the configuration passed in is a VwdConfig; any device series other
            // than LC1100or1200 falls to the 1200 help files.
            if (((VwdConfig)configuration).DeviceCapability.DeviceSeries == DeviceSeriesEnum.LC1100or1200)
            {
                helpFileName = "RCDashboard1120VWDEnu.chm";
                helpLink = "LC_Dashboard_1120_VWD.htm";
            }
            else
            {
                helpFileName = "RCDashboard1200VWDEnu.chm";
                helpLink = "LC_Dashboard_1200_VWD.htm";
            }
            
        }
    }
}

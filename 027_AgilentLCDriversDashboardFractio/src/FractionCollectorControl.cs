using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.FractionCollector
{
    /// <summary>
    /// The dashboard plug-in of the fraction collector module, created by the plug-in provider from its table row.
    /// </summary>
    public class FractionCollectorControl : DashboardPluginWithPower
    {
        public FractionCollectorControl(string xmlconfigsetting, IPlugInProvider myContainer)
            : base(xmlconfigsetting, myContainer)
        {
        }

        /// <summary>
        /// The collector's trays read their plate types from the well plate service, kept in the driver storage.
        /// </summary>
        protected override void OnAddServices(ServiceProvider provider)
        {
            base.OnAddServices(provider);
            IDriverStorageService driverStorage =
                (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
            provider.Add(typeof(IWellPlateService), new WellPlateService(driverStorage));
        }

        protected override IStatusViewModel CreateStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            return new FractionCollectorStatusViewModel(configBo, statusBo);
        }

        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        protected override ResourceDictionary PluginView
        {
            get { return new FractionCollectorExternalResources(); }
        }

        protected override void OnGetEnuHelpInformation(IConfiguration configuration, out string helpFileName, out string helpLink)
        {
            helpFileName = "RCDashboard1200FractionCollectorEnu.chm";
            helpLink = string.Empty;
        }
    }
}

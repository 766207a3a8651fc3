using System.Windows;
using System.Windows.Controls;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.Dashboard.DashboardControlLib;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    /// <summary>
    /// The view object for the Sampler module.
    /// </summary>
    public class SamplerControl : DashboardPluginWithPower
    {
        /// <summary>
        /// Default Ctor.
        /// </summary>
        public SamplerControl(string xmlconfigsetting, IPlugInProvider myContainer) : base(xmlconfigsetting, myContainer)
        {
        }

        /// <summary>
        /// SAmpler specific adding services.  We add the BO service to the provider so 
        /// that we can use LINQ queries on the data later.  These should also be
        /// here, not in Initialize()
        /// </summary>
        /// <param name="provider"></param>
        protected override void OnAddServices(ServiceProvider provider)
        {
            // Keep the base call first, since the storage lookup below reads from the provider.
            base.OnAddServices(provider);
            IDriverStorageService driverStorage =
                (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
            // The plate service wraps the storage fetched above and is registered before any later
            // query uses it.
            provider.Add(typeof(IWellPlateService), new WellPlateService(driverStorage));
        }

        /// <summary>
        /// Create the view model.
        /// </summary>
        /// <param name="configBo"></param>
        /// <param name="statusBo"></param>
        /// <returns></returns>
        protected override IStatusViewModel CreateStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            return new StatusViewModel(configBo, statusBo);
        }

        /// <summary>
        /// Get the BO Servcie, 
        /// </summary>
        protected override IBOService BOService
        {
            get { return Agilent.LCDrivers.Sampler.BusinessObjects.Services.Service; }
        }

        /// <summary>
        /// Pick a specific number.  The Sampler is the higher or more prioritized than the pump.
        /// So this # is larger than the Pump's.
        /// </summary>
        protected override int RuntimeDeciderPriority
        {
            // Raising or lowering this changes which plugin takes precedence over the pump.
            get { return 100; }
        }

        /// <summary>
        /// The view resource dictionary.
        /// </summary>
        protected override ResourceDictionary PluginView
        {
            // Each read builds a new dictionary instance.
            get { return new SamplerExternalResources(); }
        }

        /// <summary>
        /// Get the correct help file for this module.
        /// </summary>
        /// <param name="configuration"></param>
        /// <param name="helpFileName"></param>
        /// <param name="helpLink"></param>
        protected override void OnGetEnuHelpInformation(IConfiguration configuration, out string helpFileName, out string helpLink)
        {
            // Set up front so each branch leaves a defined value. An 1100 sampler that is not ALS
            // gets the help file but no page.
            helpLink = string.Empty;
            // Throws InvalidCastException unless the configuration is a SamplerConfig. Every
            // series other than Lp_1100_Series falls to the 1200 help file.
            if (((SamplerConfig)configuration).DeviceCapability.DeviceSeries == DeviceSeriesEnum.Lp_1100_Series)
            {
                helpFileName = "RCDashboard1120SamplerEnu.chm";   // LC Dashboard 1120 ALS help file
                if (((SamplerConfig)configuration).DeviceCapability.SupportedSamplerCapabilities.IsAls)
                {
                    helpLink = "LC_Dashboard_1120_ALS.htm";      // LC Dashboard 1120 ALS help
                }
            }
            else
            {
                helpFileName = "RCDashboard1200SamplerEnu.chm";   // LC Dashboard 1200 series help file
                if (((SamplerConfig)configuration).DeviceCapability.SupportedSamplerCapabilities.IsAls)
                {
                    helpLink = "LC_Dashboard_Samplers_1200_ALS.htm";      // LC Dashboard 1200 ALS help
                } else {
                    // Any sampler outside the 1100 series that is not ALS gets the HiPALS page.
                    helpLink = "LC_Dashboard_Samplers_1200_HiPALS.htm";   // LC Dashboard 1200 HiPALS help
                }
            }
        }
    }
}

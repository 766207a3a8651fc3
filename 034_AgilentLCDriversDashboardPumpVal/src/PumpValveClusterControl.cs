/*
 * Connects the pump valve cluster module to the dashboard by supplying the base plugin with its
 * status view model, business-object service, storage-backed services, view resources and help
 * file names through overrides. StandBy and TurnOn build shutdown and get-ready commands from the
 * current configuration and send them through the direct control command service.
 */
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects;
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
    /// <summary>
    ///     This is the Dashboard Plugin to support the Pump Valve Cluster module type of 1200
    /// </summary>
    public class PumpValveClusterControl : DashboardPluginWithPower
    {
        public PumpValveClusterControl(string xmlconfigsetting, IPlugInProvider myContainer)
            : base(xmlconfigsetting, myContainer)
        {
        }

        /// <summary>
        /// Creates a new status view model from the configuration and status objects passed in on
        /// each call.
        /// </summary>
        protected override IStatusViewModel CreateStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            return new PumpValveClusterStatusViewModel(configBo, statusBo);
        }

        protected override IBOService BOService
        {
            get
            {
                return Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Services.Service;
            }
        }


        /// <summary>
        /// Runs the base registration first and then reads the storage service from the same
        /// provider. It shares that storage service with four new services for solvent types,
        /// extended solvent types, flow sensor calibration and system descriptions. If no storage
        /// service is registered, each of the four receives null.
        /// </summary>
        protected override void OnAddServices(ServiceProvider provider)
        {
            base.OnAddServices(provider);
            var storageService = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
            provider.Add(typeof(ISolventTypeDefinitionsService), new SolventTypeDefinitionsService(storageService));
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), new ExtendedSolventTypeDefinitionsService(storageService));
            provider.Add(typeof(IFlowSensorSolventCalibrationService), new FlowSensorSolventCalibrationDefinitionsService(storageService));
            provider.Add(typeof(IISET1SystemDescriptionsService), new ISET1SystemDescriptionsService(storageService)); 
        }

        protected override int RuntimeDeciderPriority
        {
            get { return 100; }
        }

        protected override ResourceDictionary PluginView
        {
            get { return new PumpValveClusterExternalResources(); }
        }

        #region Startup/Shutdown Command wrapper

        /// <summary>
        /// The direct cast of ConfigBo.Config throws InvalidCastException when the configuration is
        /// not a PumpValveClusterConfig, and TurnOn does the same.
        /// </summary>
        public void StandBy()
        {
            ControlCommandService.DoDirectControl(
                new CommonCommand_ShutdownSystem(((PumpValveClusterConfig) ConfigBo.Config)));
        }

        public void TurnOn()
        {
            ControlCommandService.DoDirectControl(
                new CommonCommand_GetSystemReady(((PumpValveClusterConfig) ConfigBo.Config)));
        }

        #endregion

        /// <summary>
        /// Returns fixed English help file and topic names and ignores the configuration argument.
        /// </summary>
        protected override void OnGetEnuHelpInformation(IConfiguration configuration, out string helpFileName, out string helpLink)
        {
            helpFileName = "RCDashboard1200PumpValveClusterEnu.chm";
            helpLink = "LC_Dashboard_1200_PumpValveCluster.htm";
        }
    }
}

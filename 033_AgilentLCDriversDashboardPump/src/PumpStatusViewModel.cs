using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using StatusViewModelBase = Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.StatusViewModelBase;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    /// <summary>
    /// View-model for the pump status view.
    /// </summary>
    internal class PumpStatusViewModel : StatusViewModelBase
    {
        /// <summary>
        /// The ExternalContactsViewModel.
        /// </summary>
        private readonly ExternalContactsViewModel m_externalContactsViewModel = new ExternalContactsViewModel();

        /// <summary>
        /// The BottlesControlViewModel.
        /// </summary>
        private readonly BottlesControlViewModel m_bottlesControlViewModel = new BottlesControlViewModel();

        /// <summary>
        /// The PumpActualsCollection.
        /// </summary>
        private readonly PumpActualsCollection m_pumpActualsCollection = new PumpActualsCollection();

        /// <summary>
        /// The EmulationViewModel.
        /// </summary>
        private readonly EmulationViewModel m_emulationViewModel = new EmulationViewModel();

        /// <summary>
        /// The QuickMixViewModel.
        /// </summary>
        private readonly QuickMixViewModel m_quickMixViewModel = new QuickMixViewModel();

        /// <summary>
        /// Initializes a new instance of the PumpStatusViewModel class.
        /// </summary>
        /// <param name="configBo">The Pump configuration business object.</param>
        /// <param name="statusBo">The Pump status business object.</param>
        public PumpStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
            : base(configBo, statusBo)
        {
            // The child view models are configured in the constructor so they hold data before
            // OnInitialized or the first status update.
            this.UpdateConfig();
        }

        /// <summary>
        /// Gets the ExternalContactsViewModel.
        /// </summary>
        public ExternalContactsViewModel ExternalContactsViewModel
        {
            get { return this.m_externalContactsViewModel; }
        }

        /// <summary>
        /// Gets the BottlesControlViewModel.
        /// </summary>
        public BottlesControlViewModel BottlesControlViewModel
        {
            get { return this.m_bottlesControlViewModel; }
        }

        /// <summary>
        /// Gets the PumpActualsCollection.
        /// </summary>
        public PumpActualsCollection Actuals
        {
            get { return this.m_pumpActualsCollection; }
        }

        /// <summary>
        /// Gets the EmulationViewModel.
        /// </summary>
        public EmulationViewModel EmulationViewModel
        {
            get { return this.m_emulationViewModel; }
        }

        /// <summary>
        /// Gets the QuickMixViewModel.
        /// </summary>
        public QuickMixViewModel QuickMixViewModel
        {
            get { return this.m_quickMixViewModel; }
        }

        /// <summary>
        /// Create and hook up the PlugIn Device Command Sink.
        /// </summary>
        /// <returns>PumpPlugInDeviceCommandSink.</returns>
        protected override PlugInCommandSink CreateDeviceActions()
        {
            return new PumpPlugInCommandSink();
        }

        /// <summary>
        /// Called to get the device Icon. 
        /// </summary>
        /// <param name="configuration">configuration.</param>
        /// <returns>Icon object; otherwise null.</returns>
        protected override object GetDeviceIcon(Agilent.DriverBase.DriverBaseBO.IConfiguration configuration)
        {
            return new PumpDeviceIcon();
        }

        /// <summary>
        /// Update configuration.
        /// </summary>
        protected override void OnUpdateConfiguration()
        {
            base.OnUpdateConfiguration();
            this.UpdateConfig();
            // QuickMix is refreshed only here and in OnInitialized, not in UpdateConfig, because
            // it needs the status as well as the config.
            this.QuickMixViewModel.UpdateConfiguration((PumpConfig)this.ConfigBO.Config, (IPumpStatus)this.StatusBO.Status);
        }

        /// <summary>
        /// Method to update configuration.
        /// </summary>
        private void UpdateConfig()
        {
            // The cast requires a PumpConfigBO; any other config object throws
            // InvalidCastException.
            PumpConfigBO configBo = (PumpConfigBO)this.ConfigBO;
            this.ExternalContactsViewModel.UpdateConfiguration(configBo);
            this.BottlesControlViewModel.Configure(configBo);
            this.EmulationViewModel.Configure(configBo.Config);
        }

        /// <summary>
        /// Update driver status.
        /// </summary>
        protected override void OnUpdateStatus()
        {
            base.OnUpdateStatus();
            PumpStatusBO pumpStatusBo = (PumpStatusBO)this.StatusBO;
            this.BottlesControlViewModel.Update(pumpStatusBo);
            this.EmulationViewModel.UpdateStatus(pumpStatusBo.Status);
            // The first update with an empty collection builds the actual entries through Init;
            // later updates only refresh values. If Init adds nothing, every update calls Init
            // again.
            if (this.Actuals.Count == 0)
            {
                this.Actuals.Init(pumpStatusBo);
            }
            else
            {
                this.Actuals.Update(pumpStatusBo);
            }
        }

        #region Other methods

        /// <summary>
        /// Initialize.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();

            //Initialize the items
            this.ExternalContactsViewModel.UpdateConfiguration(this.ConfigBO);
            // Repeats the configuration done in the constructor, so the child view models must
            // tolerate being configured more than once.
            this.BottlesControlViewModel.Configure(this.ConfigBO);
            this.EmulationViewModel.Configure((IPumpConfig)this.ConfigBO.Config);
            // QuickMixViewModel guards its own event subscription, so configuring it here and
            // again in OnUpdateConfiguration does not add duplicate handlers.
            this.QuickMixViewModel.Configure((PumpConfig)this.ConfigBO.Config, (IPumpStatus)this.StatusBO.Status);
        }
        #endregion Other methods
    }
}

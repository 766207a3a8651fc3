/*
 * View model behind the ELSD dashboard panel: after base initialization it creates and configures
 * the command set and hands configuration and status to the lamp and balance view models. On each
 * status update it fills or refreshes the actuals collection, and on configuration updates it
 * passes the new configuration to those two view models. It also supplies the ELSD-specific status
 * bar, device header and device icon objects the base requests.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.Elsd;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Elsd
{
    public class StatusViewModel : StatusViewModelBase
    {
        #region Constructor
        public StatusViewModel(IGenericConfigBO configBo, IGenericStatusBO statusBo)
            : base(configBo, statusBo)
        {
        } 
        #endregion

        /// <summary>
        /// Sets the fiels in the class to their initial values
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            // m_elsdCommands stays null until here, so ElsdCommands returns null before
            // initialization.
            m_elsdCommands = new ElsdCommands();

            // The business objects are cast to their ELSD types; a non-ELSD object would throw
            // InvalidCastException here.
            this.ElsdCommands.Configure(DashboardPlugIn, (ElsdConfigBO)ConfigBO, (ElsdStatusBO) StatusBO);
			LampControlViewModel.SetConfiguration(((ElsdConfigBO)ConfigBO).Config, ((ElsdStatusBO)StatusBO).Status);
			BalanceControlViewModel.SetConfiguration(ConfigBO.Config, StatusBO.Status);
        }

        #region Data Model

        #region Master

        private ElsdCommands m_elsdCommands;

        private readonly ElsdActualsCollection m_actuals = new ElsdActualsCollection();

        #endregion
               
        #region ViewModels

        private readonly ElsdLampControlViewModel m_lampControlViewModel = new ElsdLampControlViewModel();

        private readonly ElsdEMFControlViewModel m_emfControlViewModel = new ElsdEMFControlViewModel();

        private readonly ElsdBalanceControlViewModel m_balanceViewModel = new ElsdBalanceControlViewModel();

		public ElsdLampControlViewModel LampControlViewModel
        {
            get { return m_lampControlViewModel; }
        }

		public EMFControlViewModel EMFControlViewModel
        {
            get { return m_emfControlViewModel; }
        }

		public ElsdBalanceControlViewModel BalanceControlViewModel
        {
            get { return m_balanceViewModel; }
        }
        
      #endregion

        public ElsdActualsCollection Actuals
        {
            get { return m_actuals; }
        }

        public ElsdCommands ElsdCommands
        {
            get
            {
                return m_elsdCommands;
            }
        }

      #endregion

        #region Overriden Methods

        protected override void OnUpdateStatus()
        {
            base.OnUpdateStatus();

			// An empty collection is filled by Init on the first update; later updates refresh the
			// existing entries. If Init adds nothing, the next update calls Init again.
			if(m_actuals.Count == 0)
			{
				m_actuals.Init(StatusBO);
			}
			else
			{
				m_actuals.Update(StatusBO);
			}
        }

        protected override void OnUpdateConfiguration()
        {
            base.OnUpdateConfiguration();

			// Passes the new configuration and current status to the lamp and balance view models.
			LampControlViewModel.UpdateConfiguration(((ElsdConfigBO)ConfigBO).Config, ((ElsdStatusBO)StatusBO).Status);
			BalanceControlViewModel.UpdateConfiguration(ConfigBO.Config, StatusBO.Status);
        }


		protected override Agilent.LCDrivers.Dashboard.ModulesUtilInterface.StatusBarInformationBase CreateStatusBarInformationViewModel(IConfiguration config, IStatus status)
        {
            return new ElsdStatusBarInformation(config, status);
        }

        protected override Agilent.LCDrivers.Dashboard.ModulesUtilInterface.DeviceHeaderInformation CreateDeviceHeaderInformation()
        {
			// The header is built from a fresh DeviceDescription on each call.
			return new Agilent.LCDrivers.Dashboard.ModulesUtilInterface.DeviceHeaderInformation(new DeviceDescription());
        }

        /// <summary>
        /// A new, empty ElsdDeviceIcon object is returned on every call; the configuration argument
        /// is not consulted.
        /// </summary>
        protected override object GetDeviceIcon(IConfiguration configuration)
        {
            return new ElsdDeviceIcon();
        }
 
        #endregion
    }
}

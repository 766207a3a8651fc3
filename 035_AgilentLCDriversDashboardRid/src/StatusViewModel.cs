using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Rid
{
    /// <summary>
    /// Status control view model class.
    /// </summary>
	internal class StatusViewModel : StatusViewModelBase
    {
        private readonly RidActualsCollection m_pumpActualsCollection = new RidActualsCollection();
        private readonly ExternalContactsViewModel m_externalContactsViewModel = new ExternalContactsViewModel();
        private readonly ToolBarButtonsViewModel m_toolBarButtonsViewModel = new ToolBarButtonsViewModel();

        /// <summary>
        /// New instance.
        /// </summary>
        public StatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo) : base(configBo, statusBo)
        {
        }

        /// <summary>
        /// External contact config panel.
        /// </summary>
        public ExternalContactsViewModel ExternalContactsViewModel
        {
            get { return m_externalContactsViewModel; }
        }

        /// <summary>
        /// ToolBar Buttons Panel.
        /// </summary>
        public ToolBarButtonsViewModel ToolBarButtonsViewModel
        {
            get { return m_toolBarButtonsViewModel; }
        }

        /// <summary>
        /// Actuals collection.
        /// </summary>
        public RidActualsCollection Actuals
        {
            get { return m_pumpActualsCollection; }
        }

        /// <summary>
        /// Initialized the status viewmodel.
        /// </summary>
        protected override void OnInitialized()
        {
            // The base runs first so ConfigBO and StatusBO are in place before the panels read
            // them.
            base.OnInitialized();

            // External Contact configuration.
            ExternalContactsViewModel.UpdateConfiguration(ConfigBO);

            // ToolBar Buttons configuration.
            ToolBarButtonsViewModel.SetConfiguration(ConfigBO.Config, (IRidStatus) StatusBO.Status);
        }

        /// <summary>
        /// update the configuration for status viewmodel.
        /// </summary>
        protected override void OnUpdateConfiguration()
        {
            base.OnUpdateConfiguration();

            // The casts assume RID business objects; other types throw here.
            RidConfigBO configBO = (RidConfigBO) ConfigBO;
            IRidStatus status = (IRidStatus) StatusBO.Status;

            // External Contact configuration.
            ExternalContactsViewModel.UpdateConfiguration(configBO);

            // ToolBar Buttons configuration.
            ToolBarButtonsViewModel.SetConfiguration(configBO.Config, status);
        }

        /// <summary>
        /// Update the status.
        /// </summary>
        protected override void OnUpdateStatus()
        {
            base.OnUpdateStatus();

            RidStatusBO statusBo = (RidStatusBO) StatusBO;

            // An empty collection means the first status update, so it is built once; later
            // updates refresh the existing entries.
            if (Actuals.Count == 0)
            {
                Actuals.Init(statusBo);
            }
            else
            {
                Actuals.Update(statusBo);
            }
        }

        /// <summary>
        /// Create shared instrument commands.
        /// </summary>
        /// <returns></returns>
        protected override PlugInCommandSink CreateDeviceActions()
        {
            // The shared command sink that the static RidDeviceActions commands used by the
            // handlers belong to.
            return new RidDeviceActions();
        }

		/// <summary>
		/// Get the valid icon for the device.
		/// </summary>
		/// <param name="configuration"></param>
		/// <returns></returns>
	    protected override object GetDeviceIcon(IConfiguration configuration)
	    {
	        // A new icon object is returned on each call, whatever the configuration.
	        return new RidDeviceIcon();
	    }
    }
}

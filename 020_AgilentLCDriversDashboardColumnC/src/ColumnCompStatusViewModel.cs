using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using StatusViewModelBase = Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.StatusViewModelBase;

namespace Agilent.LCDrivers.Dashboard.ColumnComp
{
    /// <summary>
    /// Fans the config and status business objects out to the child view models; the child view
    /// models are created with the instance and are never replaced.
    /// </summary>
    internal class ColumnCompStatusViewModel : StatusViewModelBase
    {
        public ColumnCompStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
            : base(configBo, statusBo)
        {
        }

        #region Overrides of StatusViewModelBase

        /// <summary>
        /// Creates the device actions. Derived classes should instantiate and return
        /// a properly configured DeviceActions object.
        /// </summary>
        protected override PlugInCommandSink CreateDeviceActions()
        {
            return new ColumnCompPlugInCommandSink();
        }

        /// <summary>
        /// Gets the device icon.
        /// </summary>
        /// <returns>
        /// The IDeviceIcon instance.
        /// </returns>
        protected override object GetDeviceIcon(IConfiguration configuration)
        {
            return new ColumnCompDeviceIcon();
        }

        #endregion

        /// <summary>
        /// Gets the external contacts view model.
        /// </summary>
        /// <value>The external contacts view model.</value>
        public ExternalContactsViewModel ExternalContactsViewModel
        {
            get { return mExternalContactsViewModel; }
        }

        /// <summary>
        /// Gets the valve control view model.
        /// </summary>
        /// <value>The valve control view model.</value>
        public ValveControlViewModel ValveControlViewModel
        {
            get { return mValveControlViewModel; }
        }

        /// <summary>
        /// Gets the tool bar buttons view model.
        /// </summary>
        /// <value>The tool bar buttons view model.</value>
        public ToolBarButtonsViewModel ToolBarButtonsViewModel
        {
            get { return mToolBarButtonsViewModel; }
        }

        /// <summary>
        /// Gets the column control view model.
        /// </summary>
        public ColumnControlViewModel ColumnControlViewModel
        {
            get { return mColumnControlViewModel; }
        }

        /// <summary>
        /// Access to ColumnCompActualsCollection
        /// </summary>
        public ColumnCompActualsCollection Actuals
        {
            get { return mColumnCompActualsCollection; }
        }

        /// <summary>
        /// Access to ValveTagViewModel
        /// </summary>
        public ValveTagViewModel ValveTagViewModel
        {
            get { return m_valveTagViewModel; }
        }

        /// <summary>
        /// Called when the business objects are initialized.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();

            // Casts assume the business objects are always the column compartment types; other
            // types throw InvalidCastException here.
            ColumnCompConfigBO configBo = (ColumnCompConfigBO)ConfigBO;
            ExternalContactsViewModel.UpdateConfiguration(configBo);
            ValveControlViewModel.SetConfiguration(configBo.Config, StatusBO.Status);
            ColumnControlViewModel.Configure(configBo, (ColumnCompStatusBO)StatusBO);
            // Configure is used on first initialization; later configuration changes go through
            // UpdateConfiguration instead.
            ValveTagViewModel.Configure((ColumnCompStatus)StatusBO.Status);
            // Emptying the actuals makes the next status update rebuild them from scratch through
            // Init.
            Actuals.Clear();
        }

        /// <summary>
        /// Called when the configBO has to be updated.
        /// </summary>
        protected override void OnUpdateConfiguration()
        {
            base.OnUpdateConfiguration();

            ColumnCompConfigBO configBo = (ColumnCompConfigBO)ConfigBO;
            ExternalContactsViewModel.UpdateConfiguration(configBo);
            ValveControlViewModel.UpdateConfiguration(configBo.Config, StatusBO.Status);
            ColumnControlViewModel.Configure(configBo, (ColumnCompStatusBO)StatusBO);
            // Configuration updates reuse the existing tag view model rather than configuring it
            // anew.
            ValveTagViewModel.UpdateConfiguration(configBo.Config, (ColumnCompStatus)StatusBO.Status);
            // Cleared so that actuals built for the old configuration are rebuilt on the next
            // status update.
            Actuals.Clear();
        }

        /// <summary>
        /// Called when the statusBO has to be updated.
        /// </summary>
        protected override void OnUpdateStatus()
        {
            base.OnUpdateStatus();

            ColumnCompStatusBO Bo = (ColumnCompStatusBO)StatusBO;

            ToolBarButtonsViewModel.UpdateStatus(Bo);
            ColumnControlViewModel.Update(Bo);
            ValveControlViewModel.UpdateStatus(Bo.Status);

            // An empty collection means it was never built or was cleared after a configuration
            // change, so it is populated before the values are refreshed.
            if (Actuals.Count == 0)
            {
                Actuals.Init(Bo);
            }

            // Runs on every status update, including the one that just ran Init.
            Actuals.Update(Bo);
        }

        private readonly ExternalContactsViewModel mExternalContactsViewModel = new ExternalContactsViewModel();
        private readonly ValveControlViewModel mValveControlViewModel = new ValveControlViewModel();
        private readonly ToolBarButtonsViewModel mToolBarButtonsViewModel = new ToolBarButtonsViewModel();
        private readonly ColumnControlViewModel mColumnControlViewModel = new ColumnControlViewModel();
        /// <summary>
        /// Shared through the Actuals property and cleared on every initialization and
        /// configuration update.
        /// </summary>
        private readonly ColumnCompActualsCollection mColumnCompActualsCollection = new ColumnCompActualsCollection();
        private readonly ValveTagViewModel m_valveTagViewModel = new ValveTagViewModel();
    }
}

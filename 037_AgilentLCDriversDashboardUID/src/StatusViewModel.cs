/*
 * Status view model for this module that plugs its icon, actions and child view models into the
 * StatusViewModelBase lifecycle. On initialization it builds the actuals list and wires the
 * external-contact, analog-out and voltage-out view models to the configuration and status
 * objects. On configuration updates it rebuilds the actuals and refreshes analog out. On status
 * updates it pushes the new status into the actuals.
 */
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.UID
{
    class StatusViewModel : StatusViewModelBase
    {
        private readonly UidActualsCollection m_actuals = new UidActualsCollection();
        private readonly ExternalContactsViewModel m_externalContatcsViewModel = new ExternalContactsViewModel();
        private readonly AnalogOutViewModel m_analogOutViewModel = new AnalogOutViewModel();
        private readonly VoltageOutViewModel m_voltageOutViewModel = new VoltageOutViewModel();

        public StatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
            : base(configBo, statusBo)
        {
        }

        protected override object GetDeviceIcon(IConfiguration configuration)
        {
            return new UidDeviceIcon();
        }

        protected override PlugInCommandSink CreateDeviceActions()
        {
            return new UIDDeviceActions();
        }

        /// <summary>
        /// The base runs first. The casts assume ConfigBO.Config and StatusBO.Status are the UID
        /// types and throw InvalidCastException otherwise. The child view models subscribe to
        /// status events here, and ExternalContactsViewModel.Configure appends entries, so this
        /// path must run only once.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            m_actuals.Init(StatusBO);
            ExternalContatcsViewModel.Configure((IUIDConfiguration)ConfigBO.Config, (IUIDStatus)StatusBO.Status);
            AnalogOutViewModel.SetConfiguration((IUIDConfiguration)ConfigBO.Config, (IUIDStatus)StatusBO.Status);
            VoltageOutViewModel.SetConfiguration((IUIDConfiguration)ConfigBO.Config, (IUIDStatus)StatusBO.Status);
        }

        /// <summary>
        /// Only analog out is refreshed here; the external-contact and voltage-out view models are
        /// not reconfigured.
        /// </summary>
        protected override void OnUpdateConfiguration()
        {
            base.OnUpdateConfiguration();
            m_actuals.Init(StatusBO);
            AnalogOutViewModel.UpdateConfiguration((IUIDConfiguration)ConfigBO.Config, (IUIDStatus)StatusBO.Status);
        }

        protected override void OnUpdateStatus()
        {
            base.OnUpdateStatus();
            var status = (UIDStatusBO) StatusBO;
            m_actuals.Update(status);
        }

        public UidActualsCollection Actuals
        {
            get { return m_actuals; }
        }

        public ExternalContactsViewModel ExternalContatcsViewModel
        {
            get
            {
                return m_externalContatcsViewModel;
            }
        }

        public AnalogOutViewModel AnalogOutViewModel
        {
            get
            {
                return m_analogOutViewModel;
            }
        }

        public VoltageOutViewModel VoltageOutViewModel
        {
            get { return m_voltageOutViewModel; }
        }
    }
}

/*
 * Drives the variable wavelength detector's dashboard status. The base class receives the config
 * and status objects; this class supplies the detector's menu actions and icon. It pushes the
 * current configuration and status into five child view models that live as long as it does.
 * Configure runs after initialization and again on every configuration update, so the children are
 * refreshed in place rather than replaced, and anything bound to them keeps the same objects.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using StatusViewModelBase = Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.StatusViewModelBase;

namespace Agilent.LCDrivers.Dashboard.Vwd
{
    /// <summary>
    /// Status view model of the variable wavelength detector: it creates the child view models
    /// once and configures them from the detector's configuration and status.
    /// </summary>
    public class StatusViewModel : StatusViewModelBase, IVwdStatusViewModel
    {
        /// <summary>
        /// These are readonly and created with the instance, so the properties below always return
        /// the same five objects.
        /// </summary>
        readonly ExternalContactsViewModel mExternalContactsViewModel = new ExternalContactsViewModel();
        readonly LampControlViewModel mLampControlViewModel = new LampControlViewModel();
        readonly BalanceControlViewModel mBalanceControlViewModel = new BalanceControlViewModel();
        readonly LampTagViewModel mLampTagViewModel = new LampTagViewModel();
        readonly CellTagViewModel mCellTagViewModel = new CellTagViewModel();

        public StatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo) : base(configBo, statusBo)
        {
        }

        protected override PlugInCommandSink CreateDeviceActions()
        {
            return new VwdDeviceActions();
        }

        protected override object GetDeviceIcon(IConfiguration configuration)
        {
            // Returns a new, empty VwdDeviceIcon on every call, whatever configuration is passed.
            return new VwdDeviceIcon();
        }

        public ExternalContactsViewModel ExternalContactsViewModel { get { return mExternalContactsViewModel; } }
        public IMultipleStateIconViewModel LampControlViewModel { get { return mLampControlViewModel; } }
        public BalanceControlViewModel BalanceControlViewModel { get { return mBalanceControlViewModel; } }
        public LampTagViewModel LampTagViewModel { get { return mLampTagViewModel; } }
        public CellTagViewModel CellTagViewModel { get { return mCellTagViewModel; } }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            Configure();
        }

        protected override void OnUpdateConfiguration()
        {
            base.OnUpdateConfiguration();
            Configure();
        }

        void Configure()
        {
            ExternalContactsViewModel.UpdateConfiguration(ConfigBO);
            mLampControlViewModel.SetConfiguration(ConfigBO.Config, StatusBO.Status);
            mBalanceControlViewModel.SetConfiguration(ConfigBO.Config, StatusBO.Status);
            // The casts expect the base objects to be VwdConfigBO and VwdStatusBO, and other types
            // throw InvalidCastException. External contacts receive only the config object, lamp
            // and balance receive the raw Config and Status, and the tag models receive the typed
            // objects.
            mLampTagViewModel.Configure((VwdConfigBO)ConfigBO, (VwdStatusBO)StatusBO);
            mCellTagViewModel.Configure((VwdConfigBO)ConfigBO, (VwdStatusBO)StatusBO);
        }

        /// <summary>
        /// These explicit interface implementations hand out the same child instances as the public
        /// properties, typed as their interfaces.
        /// </summary>
        IExternalContactsViewModel IVwdStatusViewModel.ExternalContactsViewModel { get { return ExternalContactsViewModel; } }
        IMultipleStateIconViewModel IVwdStatusViewModel.BalanceControlViewModel { get { return BalanceControlViewModel; } }
        ILampTagViewModel IVwdStatusViewModel.LampTagViewModel { get { return LampTagViewModel; } }
        ICellTagViewModel IVwdStatusViewModel.CellTagViewModel { get { return CellTagViewModel; } }
    }

    public class VwdDeviceIcon
    {
    }
}

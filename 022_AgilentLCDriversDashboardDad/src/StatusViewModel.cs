/*
 * Builds the Dad module's dashboard status view model on top of StatusViewModelBase and exposes
 * its child view models through IDadStatusViewModel. The children are created together with the
 * object. OnInitialized and OnUpdateConfiguration pass each child the current config and status
 * business objects, while OnUpdateStatus refreshes only the spectra and the signal actuals. Each
 * of these three overrides calls its base implementation first.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;
using System.Windows;
using StatusViewModelBase = Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.StatusViewModelBase;

namespace Agilent.LCDrivers.Dashboard.Dad
{
    /// <summary>
    /// Exposes the child view models as interface types, so consumers depend on contracts rather
    /// than on the concrete classes StatusViewModel holds.
    /// </summary>
    public interface IDadStatusViewModel
    {
        IExternalContactsViewModel ExternalContactsViewModel { get; }
        IVisLampControlViewModel VisLampControlViewModel { get; }
        IUvLampControlViewModel UvLampControlViewModel { get; }
        IMultipleStateIconViewModel BalanceControlViewModel { get; }
        ICellTagViewModel CellTagViewModel { get; }
        ILampTagViewModel LampTagViewModel { get; }
    }

    /// <summary>
    /// Read-only cell tag contract in which values come as display strings with separate unit
    /// strings. Its three Visibility members let a view hide the cell panel, the tag panel and the
    /// extended details independently.
    /// </summary>
    public interface ICellTagViewModel
    {
        bool TagAvailable { get; }

        Visibility CellVisibililty { get; }
        Visibility CellTagVisibility { get; }

        string CellVolume { get; }
        string CellVolumeUnit { get; }
        string MaximumPressure { get; }
        string MaximumPressureUnit { get; }
        string OpticalPathLength { get; }
        string OpticalPathLengthUnit { get; }

        Visibility ExtendedCellInfoVisibility { get; }
        string CellName { get; }
        string CellRevision { get; }
        string ProductNumber { get; }
        string SerialNumber { get; }
        string ProductionDate { get; }
        string LastPassedTestDate { get; }
    }

    /// <summary>
    /// Implemented by LampTagViewModel, whose dependency properties back these getters.
    /// </summary>
    public interface ILampTagViewModel
    {
        bool TagAvailable { get; }

        Visibility LampTagVisibility{ get; }

        string BurnTime{ get; }
        string LastPassedTestDate { get; }
        string LastPassedTestIntensity{ get; }
        string LastPassedTestIntensityUnit{ get; }
        string BurnTimeUnit{ get; }
        string MinimumLifeTime{ get; }
        string MinimumLifeTimeUnit{ get; }
        string NumberOfIgnitions{ get; }
        string NumberOfIgnitionsUnit{ get; }
        string ProductNumber { get; }
        string SerialNumber { get; }
        string ProductionDate { get; }
    }

    public class StatusViewModel : StatusViewModelBase, IDadStatusViewModel
    {
        public StatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo) : base(configBo, statusBo)
        {
        }

        /// <summary>
        /// The base class gets its device command handler from this method, and each call returns a
        /// new DadDeviceActions.
        /// </summary>
        protected override PlugInCommandSink CreateDeviceActions()
        {
            return new DadDeviceActions();
        }

        /// <summary>
        /// Signal actuals collection: Init fills it on setup and on configuration updates, and
        /// Update refreshes it on every status update.
        /// </summary>
        DadActualsCollection mActuals = new DadActualsCollection();
        protected override object GetDeviceIcon(IConfiguration configuration)
        {
            // The capability cast assumes a Dad configuration. A device reporting
            // DeviceTypeEnum.DAD gets an MwdDeviceIcon, and every other device type gets a
            // DadDeviceIcon.
            if (((IDadDeviceCapability)configuration.DeviceCapability).SupportedDadCapabilities.DeviceType == DeviceTypeEnum.DAD)
            {
                return new MwdDeviceIcon();
            }
            else
            {
                return new DadDeviceIcon();
            }
        }

        /// <summary>
        /// The shown code creates each child view model once with this object and afterwards only
        /// reconfigures it, so bindings to these properties keep pointing at the same instances.
        /// </summary>
        ExternalContactsViewModel mExternalContactsViewModel = new ExternalContactsViewModel();
        public ExternalContactsViewModel ExternalContactsViewModel
        {
            get
            {
                return mExternalContactsViewModel;
            }
        }

        VisLampControlViewModel mVisLampControlViewModel = new VisLampControlViewModel();
        public VisLampControlViewModel VisLampControlViewModel
        {
            get
            {
                return mVisLampControlViewModel;
            }
        }

        UvLampControlViewModel mUvLampControlViewModel = new UvLampControlViewModel();
        public UvLampControlViewModel UvLampControlViewModel
        {
            get
            {
                return mUvLampControlViewModel;
            }
        }

        BalanceControlViewModel mBalanceControlViewModel = new BalanceControlViewModel();
        public BalanceControlViewModel BalanceControlViewModel
        {
            get
            {
                return mBalanceControlViewModel;
            }
        }

        public DadActualsCollection SignalActuals
        {
            get
            {
                return mActuals;
            }
        }

        DadSpectra mSpectra = new DadSpectra();
        public DadSpectra Spectra
        {
            get
            {
                return mSpectra;
            }
        }

        CellTagViewModel mCellTagViewModel = new CellTagViewModel();
        public CellTagViewModel CellTagViewModel
        {
            get
            {
                return mCellTagViewModel;
            }
        }

        LampTagViewModel mLampTagViewModel = new LampTagViewModel();
        public LampTagViewModel LampTagViewModel
        {
            get
            {
                return mLampTagViewModel;
            }
        }

        /// <summary>
        /// Runs the base setup first, then configures every child from the current config and
        /// status. The casts to DadConfigBO and DadStatusBO throw InvalidCastException if the base
        /// holds other types.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();

            var configBo = (DadConfigBO)this.ConfigBO;
            // The balance, UV lamp and visible lamp models use SetConfiguration here but
            // UpdateConfiguration on later changes, while the tag models use Configure in both
            // places.
            BalanceControlViewModel.SetConfiguration(configBo.Config, StatusBO.Status);
            ExternalContactsViewModel.UpdateConfiguration(ConfigBO);
            UvLampControlViewModel.SetConfiguration(this.ConfigBO.Config, this.StatusBO.Status);
            VisLampControlViewModel.SetConfiguration(this.ConfigBO.Config, this.StatusBO.Status);
            this.CellTagViewModel.Configure(configBo.Config, ((DadStatusBO)StatusBO).Status);
            this.LampTagViewModel.Configure(configBo, (DadStatusBO)StatusBO);
            // Init runs again on every configuration update below, so the actuals follow a changed
            // configuration.
            mActuals.Init(StatusBO);
        }

        /// <summary>
        /// Repeats the setup for a changed configuration. LampTagViewModel.Configure detaches its
        /// previous handlers before subscribing, so calling it again here does not duplicate
        /// updates for a tag it already holds.
        /// </summary>
        protected override void OnUpdateConfiguration()
        {
            base.OnUpdateConfiguration();

            var configBo = (DadConfigBO)this.ConfigBO;

            ExternalContactsViewModel.UpdateConfiguration(ConfigBO);
            this.BalanceControlViewModel.UpdateConfiguration(this.ConfigBO.Config, this.StatusBO.Status);
            this.UvLampControlViewModel.UpdateConfiguration(this.ConfigBO.Config, this.StatusBO.Status);
            this.VisLampControlViewModel.UpdateConfiguration(this.ConfigBO.Config, this.StatusBO.Status);
            this.CellTagViewModel.Configure(configBo.Config, ((DadStatusBO)StatusBO).Status);
            this.LampTagViewModel.Configure(configBo, (DadStatusBO)StatusBO);
            mActuals.Init(StatusBO); 
        }

        /// <summary>
        /// Only the spectra and the actuals are refreshed on each status update. The lamp, balance
        /// and tag models are not called here, and the lamp tag model follows its business objects
        /// through change events instead.
        /// </summary>
        protected override void OnUpdateStatus()
        {
            base.OnUpdateStatus();

            Spectra.Update((DadStatusBO)StatusBO);
            mActuals.Update(StatusBO);
        }

        
        #region IDadStatusViewModel
        /// <summary>
        /// These explicit implementations return the same concrete instances, typed as their
        /// interfaces.
        /// </summary>
        IExternalContactsViewModel IDadStatusViewModel.ExternalContactsViewModel
        {
            get { return this.ExternalContactsViewModel; }
        }

        IVisLampControlViewModel IDadStatusViewModel.VisLampControlViewModel
        {
            get
            {
                return this.VisLampControlViewModel;
            }
        }

        IUvLampControlViewModel IDadStatusViewModel.UvLampControlViewModel
        {
            get
            {
                return this.UvLampControlViewModel;
            }
        }

        IMultipleStateIconViewModel IDadStatusViewModel.BalanceControlViewModel
        {
            get { return this.BalanceControlViewModel; }
        }

        ICellTagViewModel IDadStatusViewModel.CellTagViewModel
        {
            get
            {
                return CellTagViewModel;
            }
        }

        ILampTagViewModel IDadStatusViewModel.LampTagViewModel
        {
            get
            {
                return LampTagViewModel;
            }
        }
        #endregion IDadStatusViewModel
    }

    #region DadIcon
    /// <summary>
    /// Empty types whose only shown use is as the return value of GetDeviceIcon, so an instance
    /// carries nothing but its type.
    /// </summary>
    public class DadDeviceIcon
    {
    }

    public class MwdDeviceIcon
    {
    }
    #endregion DadIcon
}

/*
 * Status view model for the FLD dashboard, driven by override hooks of its base class. On
 * initialization and on each configuration update, it passes the configuration and status objects
 * to the balance, lamp and external-contacts sub-view-models. On each status update, it fills or
 * refreshes the actuals collection. IFldStatusViewModel sees the same sub-view-models, typed as
 * interfaces.
 */
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.DashboardControlLib;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Dashboard.Fld.Properties;
using StatusViewModelBase = Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.StatusViewModelBase;

namespace Agilent.LCDrivers.Dashboard.Fld
{
	/*** Status / Control View Model ***/
	internal class StatusViewModel : StatusViewModelBase, IFldStatusViewModel
	{
		/// <summary>
		/// Backs the Actuals property; OnUpdateStatus chooses between Init and Update by its Count.
		/// </summary>
		readonly FldActualsCollection m_pumpActualsCollection = new FldActualsCollection();
        readonly ExternalContactsViewModel m_externalContactsViewModel = new ExternalContactsViewModel();
        readonly BalanceControlViewModel m_balanceControlViewModel = new BalanceControlViewModel();
		readonly LampControlViewModel m_lampControlViewModel = new LampControlViewModel();

		/// <summary>
		/// Both objects go to the base class; the hooks below read them back as ConfigBO and
		/// StatusBO.
		/// </summary>
		public StatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo) : base(configBo, statusBo)
		{
		}

        protected override void OnInitialized()
        {
            // Base initialization runs first, before the sub-view-models read the configuration
            // and status.
            base.OnInitialized();

            BalanceControlViewModel.SetConfiguration(ConfigBO.Config, StatusBO.Status);

            ExternalContactsViewModel.UpdateConfiguration(ConfigBO);

			//*** Lamps
			LampControlViewModel.SetConfiguration(ConfigBO.Config, StatusBO.Status);
        }

        protected override PlugInCommandSink CreateDeviceActions()
        {
            return new FldDeviceActions();
        }

        protected override object GetDeviceIcon(IConfiguration configuration)
        {
            return new FldDeviceIcon();
        }

        public ExternalContactsViewModel ExternalContactsViewModel { get { return m_externalContactsViewModel; } }
        public LampControlViewModel LampControlViewModel { get { return m_lampControlViewModel; } }
        public BalanceControlViewModel BalanceControlViewModel { get { return m_balanceControlViewModel; } }
        public FldActualsCollection Actuals { get { return m_pumpActualsCollection; } }

        protected override void OnUpdateConfiguration()
        {
            base.OnUpdateConfiguration();

			// A hard cast, so a configuration object that is not an FldConfigBO throws
			// InvalidCastException here.
			var fldConfig = (FldConfigBO)ConfigBO;
            ExternalContactsViewModel.UpdateConfiguration(fldConfig);
            BalanceControlViewModel.UpdateConfiguration(ConfigBO.Config, StatusBO.Status); 
            LampControlViewModel.UpdateConfiguration(fldConfig.Config, StatusBO.Status);

        }

        protected override void OnUpdateStatus()
        {
            base.OnUpdateStatus();

			// Hard cast; a status object of another type throws InvalidCastException before the
			// actuals are touched.
			var fldStatus = (FldStatusBO)StatusBO;

            // A Count of zero takes the Init path; once the collection has entries, later calls
            // take the Update path.
            if (Actuals.Count == 0)
            {
                Actuals.Init(fldStatus);
            }
            else
            {
                Actuals.Update(fldStatus);
            }
        }

        /// <summary>
        /// Explicit implementations return the same instances as the public properties, just typed
        /// as interfaces.
        /// </summary>
        IExternalContactsViewModel IFldStatusViewModel.ExternalContactsViewModel { get { return ExternalContactsViewModel; } }
        IMultipleStateIconViewModel IFldStatusViewModel.BalanceControlViewModel { get { return BalanceControlViewModel; } }
        IMultipleStateIconViewModel IFldStatusViewModel.LampControlViewModel { get { return LampControlViewModel; } }
    }
}

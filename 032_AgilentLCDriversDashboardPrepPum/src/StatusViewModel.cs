/*
 * Dashboard status view model for the prep pump cluster. It supplies the device icon, actions and
 * header through base-class factory overrides and exposes actuals, bottles and external contacts
 * for binding. On initialization it builds the bottle view models and configures external
 * contacts. A configuration update only recomputes external contact visibility. On each status
 * update it fills the actuals collection the first time and updates it afterwards.
 */
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    internal class StatusViewModel : StatusViewModelBase
    {
        private PrepPumpClusterActualsCollection m_actuals = new PrepPumpClusterActualsCollection();

        public StatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
            : base(configBo, statusBo)
        {
        }

        readonly BottlesControlViewModel m_bottlesControlViewModel = new BottlesControlViewModel();
        protected override object GetDeviceIcon(IConfiguration configuration)
        {
            return new PrepPumpClusterDeviceIcon();
        }
        protected override PlugInCommandSink CreateDeviceActions()
        {
            return new PrepPumpClusterDeviceActions();
        }
        
        protected override void OnInitialized()
        {
            base.OnInitialized();
            // Bottles are built only here, so a later configuration update does not rebuild them.
            BottlesControlViewModel.SetConfiguration(ConfigBO, StatusBO);
            ExternalContactsViewModel.UpdateConfiguration(ConfigBO);
            // Collapsed rather than Hidden, so the contacts area takes no layout space when no
            // board is installed; the cast throws if the config is not a PrepPumpClusterConfig.
            ExternalContactsViewModel.ExternalContactsVisibility = ((PrepPumpClusterConfig)ConfigBO.Config).IsAtLeastOneExternalContacBoardInstalled() ? Visibility.Visible : Visibility.Collapsed;
        }

        protected override void OnUpdateConfiguration()
        {
            base.OnUpdateConfiguration();
            ExternalContactsViewModel.ExternalContactsVisibility = ((PrepPumpClusterConfig)ConfigBO.Config).IsAtLeastOneExternalContacBoardInstalled() ? Visibility.Visible : Visibility.Collapsed;
        }

        protected override void OnUpdateStatus()
        {
            base.OnUpdateStatus();
            var prepPumpClusterBo = (PrepPumpClusterStatusBO)StatusBO;
            // An empty collection marks the first status: Init populates it from the business
            // object, and later calls update the existing entries instead.
            if (m_actuals.Count == 0)
            {
                m_actuals.Init(prepPumpClusterBo);
            }
            else
            {
                m_actuals.Update(prepPumpClusterBo);
            }
        }
        protected override Agilent.LCDrivers.Dashboard.ModulesUtilInterface.DeviceHeaderInformation CreateDeviceHeaderInformation()
        {
            return new PrepPumpClusterHeaderInformation();
        }

        public PrepPumpClusterActualsCollection Actuals
        {
            get
            {
                return m_actuals;
            }
        }

        public BottlesControlViewModel BottlesControlViewModel
        {
            get
            {
                return m_bottlesControlViewModel;
            }
        }

        readonly ExternalContactsViewModel m_externalContactsViewModel = new ExternalContactsViewModel();
        public ExternalContactsViewModel ExternalContactsViewModel
        {
            get { return m_externalContactsViewModel; }
        }
    }
}

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Rid.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Rid
{
    /// <summary>
    /// ToolBar Buttons View model calss.
    /// </summary>
    internal class ToolBarButtonsViewModel
    {
        private readonly PurgeButtonControlViewModel m_purgeButtonControlViewModel = new PurgeButtonControlViewModel();
        private readonly RecycleButtonControlViewModel m_recycleButtonControlViewModel = new RecycleButtonControlViewModel();
        private readonly SwitchHeaterControlViewModel m_switchHeaterControlViewModel = new SwitchHeaterControlViewModel();

        /// <summary>
        /// Purge button control view model instance.
        /// </summary>
        public PurgeButtonControlViewModel PurgeButtonControlViewModel
        {
            get
            {
                return m_purgeButtonControlViewModel;
            }
        }

        /// <summary>
        /// Recycle button control view model instance.
        /// </summary>
        public RecycleButtonControlViewModel RecycleButtonControlViewModel
        {
            get
            {
                return m_recycleButtonControlViewModel;
            }
        }

        /// <summary>
        /// Heater control button view model instance.
        /// </summary>
        public SwitchHeaterControlViewModel SwitchHeaterControlViewModel
        {
            get
            {
                return m_switchHeaterControlViewModel;
            }
        }

        /// <summary>
        /// Set configuraion.
        /// </summary>
        /// <param name="config"></param>
        /// <param name="status"></param>
        public void SetConfiguration(IConfiguration config, IRidStatus status)
        {
            ((IconViewModelBase) this.PurgeButtonControlViewModel).SetConfiguration(config, (IStatus) status);
            ((IconViewModelBase) this.RecycleButtonControlViewModel).SetConfiguration(config, (IStatus) status);
            // All three buttons get the same config and status, so they always reflect one device.
            this.SwitchHeaterControlViewModel.SetConfiguration(config, (IStatus) status);
        }
    }
}

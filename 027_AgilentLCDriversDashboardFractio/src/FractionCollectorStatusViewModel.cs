/*
 * Feeds the fraction collector status view with a tray-control view model and a toolbar view
 * model, both created once with the object. The constructor and every configuration update pass
 * the configuration business object to both. The toolbar also gets the status, cast to
 * IFractionCollectorStatus. Menu actions and header information come from module-specific factory
 * overrides.
 */
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using StatusViewModelBase = Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.StatusViewModelBase;

namespace Agilent.LCDrivers.Dashboard.FractionCollector
{
    /// <summary>
    /// View model of the fraction collector status view: trays, thermostat toolbar icon, header and menu actions.
    /// </summary>
    internal class FractionCollectorStatusViewModel : StatusViewModelBase
    {
        readonly FractionControlViewModel m_fractionControlViewModel = new FractionControlViewModel();
        readonly ToolBarButtonsViewModel m_toolBarButtonsViewModel = new ToolBarButtonsViewModel();

        public FractionCollectorStatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
            : base(configBo, statusBo)
        {
            FractionControlViewModel.UpdateConfig(configBo);
            // The status must implement IFractionCollectorStatus, otherwise this cast throws
            // InvalidCastException.
            ToolBarButtonsViewModel.SetConfiguration(configBo, (IFractionCollectorStatus)StatusBO.Status);
        }

        public FractionControlViewModel FractionControlViewModel
        {
            get { return m_fractionControlViewModel; }
        }

        public ToolBarButtonsViewModel ToolBarButtonsViewModel
        {
            get { return m_toolBarButtonsViewModel; }
        }

        protected override PlugInCommandSink CreateDeviceActions()
        {
            return new FractionCollectorPlugInCommandSink();
        }

        protected override object GetDeviceIcon(Agilent.DriverBase.DriverBaseBO.IConfiguration configuration)
        {
            // No device icon is supplied for this module.
            return null;
        }

        protected override DeviceHeaderInformation CreateDeviceHeaderInformation()
        {
            return new FractionCollectorHeaderInformation();
        }

        protected override void OnUpdateConfiguration()
        {
            // The base update runs before the children refresh from the current ConfigBO and
            // StatusBO.
            base.OnUpdateConfiguration();
            FractionControlViewModel.UpdateConfig(ConfigBO);
            ToolBarButtonsViewModel.UpdateConfiguration(ConfigBO, (IFractionCollectorStatus)StatusBO.Status);
        }
    }
}

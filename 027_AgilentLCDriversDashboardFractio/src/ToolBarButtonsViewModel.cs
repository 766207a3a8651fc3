/*
 * Forwards configuration and status to a single thermostat switch view model created with this
 * object. Both methods take the Config out of the config BO and pass the status unchanged.
 */
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.MenuItems.Thermostat;

using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.RapidControl.FractionCollector;
using Agilent.LCDrivers.RapidControl.FractionCollector.Actions;

namespace Agilent.LCDrivers.Dashboard.FractionCollector
{
    class ToolBarButtonsViewModel
    {
        private readonly SwitchThermostatControlViewModel m_switchThermostatControlViewModel =
            new SwitchThermostatControlViewModel();
       
        public SwitchThermostatControlViewModel SwitchThermostatControlViewModel
        {
            get { return m_switchThermostatControlViewModel; }
        }


        /// <summary>
        /// For the first configuration; the child view model receives Config, not the whole BO.
        /// </summary>
        public void SetConfiguration(DriverBase.DriverBaseBO.IGenericConfigBO iConfigBo, LCDrivers.FractionCollector.BusinessObjects.IFractionCollectorStatus status)
        {
            SwitchThermostatControlViewModel.SetConfiguration(iConfigBo.Config, status);
        }

        /// <summary>
        /// Takes the same arguments as SetConfiguration, for later configuration changes.
        /// </summary>
        public void UpdateConfiguration(DriverBase.DriverBaseBO.IGenericConfigBO iConfigBo, LCDrivers.FractionCollector.BusinessObjects.IFractionCollectorStatus status)
        {
            SwitchThermostatControlViewModel.UpdateConfiguration(iConfigBo.Config, status);
        }
    }
}

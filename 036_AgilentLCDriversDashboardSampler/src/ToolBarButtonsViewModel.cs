/*
 * Groups the sampler toolbar's three icon view models: valve, thermostat and FlexCube. Each is
 * created once with the holder and exposed read-only for binding. SetConfiguration and
 * UpdateConfiguration pass the same config and status to all three in a fixed order, thermostat
 * first.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    internal class ToolBarButtonsViewModel
    {
        /// <summary>
        /// Readonly and created with the holder, so bindings see the same instances across
        /// configuration changes.
        /// </summary>
        private readonly SwitchValveControlViewModel m_switchValveControlViewModel = new SwitchValveControlViewModel();
        public SwitchValveControlViewModel SwitchValveControlViewModel
        {
            get { return m_switchValveControlViewModel; }
        }

        private readonly SwitchThermostatControlViewModel m_switchThermostatControlViewModel = new SwitchThermostatControlViewModel();
        public SwitchThermostatControlViewModel SwitchThermostatControlViewModel
        {
            get { return m_switchThermostatControlViewModel; }
        }

        private readonly FlexCubeInstalledControlViewModel m_flexCubeInstalledViewModel = new FlexCubeInstalledControlViewModel();
        public FlexCubeInstalledControlViewModel FlexCubeInstalledControlViewModel
        {
            get { return m_flexCubeInstalledViewModel; }
        }

        public void SetConfiguration(IConfiguration config, ISamplerStatus status)
        {
            SwitchThermostatControlViewModel.SetConfiguration(config, status);          
            SwitchValveControlViewModel.SetConfiguration(config, status);
            FlexCubeInstalledControlViewModel.SetConfiguration(config, status);
        }

        /// <summary>
        /// Mirrors SetConfiguration for later changes, in the same order.
        /// </summary>
        public void UpdateConfiguration(IConfiguration config, ISamplerStatus status)
        {
            SwitchThermostatControlViewModel.UpdateConfiguration(config, status);
            SwitchValveControlViewModel.UpdateConfiguration(config, status);
            FlexCubeInstalledControlViewModel.UpdateConfiguration(config, status);
        }
    }
}

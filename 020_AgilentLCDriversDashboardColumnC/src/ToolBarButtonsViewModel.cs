using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;


namespace Agilent.LCDrivers.Dashboard.ColumnComp
{
    /// <summary>
    /// This class performs the Model to ViewModel convertions for all the Plugin's Status controls that are in the toolBar
    /// </summary>
    internal class ToolBarButtonsViewModel
    {
        /// <summary>
        /// Updates the status.
        /// </summary>
        /// <param name="genericStatusBo">The generic status BO.</param>
        public void UpdateStatus(IGenericStatusBO genericStatusBo)
        {
            m_switchThermostatControlViewModel.UpdateStatus(genericStatusBo);
        }

        /// <summary>
        /// SwitchThermostat ViewModel
        /// </summary>
        public SwitchThermostatControlViewModel SwitchThermostatControlViewModel
        {
            get { return m_switchThermostatControlViewModel; }
        }

        /// <summary>
        /// SwitchThermostat ViewModel
        /// </summary>
        private readonly SwitchThermostatControlViewModel m_switchThermostatControlViewModel = new SwitchThermostatControlViewModel();
    }
}

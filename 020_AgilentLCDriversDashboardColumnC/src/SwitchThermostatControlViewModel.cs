/*
 * Drives the thermostat toolbar icon from column compartment status. UpdateStatus reads
 * ThermostatOn from the status and turns it into icon visibility and an on or off tool tip.
 */
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.Dashboard.ColumnComp.Properties;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.ColumnComp
{
    /// <summary>
    /// Toolbar icon for the thermostat: ThermostatOn and the tool tip follow the status.
    /// </summary>
    internal class SwitchThermostatControlViewModel : IconViewModelBase
    {
        /// <summary>
        /// Starts as Collapsed, so the icon stays hidden until the first status arrives.
        /// </summary>
        private Visibility m_thermostatOn = Visibility.Collapsed;

        public Visibility ThermostatOn
        {
            get { return m_thermostatOn; }
            private set
            {
                // A change is raised only when the value really differs. Repeating the same status
                // sends no notification.
                if (m_thermostatOn != value)
                {
                    m_thermostatOn = value;
                    OnPropertyChanged("ThermostatOn");
                }
            }
        }

        public void UpdateStatus(IGenericStatusBO genericStatusBo)
        {
            // The cast throws InvalidCastException if Status is not a ColumnCompStatus.
            bool thermostatOn = ((ColumnCompStatus)genericStatusBo.Status).ThermostatOn;
            ThermostatOn = thermostatOn ? Visibility.Visible : Visibility.Collapsed;
            // This runs on every call, even when the thermostat state has not changed.
            ToolTip = thermostatOn ? Resources.SwitchTermostateOnText : Resources.SwitchTermostateOffText;
        }
    }
}

/*
 * Drives the thermostat toolbar icon of the fraction collector from configuration and status. The
 * initial and the update configuration paths both end in UpdateConfigurationInformation. It shows
 * or hides the icon by whether a thermostat is installed, and attaches or detaches a single status
 * listener. While the listener is attached, changes of ThermostatPowerOn set ThermostatOn and the
 * tooltip.
 */
using System.ComponentModel;
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.FractionCollector.Properties;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.MenuItems.Thermostat
{
    /// <summary>
    /// Toolbar icon of the fraction collector's thermostat: hidden when no thermostat is installed,
    /// ThermostatOn follows the thermostat's power state in the status.
    /// </summary>
    public class SwitchThermostatControlViewModel : IconViewModelBase
    {
        private Visibility m_thermostatOn = Visibility.Collapsed;
        public Visibility ThermostatOn
        {
            get { return m_thermostatOn; }
            private set
            {
                // Raises the change notification only when the value really differs.
                if (m_thermostatOn != value)
                {
                    m_thermostatOn = value;
                    OnPropertyChanged("ThermostatOn");
                }
            }
        }

        protected override void OnSetConfiguration(IConfiguration config, IStatus status)
        {
            base.OnSetConfiguration(config, status);
            UpdateConfigurationInformation(config, status);
        }

        protected override void OnUpdateConfiguration(IConfiguration config, IStatus status)
        {
            base.OnUpdateConfiguration(config, status);
            UpdateConfigurationInformation(config, status);
        }

        /// <summary>
        /// Keeps at most one status_PropertyChanged subscription across repeated configuration
        /// updates, and lets the handler be removed when the thermostat is no longer installed.
        /// </summary>
        private bool m_isStatusChangedEventConnected;
        private void UpdateConfigurationInformation(IConfiguration config, IStatus status)
        {
            // The config must be an IFractionCollectorConfiguration, or the cast throws.
            if (!((IFractionCollectorConfiguration)config).IsThermostatInstalled)
            {
                Visibility = Visibility.Collapsed;
                if (m_isStatusChangedEventConnected)
                {
                    m_isStatusChangedEventConnected = false;
                    status.PropertyChanged -= status_PropertyChanged;
                }
            }
            else
            {
                Visibility = Visibility.Visible;
                if (!m_isStatusChangedEventConnected)
                {
                    m_isStatusChangedEventConnected = true;
                    status.PropertyChanged += status_PropertyChanged;
                }
                // Syncs the icon at once, because the listener reacts only to later changes.
                ThermostatOnChanged((IFractionCollectorStatus)status);
            }
        }

        void status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other status properties are ignored; sender is the status object that raised the
            // event.
            if (e.PropertyName == "ThermostatPowerOn")
            {
                ThermostatOnChanged((IFractionCollectorStatus)sender);
            }
        }

        private void ThermostatOnChanged(IFractionCollectorStatus status)
        {
            // Power on gives Visible with the on text; power off gives Collapsed with the off
            // text.
            ThermostatOn = status.ThermostatPowerOn ? Visibility.Visible : Visibility.Collapsed;
            ToolTip = status.ThermostatPowerOn ? Resources.ThermostatOnText : Resources.ThermostatOffText;
        }
    }
}

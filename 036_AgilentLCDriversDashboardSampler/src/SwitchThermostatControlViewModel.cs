/*
 * Drives the thermostat toolbar icon. The whole icon shows only when the config reports a
 * thermostat. A separate ThermostatOn visibility and the tooltip follow the status's
 * ThermostatPowerOn. Both configuration entry points call UpdateConfigurationInformation, which
 * attaches the status handler when a thermostat appears and detaches it when it goes. Only
 * ThermostatPowerOn property changes reach ThermostadOnChanged.
 */
using System.ComponentModel;
using System.Windows;
using Agilent.LCDrivers.Dashboard.Sampler.Properties;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    internal class SwitchThermostatControlViewModel : IconViewModelBase
    {
        /// <summary>
        /// Starts Collapsed and stays so until a ThermostatPowerOn change arrives; configuring
        /// alone does not set it.
        /// </summary>
        private Visibility m_isThermostatOnVisble = Visibility.Collapsed;
        public Visibility ThermostatOn
        {
            get { return m_isThermostatOnVisble; }
            private set
            {
                // Raising the notification only on an actual change avoids redundant binding
                // updates when the status repeats a value.
                if (m_isThermostatOnVisble != value)
                {
                    m_isThermostatOnVisble = value;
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
        /// Keeps the handler from being attached twice, or detached when it was never attached,
        /// when configuration is applied repeatedly.
        /// </summary>
        private bool m_isStatusChangedEventConnected;
        private void UpdateConfigurationInformation(IConfiguration config, IStatus status)
        {
            if (!((ISamplerConfiguration)config).IsThermostatInstalled)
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
            }
        }

        void status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other status properties are ignored. The sender is cast to ISamplerStatus, so the
            // event must come from a sampler status.
            if (e.PropertyName == "ThermostatPowerOn")
            {
                ThermostadOnChanged((ISamplerStatus)sender);
            }
        }

        private void ThermostadOnChanged(ISamplerStatus status)
        {
            if (status.ThermostatPowerOn)
            {
                ThermostatOn = Visibility.Visible;
                ToolTip = Resources.ThermostatOnText;
            }
            else
            {
                ThermostatOn = Visibility.Collapsed;
                ToolTip = Resources.ThermostatOffText;
            }
        }
    }
}

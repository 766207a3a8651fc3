/*
 * Offers thermostat on and off dashboard actions, of which at most one is visible. Init runs on
 * initialization and on every configuration update. It subscribes to status changes when a
 * thermostat is installed, unsubscribes otherwise, and recomputes visibility. SetVisibility
 * collapses both items when there is no thermostat. With one, each subclass's GetVisibility reads
 * ThermostatPowerOn, so the on item shows while power is off and the off item while it is on.
 */
using System.Windows;
using System.Windows.Input;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Sampler.Actions;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.Properties;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    public abstract class SwitchThermostatDeviceAction : DashboardDeviceAction
    {
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);
            Init();
        }

        protected override void OnUpdateConfiguration()
        {
            base.OnUpdateConfiguration();
            Init();
        }

        private void Init()
        {
            // Every status property change, not only ThermostatPowerOn, triggers a recompute; for
            // unrelated properties the result is the same.
            if (((SamplerConfig)Configuration).IsThermostatInstalled)
            {
                Status.PropertyChanged += Status_PropertyChanged;
            }
            else
            {
                Status.PropertyChanged -= Status_PropertyChanged;
            }
            SetVisibility();
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            SetVisibility();
        }

        private void SetVisibility()
        {
            // Re-checked on each call, so a status event cannot show an item after the config lost
            // its thermostat.
            if (((SamplerConfig)Configuration).IsThermostatInstalled)
            {
                Visibility = GetVisibility((ISamplerStatus)Status);                
            }
            else
            {
                Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Returns the item's visibility for the given status; consulted only when a thermostat is
        /// installed.
        /// </summary>
        protected abstract Visibility GetVisibility(ISamplerStatus iSamplerStatus);
    }

    public class SwitchThermostatOnDeviceAction : SwitchThermostatDeviceAction
    {       
        public override ICommand Command
        {
            get { return SamplerPlugInCommandSink.SwitchThermostatControlOnCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchThermostatOnItem();
        }

        protected override Visibility GetVisibility(ISamplerStatus samplerStatus)
        {
            if (!samplerStatus.ThermostatPowerOn)
            {
                return Visibility.Visible;
            }
            return Visibility.Collapsed;
        }
    }

    public class SwitchThermostatOffDeviceAction : SwitchThermostatDeviceAction
    {
        public override ICommand Command
        {
            get { return SamplerPlugInCommandSink.SwitchThermostatControlOffCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchThermostatOffItem();
        }

        protected override Visibility GetVisibility(ISamplerStatus samplerStatus)
        {
            // Example: ThermostatPowerOn false collapses this off item, while the on item above
            // returns Visible.
            if (!samplerStatus.ThermostatPowerOn)
            {
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }
    }
}

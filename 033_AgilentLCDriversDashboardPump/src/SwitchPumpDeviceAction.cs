using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Pump.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using ICommand = System.Windows.Input.ICommand;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    /// <summary>
    /// Action class for switching On/Off the pump using the On/Off button in the device control area.
    /// </summary>
    public abstract class SwitchPumpDeviceAction : DashboardDeviceAction
    {
        /// <summary>
        /// Initialize item ID, translated text, tool-tip, image, and switches on the enable property.
        /// </summary>
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            // The cast goes through the concrete PumpStatus type, so a status object that only
            // implements IPumpStatus throws InvalidCastException here.
            IPumpStatus pumpStatus = (PumpStatus)statusBo.Status;
            // Subscribing before the first visibility update means a power change arriving in
            // between is still picked up by the handler.
            pumpStatus.PropertyChanged += this.PumpStatusPropertyChanged;

            // Sets the initial state; without it the button keeps its default visibility until the
            // first PumpPower change.
            PumpPowerChangeVisibility(pumpStatus);
        }

        /// <summary>
        /// Invoked when a Property on the associated PumpStatus is changed.
        /// </summary>
        /// <param name="sender">The PumpStatus that was changed.</param>
        /// <param name="e">Describes the Property that changed.</param>
        private void PumpStatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only PumpPower changes affect the On/Off buttons; other status properties are
            // ignored to avoid needless visibility updates.
            if (e.PropertyName == "PumpPower")
            {
                this.PumpPowerChangeVisibility((IPumpStatus)sender);
            }
        }

        /// <summary>
        /// Update the visibility properties of the device action.
        /// Hide the Off-action when Power is off, hide the On-action when Power is on.
        /// </summary>
        protected abstract void PumpPowerChangeVisibility(IPumpStatus pumpStatus);
    }

    /// <summary>
    /// Action class for switching On the pump using the On button in the device control area.
    /// </summary>
    public class SwitchPumpOnDeviceAction : SwitchPumpDeviceAction
    {
        /// <summary>
        /// The ICommand used to set the item executing the action.
        /// </summary>
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.SwitchPumpOnCommand; }
        }

        /// <summary>
        /// Creates a ItemBase, the item to execute when calling the Command.
        /// </summary>
        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchPowerOnItem();
        }

        /// <summary>
        /// Update the visibility properties of the device action.
        /// Hide the On-action when Power is on, otherwise show it.
        /// </summary>
        protected override void PumpPowerChangeVisibility(IPumpStatus pumpStatus)
        {
            // Any power state other than On, including unknown states, shows the On button, so
            // exactly one of On/Off is visible at a time.
            this.Visibility = (pumpStatus.PumpPower == PumpPowerEnum.On)
                                  ? Visibility.Collapsed
                                  : Visibility.Visible;
        }
    }

    /// <summary>
    /// Action class for switching Off the pump using the Off button in the device control area.
    /// </summary>
    public class SwitchPumpOffDeviceAction : SwitchPumpDeviceAction
    {
        /// <summary>
        /// The ICommand used to set the item executing the action.
        /// </summary>
        public override ICommand Command
        {
            get { return PumpPlugInCommandSink.SwitchPumpOffCommand; }
        }

        /// <summary>
        /// Creates a ItemBase, the item to execute when calling the Command.
        /// </summary>
        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchPowerOffItem();
        }

        /// <summary>
        /// Update the visibility properties of the device action.
        /// Show the Off-action when Power is on, otherwise hide it.
        /// </summary>
        protected override void PumpPowerChangeVisibility(IPumpStatus pumpStatus)
        {
            // Mirror of the On action: visible only while PumpPower is On, so the two buttons
            // never show together.
            this.Visibility = (pumpStatus.PumpPower == PumpPowerEnum.On)
                                  ? Visibility.Visible
                                  : Visibility.Collapsed;
        }
    }
}

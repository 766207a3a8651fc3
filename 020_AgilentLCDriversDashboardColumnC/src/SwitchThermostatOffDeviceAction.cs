using System.Windows;
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.ColumnComp.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using System.ComponentModel;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.ColumnComp
{
    /// <summary>
    /// Column compartment SwitchThermostatOff action.
    /// </summary>
    public class SwitchThermostatOffDeviceAction : DashboardDeviceAction
    {

        /// <summary>
        /// Gets the ICommand scenario for action
        /// </summary>
        /// <value>The command.</value>
        public override ICommand Command
        {
            get { return ColumnCompPlugInCommandSink.SwitchThermostatOffCommand; }
        }

        /// <summary>
        /// Hook method for derived classes to create a properly configured ItemBase for 
        /// the Remote Control Driver Base Framework.
        /// </summary>
        /// <returns>The created ItemBase.</returns>
        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchThermostatOffItem();
        }

        /// <summary>
        /// Initializes the remote control items.
        /// Every time is called, the PropertyChanged event is fired.
        /// This should be taken into account when implementing on derived classes.
        /// </summary>
        /// <param name="configBo">The configuration business object.</param>
        /// <param name="statusBo">The status business object.</param>
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            // Hidden until the current ThermostatOn value is read below.
            Visibility = Visibility.Collapsed;

            ((ColumnCompStatus)statusBo.Status).PropertyChanged += delegate(object s, PropertyChangedEventArgs e)
                                                   {
                                                       // Only ThermostatOn changes matter here; the sender
                                                       // must be a ColumnCompStatus for the cast.
                                                       if (e.PropertyName == "ThermostatOn")
                                                           Visibility =
                                                               UpdateVisibility(((ColumnCompStatus)s).ThermostatOn);
                                                   };

            // Applied after subscribing, so the visible state is correct before any change
            // arrives.
            Visibility = UpdateVisibility(((ColumnCompStatus)statusBo.Status).ThermostatOn);
        }

        /// <summary>
        /// Always the inverse of the on action, so exactly one of the two is visible: ThermostatOn
        /// true makes the on action Collapsed, which makes this one Visible.
        /// </summary>
        private static Visibility UpdateVisibility(bool thermostatOn)
        {
            if (SwitchThermostatOnDeviceAction.UpdateVisibility(thermostatOn) != Visibility.Collapsed)
            {
                return Visibility.Collapsed;
            }

            return Visibility.Visible;
        }
    }
}

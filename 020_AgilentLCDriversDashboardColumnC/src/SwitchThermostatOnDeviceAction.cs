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
    /// Column compartment SwitchThermostatOn action.
    /// </summary>
    public class SwitchThermostatOnDeviceAction : DashboardDeviceAction
    {

        /// <summary>
        /// Gets the ICommand scenario for action
        /// </summary>
        /// <value>The command.</value>
        public override ICommand Command
        {
            get { return ColumnCompPlugInCommandSink.SwitchThermostatOnCommand; }
        }

        /// <summary>
        /// Hook method for derived classes to create a properly configured ItemBase for 
        /// the Remote Control Driver Base Framework.
        /// </summary>
        /// <returns>The created ItemBase.</returns>
        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchThermostatOnItem();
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

            // Stays hidden until the current ThermostatOn value has been read below, so the action
            // is not shown in the wrong state while the handler is being wired.
            Visibility = Visibility.Collapsed;

            ((ColumnCompStatus)statusBo.Status).PropertyChanged += delegate(object s, PropertyChangedEventArgs e)
                                                   {
                                                       // Only ThermostatOn changes affect this action;
                                                       // other status properties are ignored. The sender is
                                                       // cast back to ColumnCompStatus, so the event must
                                                       // come from that type.
                                                       if (e.PropertyName == "ThermostatOn")
                                                           Visibility =
                                                               UpdateVisibility(((ColumnCompStatus) s).ThermostatOn);
                                                   };

            // Sets the initial state after subscribing, so a change raised in between is not lost;
            // the handler alone would leave the action stale until the next change.
            Visibility = UpdateVisibility(((ColumnCompStatus)statusBo.Status).ThermostatOn);
        }

        /// <summary>
        /// Internal so the off action can derive its state from this one. The on action is shown
        /// only while the thermostat is off: ThermostatOn true gives Collapsed, false gives
        /// Visible.
        /// </summary>
        internal static Visibility UpdateVisibility(bool thermostatOn)
        {
            if (thermostatOn)
            {
                return Visibility.Collapsed;
            }

            return Visibility.Visible;
        }
    }
}

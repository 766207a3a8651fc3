using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.ColumnComp.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.ColumnComp
{
    /// <summary>
    /// Column compartment SwitchValveToPosition action.
    /// </summary>
    public class SwitchValveToPositionDeviceAction : DashboardDeviceAction
    {

        /// <summary>
        /// Gets the ICommand scenario for action
        /// </summary>
        /// <value>The command.</value>
        public override ICommand Command
        {
            // The command comes from the plug-in's command sink; unlike the thermostat actions
            // this one sets no visibility of its own.
            get { return ColumnCompPlugInCommandSink.SwitchValveToPositionCommand; }
        }

        /// <summary>
        /// Hook method for derived classes to create a properly configured ItemBase for 
        /// the Remote Control Driver Base Framework.
        /// </summary>
        /// <returns>The created ItemBase.</returns>
        protected override ItemBase CreateDeviceAction()
        {
            // Uses SetColumnCompPosItem as the framework item for moving the valve.
            return new SetColumnCompPosItem();
        }
    }
}

using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Rid.Actions;
using System.Windows;
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Rid
{
    /// <summary>
    /// User interface command action to switch heater on.
    /// </summary>
    public class SwitchHeaterOnDeviceAction : DashboardDeviceAction
    {
        /// <summary>
        /// Shared command to switch the heater on.
        /// </summary>
        public override ICommand Command
        {
            get
            {
                // Using static command here for efficiency. One instance of this class per device. May be many instances of this class in application.
                return RidDeviceActions.SwitchHeaterOnCommand;
            }
        }

        /// <summary>
        /// Create a shared rid device action.
        /// </summary>
        /// <returns></returns>
        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchHeaterOnItem();
        }

        /// <summary>
        /// Overload this to mainipulate the IRapidElements or IGenericUIElements after received.
        /// </summary>
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);

            // The cast assumes the status object is a RidStatus; any other status type throws
            // here.
            RidStatus status = (RidStatus)statusBo.Status;

            // The handler stays subscribed for the life of the status object, so each call of this
            // method adds another one.
            status.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "HeaterOn")
                {
                    // The sender is the status object raised the event, so the value read here is
                    // always the current one.
                    Visibility = GetVisibility(((RidStatus) s).HeaterOn);
                }
            };

            // Sets the starting visibility, because the handler above only runs after the next
            // HeaterOn change.
            Visibility = GetVisibility(status.HeaterOn);
        }

        private static Visibility GetVisibility(bool heaterOn)
        {
            // Shown only while the heater is off, so exactly one of the on and off actions is
            // visible at a time.
            return heaterOn ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}

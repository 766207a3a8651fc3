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
    /// User interface command action to switch heater off.
    /// </summary>
    public class SwitchHeaterOffDeviceAction : DashboardDeviceAction
    {
        /// <summary>
        /// Shared command to switch the heater off.
        /// </summary>
        public override ICommand Command
        {
            get
            {
                // Using static command here for efficiency. One instance of this class per device. May be many instances of this class in application.
                return RidDeviceActions.SwitchHeaterOffCommand;
            }
        }

        /// <summary>
        /// Create a shared rid device action.
        /// </summary>
        /// <returns></returns>
        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchHeaterOffItem();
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
                    Visibility = GetVisibility(((RidStatus) s).HeaterOn);
                }
            };

            // Sets the starting visibility, because the handler above only runs after the next
            // HeaterOn change.
            Visibility = GetVisibility(status.HeaterOn);
        }

        private static Visibility GetVisibility(bool heaterOn)
        {
            // Shown only while the heater is on, the mirror of the switch-on action.
            return heaterOn ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}

/*
 * Drives a three-colour status icon from the ELSD status. The icon is yellow whenever the device
 * is not connected. It is red while the device is connected and Balancing is true, and green while
 * connected and not balancing.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Elsd
{
    public class ElsdBalanceControlViewModel : MultipleStateIconViewModel
    {
        protected override void OnSetConfiguration(IConfiguration config,
                                                   IStatus status)
        {
            base.OnSetConfiguration(config, status);
            var elsdStatus = (ElsdStatus) status;
            elsdStatus.PropertyChanged += Status_PropertyChanged;
            // Runs the handler once with null event arguments so the icon shows the current state
            // at once instead of waiting for the first change.
            Status_PropertyChanged(status, null);
        }
        
        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Uses only the sender and ignores the event arguments, so the null passed from
            // OnSetConfiguration is accepted.
            var elsdStatus = (ElsdStatus) sender;
            if (elsdStatus.ConnectionState == DeviceConnectionStates.STATE_CONNECTED)
            {
                MultipleStateIconState = elsdStatus.Balancing
                                ? MultipleStateIconStateEnum.RedState
                                : MultipleStateIconStateEnum.GreenState;
            }
            else
            {
                MultipleStateIconState = MultipleStateIconStateEnum.YellowState;
            }
        }
    }
}

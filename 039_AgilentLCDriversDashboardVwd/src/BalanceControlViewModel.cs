/*
 * Drives a multi-state icon from the detector status. The icon is gold while a connected device
 * reports balancing and gray otherwise. After the base configuration runs, it subscribes to status
 * changes and evaluates once at once.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Vwd
{
    public class BalanceControlViewModel : MultipleStateIconViewModel
    {
        protected override void OnSetConfiguration(IConfiguration config, IStatus status)
        {
            base.OnSetConfiguration(config, status);

            IVwdStatus vwdStatus = (IVwdStatus)status;
            vwdStatus.PropertyChanged += Status_PropertyChanged;
            // Passing null event args works because the handler reads only the sender, never the
            // property name, and it recomputes on any change.
            Status_PropertyChanged(status, null);
        }

        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IVwdStatus status = (IVwdStatus)sender;
            if (status.ConnectionState == DeviceConnectionStates.Connected)
            {
                MultipleStateIconState = status.Balancing ? MultipleStateIconStateEnum.Gold : MultipleStateIconStateEnum.Gray;
            }
            else
            {
                MultipleStateIconState = MultipleStateIconStateEnum.Gray;
            }
        }
    }
}

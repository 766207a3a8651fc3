/*
 * Colors a multi-state icon from the detector's UV lamp state. Deuterium shows green, tungsten
 * gold, and off gray; any other lamp state also shows green, and a device that is not connected
 * always shows gray. It subscribes to every status property change after base configuration and
 * evaluates once immediately.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Vwd
{
    internal class LampControlViewModel : MultipleStateIconViewModel
    {
        protected override void OnSetConfiguration(IConfiguration config, IStatus status)
        {
            base.OnSetConfiguration(config, status);

            // The lambda recomputes the icon on every status change regardless of which property
            // changed.
            status.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler((s , e) => UpdateStatus((IStatus)s));

            UpdateStatus(status);
        }

        private void UpdateStatus(IStatus status)
        {
            // The status must be a concrete VwdStatus, or the cast throws InvalidCastException.
            VwdStatus vwdStatus = (VwdStatus)status;
            if (vwdStatus.ConnectionState == DeviceConnectionStates.Connected)
            {
                switch (vwdStatus.UVLampState)
                {
                    case VwdLampStateEnum.Deuterium:
                        MultipleStateIconState = MultipleStateIconStateEnum.Green;
                        break;
                    case VwdLampStateEnum.Off:
                        MultipleStateIconState = MultipleStateIconStateEnum.Gray;
                        break;
                    case VwdLampStateEnum.Tungsten:
                        MultipleStateIconState = MultipleStateIconStateEnum.Gold;
                        break;
                    // Lamp states other than the three named ones fall back to green.
                    default:
                        MultipleStateIconState = MultipleStateIconStateEnum.Green;
                        break;
                }
            }
            else
            {
                MultipleStateIconState = MultipleStateIconStateEnum.Gray;
            }
        }

    }
}

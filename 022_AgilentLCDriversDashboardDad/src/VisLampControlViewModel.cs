/*
 * Drives the dashboard icon for a DAD's visible lamp, and exposes whether the lamp is on and
 * whether the lamp control is shown at all. Visibility comes from the device's vis lamp capability
 * on both the initial and the updated configuration. The on/off flag and the icon come from the
 * status, through a change handler attached in OnSetConfiguration.
 */
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dashboard.Dad
{
    public class VisLampControlViewModel
        : MultipleStateIconViewModel, IVisLampControlViewModel
    {
        private bool m_isVisLampOn;
        private Visibility m_visLampVisibility;

        protected override void OnSetConfiguration(IConfiguration config, IStatus status)
        {
            base.OnSetConfiguration(config, status);
            var cfg = (DadConfig)config;

            if (cfg.DeviceCapability.SupportedDadCapabilities.IsVisLampSupported)
            {
                VisLampVisibility = Visibility.Visible;
            }
            else
            {
                VisLampVisibility = Visibility.Collapsed;
            }

            // Unlike the UV lamp view model, no immediate refresh follows the subscription, so
            // IsVisLampOn and the icon keep their defaults until the status raises its first
            // change.
            status.PropertyChanged += (s, e) =>
            {
                UpdateStatus((IStatus)s);
            };
        }

        /// <summary>
        /// Re-evaluates only the visibility; the status handler from OnSetConfiguration is not
        /// attached again.
        /// </summary>
        protected override void OnUpdateConfiguration(IConfiguration config, IStatus status)
        {
            base.OnUpdateConfiguration(config, status);
            var cfg = (DadConfig)config;

            if (cfg.DeviceCapability.SupportedDadCapabilities.IsVisLampSupported)
            {
                VisLampVisibility = Visibility.Visible;
            }
            else
            {
                VisLampVisibility = Visibility.Collapsed;
            }
        }

        private void UpdateStatus(IStatus status)
        {
            var sta = (DadStatus)status;
            // IsVisLampOn mirrors the reported flag even when disconnected, while the icon is
            // forced to Off in that case. For example, a disconnected status with VISLampOn true
            // gives IsVisLampOn true but an Off icon.
            IsVisLampOn = sta.VISLampOn;
            if (sta.ConnectionState == DeviceConnectionStates.Connected)
            {
                if (sta.VISLampOn)
                {
                    MultipleStateIconState = MultipleStateIconStateEnum.On;
                }
                else
                {
                    MultipleStateIconState = MultipleStateIconStateEnum.Off;
                }
            }
            else
            {
                MultipleStateIconState = MultipleStateIconStateEnum.Off;
            }
        }

        public bool IsVisLampOn
        {
            get
            {
                return m_isVisLampOn;
            }
            set
            { 
                SetProperty(ref m_isVisLampOn, value); 
            }
        }

        public Visibility VisLampVisibility
        {
            get { return m_visLampVisibility; }
            // Raises a notification only when the visibility actually changes.
            set { if (m_visLampVisibility != value)
                {
                    m_visLampVisibility = value;
                    OnPropertyChanged("VisLampVisibility");
                } 
            }
        }
    }
}

/*
 * Drives the dashboard icon for a DAD's UV lamp by mapping the lamp state and connection state
 * from the device status to an on, off or changing icon state. It also exposes whether the
 * configured detector is a CE DAD. OnSetConfiguration attaches a status change handler and does a
 * first refresh, while OnUpdateConfiguration only refreshes the CE flag.
 */
namespace Agilent.LCDrivers.Dashboard.Dad
{
    using Agilent.LCDrivers.Dad.BusinessObjects;
    using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.DriverBase.DriverBaseBO;

    public class UvLampControlViewModel
        : MultipleStateIconViewModel, IUvLampControlViewModel
    {
        private bool m_isCEDad;

        public bool IsCEDad
        {
            get { return m_isCEDad; }
            set { SetProperty(ref m_isCEDad, value); }
        }

        protected override void OnSetConfiguration(IConfiguration config, IStatus status)
        {
            base.OnSetConfiguration(config, status);
            var cfg = (DadConfig)config;

            IsCEDad = cfg.DeviceCapability.SupportedDadCapabilities.IsCEDad;

            // Any property change on the status, not just the lamp state, triggers a full
            // recompute of the icon state.
            status.PropertyChanged += (s, e) =>
            {
                UpdateStatus((IStatus)s);
            };
            // Evaluated once right away so that the icon is correct before the status raises its
            // first change.
            UpdateStatus(status);
        }
        /// <summary>
        /// Does not subscribe to status changes again; the handler attached in OnSetConfiguration
        /// keeps running.
        /// </summary>
        protected override void OnUpdateConfiguration(IConfiguration config, IStatus status)
        {
            base.OnUpdateConfiguration(config, status);
            var cfg = (DadConfig)config;

            IsCEDad = cfg.DeviceCapability.SupportedDadCapabilities.IsCEDad;
        }

        private void UpdateStatus(IStatus status)
        {
            var sta = (DadStatus)status;
            // A disconnected device shows Off even if the last reported lamp state was On.
            if (sta.ConnectionState == DeviceConnectionStates.Connected)
            {
                switch (sta.UVLampState)
                {
                    case DadUVLampStateEnum.On:
                        MultipleStateIconState = MultipleStateIconStateEnum.On;
                        break;
                    case DadUVLampStateEnum.Off:
                        MultipleStateIconState = MultipleStateIconStateEnum.Off;
                        break;
                    // Igniting is the only transitional state and maps to the Changing icon; any
                    // unlisted lamp state falls back to Off.
                    case DadUVLampStateEnum.Igniting:
                        MultipleStateIconState = MultipleStateIconStateEnum.Changing;
                        break;
                    default:
                        MultipleStateIconState = MultipleStateIconStateEnum.Off;
                        break;
                }
            }
            else
            {
                MultipleStateIconState = MultipleStateIconStateEnum.Off;
            }
        }
    }
}

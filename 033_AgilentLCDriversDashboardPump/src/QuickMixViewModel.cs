using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    /// <summary>
    /// The view model class for Quick Mix status section
    /// </summary>
    internal class QuickMixViewModel : NotifyPropertyChangedImpl
    {
        #region private variables
        /// <summary>
        /// it's used to prevent multiple subscription to QuickMix_PropertyChanged
        /// </summary>
        private bool m_quickMixChangedEventConnected;

        /// <summary>
        /// Field that stores the property value of IsBlendAssistEnabled
        /// </summary>
        private bool m_isBlendAssistEnabled;
        #endregion

        #region properties
        /// <summary>
        /// Gets a value indicating whether blend assist is enabled or disabled. (True = Enabled, False = Disabled)
        /// </summary>
        public bool IsBlendAssistEnabled
        {
            get
            {
                return this.m_isBlendAssistEnabled;
            }

            private set
            {
                this.SetProperty(ref this.m_isBlendAssistEnabled, value, "IsBlendAssistEnabled");
            }
        }
        #endregion

        #region non-public methods
        /// <summary>
        /// initialize modules setting visibility value according to pump capability.
        /// </summary>
        /// <param name="config">config object</param>
        /// <param name="status">status object</param>
        internal void Configure(PumpConfig config, IPumpStatus status)
        {
            this.UpdateConfig(config,status);
        }

        /// <summary>
        /// method to update iconfig
        /// </summary>
        /// <param name="config">pump config object</param>
        /// <param name="status">pump status</param>
        internal void UpdateConfiguration(PumpConfig config, IPumpStatus status)
        {
            this.UpdateConfig(config, status);
        }

        /// <summary>
        /// method to update iconfig.
        /// </summary>
        /// <param name="config">pump config object.</param>
        /// <param name="status">pump status object.</param>
        private void UpdateConfig(PumpConfig config, IPumpStatus status)
        {
            // Without QuickMix support the flag is forced to false and no handler is attached to
            // the status.
            if (config.DeviceCapability.SupportedPumpCapabilities.IsQuickMixSupported)
            {
                this.QuickMixChangedHandler(status);
            }
            else
            {
                this.IsBlendAssistEnabled = false;
            }
        }
        /// <summary>
        /// QuickMix PropertyChanged handler
        /// </summary>
        /// <param name="status">Instance of IPumpStatus</param>
        private void QuickMixChangedHandler(IPumpStatus status)
        {
            // The flag keeps repeated Configure or UpdateConfiguration calls from stacking
            // handlers on the same QuickMixStatus object.
            if (!this.m_quickMixChangedEventConnected)
            {
                this.m_quickMixChangedEventConnected = true;
                // The handler is bound to this status instance; if the pump status is later
                // replaced, the new QuickMixStatus gets no handler, because the flag is already
                // set.
                IQuickMixStatusType qmStatus = status.QuickMixStatus;
                qmStatus.PropertyChanged += (s, e) =>
                {
                    // The sender is cast to the concrete QuickMixStatusType, so another
                    // IQuickMixStatusType implementation would throw here.
                    QuickMixStatusType quickMixStatus = (QuickMixStatusType)s;
                    // Any property change on the QuickMix status re-reads Enabled, not only a
                    // change to Enabled itself.
                    this.IsBlendAssistEnabled = quickMixStatus.Enabled;
                };
            }

            // Reads the current value right away, since the handler only fires on later changes.
            this.IsBlendAssistEnabled = status.QuickMixStatus.Enabled;
        }
        #endregion non-public methods
    }
}

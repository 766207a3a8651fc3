/*
 * Drives the toolbar recycle-valve icon: after configuration it watches the status and its recycle
 * valve state, mapping connection plus valve position onto a two-way icon state. A change of that
 * state then updates the tooltip through the OnPropertyChanged override. Configuration must come
 * first, because the handlers read the stored status.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.Rid.Properties;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Rid
{
    /// <summary>
    /// Recycle button control view model class.
    /// </summary>
    public class RecycleButtonControlViewModel : MultipleStateIconViewModel
    {
        /// <summary>
        /// Stored by OnSetConfiguration and used by OnUpdateStatus, so it stays null until
        /// configuration.
        /// </summary>
        private IRidStatus m_status;

        /// <summary>
        /// Configure.
        /// </summary>
        /// <param name="config"></param>
        /// <param name="status"></param>
        protected override void OnSetConfiguration(IConfiguration config, IStatus status)
        {
            base.OnSetConfiguration(config, status);

            m_status = (IRidStatus) status;

            // Reacts to every status property, not just one, so a connection change also refreshes
            // the icon.
            m_status.PropertyChanged += (s, e) =>
            {
                OnUpdateStatus();
            };

            m_status.RecycleValveState.PropertyChanged += (s, e) =>
            {
                OnUpdateStatus();
            };

            OnUpdateStatus();

            // Sets the initial tooltip explicitly rather than waiting for a state-change
            // notification.
            UpdateToolTip();
        }

        private void OnUpdateStatus()
        {
            // Example: connected with an open recycle valve gives Status2 and the RecyclingOn
            // tooltip; a lost connection gives Unknown and RecyclingOff, whatever the valve
            // reports.
            if (m_status.ConnectionState != DeviceConnectionStates.Connected)
            {
                MultipleStateIconState = MultipleStateIconStateEnum.Unknown;
                return;
            }

            if (m_status.RecycleValveState.IsValveOpen)
            {
                MultipleStateIconState = MultipleStateIconStateEnum.Status2;
            }
            else
            {
                MultipleStateIconState = MultipleStateIconStateEnum.Unknown;
            }
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        /// <param name="name"></param>
        protected override void OnPropertyChanged(string name)
        {
            base.OnPropertyChanged(name);

            // The name is matched as a plain string, so renaming the property requires changing
            // this check too.
            if (name == "MultipleStateIconState")
            {
                UpdateToolTip();
            }
        }

        private void UpdateToolTip()
        {
            switch (MultipleStateIconState)
            {
                case MultipleStateIconStateEnum.Status2:
                    ToolTip = Resources.RecyclingOn;
                    break;

                case MultipleStateIconStateEnum.Unknown:
                    ToolTip = Resources.RecyclingOff;
                    break;
            }
        }
    }
}

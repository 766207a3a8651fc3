/*
 * Mirrors the heater state for a toolbar icon: after configuration it copies HeaterOn into
 * IsHeaterOn and sets an on or off tooltip. Both are refreshed each time the status reports a
 * HeaterOn change, and once right away for the current value.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.Rid.Properties;
using Agilent.LCDrivers.Rid.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Rid
{
    /// <summary>
    /// Switch Heater button control view model class.
    /// </summary>
    public class SwitchHeaterControlViewModel : IconViewModelBase
    {
        private bool m_isHeaterOn;

        /// <summary>
        /// Configure.
        /// </summary>
        /// <param name="config"></param>
        /// <param name="status"></param>
        protected override void OnSetConfiguration(IConfiguration config, IStatus status)
        {
            base.OnSetConfiguration(config, status);

            status.PropertyChanged += (s, e) =>
            {
                // Other status properties are ignored; the sender is cast back to IRidStatus, so
                // the status object must implement that interface.
                if (e.PropertyName == "HeaterOn")
                {
                    HeaterOnChanged((IRidStatus) s);
                }
            };

            HeaterOnChanged((IRidStatus) status);
        }

        private void HeaterOnChanged(IRidStatus status)
        {
            IsHeaterOn = status.HeaterOn;
            ToolTip = status.HeaterOn ? Resources.HeaterOn : Resources.HeaterOff;
        }

        /// <summary>
        /// Whether Heater is on or not.
        /// </summary>
        public bool IsHeaterOn
        {
            get { return m_isHeaterOn; }
            // SetProperty is given the name IsHeaterOn as a string, so renaming the property means
            // updating it here as well.
            set { SetProperty(ref m_isHeaterOn, value, "IsHeaterOn"); }
        }
    }
}

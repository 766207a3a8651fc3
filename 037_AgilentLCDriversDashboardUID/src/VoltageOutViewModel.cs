/*
 * Turns the UID voltage-output port status into a label and a visibility for the dashboard view.
 * SetConfiguration subscribes to the port status first and then computes once, so both properties
 * start from the current state. They are recomputed after every later property change on that
 * status. Each update derives the visibility and the text from the two enabled flags alone.
 */
using System.Windows;
using Agilent.LCDrivers.Dashboard.UID.Properties;
using Agilent.LCDrivers.UID.BusinessObjects;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.UID
{
   
    internal class VoltageOutViewModel : NotifyPropertyChangedImpl
    {
        private Visibility m_voltageOutVisibility;
        private string m_voltageOutText;

        internal void SetConfiguration(IUIDConfiguration config, IUIDStatus status)
        {
            // The sender is cast back to the port status, so a change to any of its properties
            // recomputes both outputs.
            status.VoltageOutPortsStatus.PropertyChanged += (s, e) => UpdateVoltageOut((IVoltageOutPortsStatus)s);
            UpdateVoltageOut(status.VoltageOutPortsStatus);
        }

        private void UpdateVoltageOut(IVoltageOutPortsStatus voltageOutPortsStatus)
        {
            VoltageOutVisibility = GetVisibility(voltageOutPortsStatus);
            VoltageOutText = GetVoltageOutText(voltageOutPortsStatus);
        }

        /// <summary>
        /// If only 5 V is on, the result is "5" plus the unit. If only 24 V is on, it is "24" plus
        /// the unit. If both are on, it is "5&lt;unit&gt;/24&lt;unit&gt;". If neither is on, it
        /// stays empty.
        /// </summary>
        private static string GetVoltageOutText(IVoltageOutPortsStatus voltageOutPortsStatus)
        {
            var VoltageOut = string.Empty;
            if (voltageOutPortsStatus.VoltageOut5VEnabled)
            {
                VoltageOut = string.Format("5{0}", Resources.VoltageOutUnit);
            }
            if (voltageOutPortsStatus.VoltageOut24VEnabled)
            {
                // A non-empty value here means 5 V was already added, so the 24 V part is appended
                // after a slash.
                VoltageOut = string.IsNullOrEmpty(VoltageOut)
                    ? string.Format("24{0}", Resources.VoltageOutUnit)
                    : string.Format("{0}/24{1}", VoltageOut, Resources.VoltageOutUnit);
            }
            return VoltageOut;
        }

        private static Visibility GetVisibility(IVoltageOutPortsStatus voltageOutPortsStatus)
        {
            // Hidden, unlike Collapsed, keeps the element's layout space while neither output is
            // on.
            return voltageOutPortsStatus.VoltageOut5VEnabled || voltageOutPortsStatus.VoltageOut24VEnabled ? Visibility.Visible : Visibility.Hidden;
        }

        public Visibility VoltageOutVisibility
        {
            get { return m_voltageOutVisibility; }
            private set
            {
                // The change is raised only when the value actually changes, so repeated updates
                // with the same flags do not notify the view.
                if (m_voltageOutVisibility != value)
                {
                    m_voltageOutVisibility = value;
                    OnPropertyChanged("VoltageOutVisibility");
                }
            }
        }

        public string VoltageOutText
        {
            get { return m_voltageOutText; }

            set { SetProperty(ref m_voltageOutText, value, "VoltageOutText"); }
        }
    }
}

/*
 * Describes the device a trace comes from, for the fraction collector module, through
 * IRCTraceSourceDeviceInfo: device name and number, display name and module ID. Each property
 * stores and returns its own field with no checks.
 */
using Agilent.RapidControl.UI.TraceRequest;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Helper class to pass trace source device info object to FC module
    /// </summary>
    public class TraceSourceDeviceInfoHelper : IRCTraceSourceDeviceInfo
    {
        #region Variables
        private string m_DeviceName;
        /// <summary>
        /// DeviceNumber defaults to 0 and the strings to null, and the fields are never checked
        /// against each other.
        /// </summary>
        private int m_DeviceNumber;
        private string m_DisplayName;
        private string m_ModuleID;
        #endregion

        #region IRCTraceSourceDeviceInfo Members

        public string DeviceName
        {
            get
            {
                return m_DeviceName;
            }
            set
            {
                m_DeviceName = value;
            }
        }

        public int DeviceNumber
        {
            get
            {
                return m_DeviceNumber;
            }
            set
            {
                m_DeviceNumber = value;
            }
        }

        public string DisplayName
        {
            get
            {
                return m_DisplayName;
            }
            set
            {
                m_DisplayName = value;
            }
        }

        public string ModuleID
        {
            get
            {
                return m_ModuleID;
            }
            set
            {
                m_ModuleID = value;
            }
        }

        #endregion
    }
}

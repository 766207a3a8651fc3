/*
 * Bundles one chromatographic trace reply for the fraction collector module: the signal values,
 * their time stamps, the source device and the trace description. The properties only store and
 * return references, so nothing here checks that ChromData and TimeData have matching lengths.
 */
using Agilent.RapidControl.UI.TraceRequest;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    public class ChromTraceRequestResultHelper : IRCChromTraceRequestResult
    {
        #region Variables
        private double[] m_ChromData;
        private IRCTraceSourceDeviceInfo m_DeviceInfo;
        private double[] m_TimeData;
        private IRCChromTraceInfo m_TraceInfo;
        #endregion

        #region IRCChromTraceRequestResult Members

        /// <summary>
        /// The array is held by reference and not copied, so later edits by the caller are visible
        /// through ChromData.
        /// </summary>
        public double[] ChromData
        {
            get
            {
                return m_ChromData;
            }
            set
            {
                m_ChromData = value;
            }
        }

        public IRCTraceSourceDeviceInfo DeviceInfo
        {
            get
            {
                return m_DeviceInfo;
            }
            set
            {
                m_DeviceInfo = value;
            }
        }

        public double[] TimeData
        {
            get
            {
                return m_TimeData;
            }
            set
            {
                m_TimeData = value;
            }
        }

        public IRCChromTraceInfo TraceInfo
        {
            get
            {
                return m_TraceInfo;
            }
            set
            {
                m_TraceInfo = value;
            }
        }

        #endregion
    }
}

/*
 * Bundles one auxiliary trace reply for the fraction collector module: the sample values, their
 * time stamps, the source device and the trace description. The properties only store and return
 * references, so nothing here keeps AuxData and TimeData the same length or in step.
 */
using Agilent.RapidControl.UI.TraceRequest;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Helper class to pass aux trace request results object to FC module
    /// </summary>
    public class AuxTraceRequestResultHelper : IRCAuxTraceRequestResult
    {
        #region Variables
        private double[] m_AuxData;
        private IRCTraceSourceDeviceInfo m_DeviceInfo;
        private double[] m_TimeData;
        private IRCAuxTraceInfo m_TraceInfo;
        #endregion

        #region IRCAuxTraceRequestResult Members

        /// <summary>
        /// Both arrays are held by reference without copying, so a caller that changes either array
        /// after assigning it changes what readers of this object see.
        /// </summary>
        public double[] AuxData
        {
            get
            {
                return m_AuxData;
            }
            set
            {
                m_AuxData = value;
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

        public IRCAuxTraceInfo TraceInfo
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

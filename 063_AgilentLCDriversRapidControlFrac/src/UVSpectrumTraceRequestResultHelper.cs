/*
 * Bundles one UV spectrum trace reply for the fraction collector module: the source device, the
 * spectra and the trace description. The properties only store and return references.
 */
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.UI.TraceRequest;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Helper class to pass UV spectrum trace request results object to FC module
    /// </summary>
    public class UVSpectrumTraceRequestResultHelper : IRCUVSpectrumTraceRequestResult
    {
        #region Variables
        private IRCTraceSourceDeviceInfo m_DeviceInfo;
        /// <summary>
        /// SpectraData is stored by reference, so changes made to the array after assignment are
        /// seen through the property.
        /// </summary>
        private IRCUVSpectra[] m_SpectraData;
        private IRCUVSpectrumTraceInfo m_TraceInfo;
        #endregion
 
        #region IRCUVSpectrumTraceRequestResult Members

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

        public IRCUVSpectra[] SpectraData
        {
            get
            {
                return m_SpectraData;
            }
            set
            {
                m_SpectraData = value;
            }
        }

        public IRCUVSpectrumTraceInfo TraceInfo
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

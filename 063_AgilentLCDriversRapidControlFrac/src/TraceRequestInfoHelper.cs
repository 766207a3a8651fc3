/*
 * Carries to the fraction collector module which trace kinds to return, as IRCTraceRequestInfo:
 * auxiliary, chromatographic and UV spectrum. Each flag is a plain read and write of its own
 * field, and there is no constructor that sets them.
 */
using Agilent.RapidControl.UI.TraceRequest;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Helper class to pass trace request info object to FC module
    /// </summary>
    public class TraceRequestInfoHelper : IRCTraceRequestInfo
    {
        #region Variables
        /// <summary>
        /// All three flags start false, so a new instance requests no trace kinds until they are
        /// set.
        /// </summary>
        private bool m_RequestAuxTraces;
        private bool m_RequestChromTraces;
        private bool m_RequestUVSpectrumTraces;
        #endregion

        #region IRCTraceRequestInfo Members

        public bool RequestAuxTraces
        {
            get
            {
                return m_RequestAuxTraces;
            }
            set
            {
                m_RequestAuxTraces = value;
            }
        }

        public bool RequestChromTraces
        {
            get
            {
                return m_RequestChromTraces;
            }
            set
            {
                m_RequestChromTraces = value;
            }
        }

        public bool RequestUVSpectrumTraces
        {
            get
            {
                return m_RequestUVSpectrumTraces;
            }
            set
            {
                m_RequestUVSpectrumTraces = value;
            }
        }

        #endregion
    }
}

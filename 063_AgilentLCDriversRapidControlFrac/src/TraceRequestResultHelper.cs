using Agilent.RapidControl.UI.TraceRequest;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// represents the result of the measurement a 
    /// trace request refers to
    /// </summary>
    public class TraceRequestResultHelper: IRCTraceRequestResult
    {
        #region Members
        /// <summary>
        /// Starts as null, and the setter stores the caller's array as given, so a reader must
        /// handle a null array and sees any later change the caller makes to its elements.
        /// </summary>
        private IRCAuxTraceRequestResult[] m_AuxTraces;

        private IRCChromTraceRequestResult[] m_ChromTraces;

        /// <summary>
        /// Starts as the enum's default value until a result state is set, so an unset request
        /// reports that value.
        /// </summary>
        private ETraceRequestResult m_RequestResult;

        /// <summary>
        /// Like the other trace arrays, no copy is made and null means no UV spectrum traces were
        /// assigned.
        /// </summary>
        private IRCUVSpectrumTraceRequestResult[] m_SpectrumTraces;

        #endregion


        #region IRCTraceRequestResult Members

        /// <summary>
        /// returns all requested and corresponding aux. traces
        /// </summary>
        public IRCAuxTraceRequestResult[] AuxTraces
        {
            get
            {
                return m_AuxTraces;
            }
            set
            {
                m_AuxTraces = value;
            }
        }

        /// <summary>
        ///  returns all requested and corresponding chrom. traces
        /// </summary>
        public IRCChromTraceRequestResult[] ChromTraces
        {
            get
            {
                return m_ChromTraces;
            }
            set
            {
                m_ChromTraces = value;
            }
        }

        /// <summary>
        ///  returns the result state of the trace request
        /// </summary>
        public ETraceRequestResult RequestResult
        {
            get
            {
                return m_RequestResult;
            }
            set
            {
                m_RequestResult = value;
            }
        }

        /// <summary>
        /// returns all requested and corresponding UVSpectrum traces
        /// </summary>
        public IRCUVSpectrumTraceRequestResult[] SpectrumTraces
        {
            get
            {
                return m_SpectrumTraces;
            }
            set
            {
                m_SpectrumTraces = value;
            }
        }

        #endregion
    }
}

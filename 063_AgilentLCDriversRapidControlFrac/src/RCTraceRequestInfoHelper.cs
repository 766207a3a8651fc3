/*
 * Carries to the fraction collector module which trace kinds it should return, as
 * IRCTraceRequestInfo: auxiliary, chromatographic and UV spectrum. Unlike TraceRequestInfoHelper,
 * this class is internal and takes all three flags in its constructor. The setters still allow
 * each flag to change later.
 */
using Agilent.RapidControl.UI.TraceRequest;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Helper class to pass trace request info object to FC module
    /// </summary>
    internal class RCTraceRequestInfoHelper : IRCTraceRequestInfo
    {
        bool requestAuxTraces;
        bool requestChromTraces;
        bool requestUVSpectrumTraces;

        /// <summary>
        /// The arguments map in order to the aux, chrom and UV spectrum flags, and swapping two
        /// bool arguments at a call site still compiles, so named arguments help.
        /// </summary>
        public RCTraceRequestInfoHelper(bool AuxTraces, bool ChromTraces, bool UVSpectrumTraces)
        {
            requestAuxTraces = AuxTraces;
            requestChromTraces = ChromTraces;
            requestUVSpectrumTraces = UVSpectrumTraces;
        }

        #region IRCTraceRequestInfo Members

        public bool RequestAuxTraces
        {
            get
            {
                return requestAuxTraces;
            }
            set
            {
                requestAuxTraces = value;
            }
        }

        public bool RequestChromTraces
        {
            get
            {
                return requestChromTraces;
            }
            set
            {
                requestChromTraces = value;
            }
        }

        public bool RequestUVSpectrumTraces
        {
            get
            {
                return requestUVSpectrumTraces;
            }
            set
            {
                requestUVSpectrumTraces = value;
            }
        }

        #endregion
    }
}

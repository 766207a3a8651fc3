/*
 * Stores the IRCUVSpectrumTraceRunInfo values, acquisition and background flags, the wavelength
 * range and step, timing, sample frequency, axis settings and the nested PostRunACQ and
 * SignalAssociation objects, as plain auto-properties.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCUVSpectrumTraceRunInfo (see CloneDataObjectHelper).
    /// </summary>
    public class RCUVSpectrumTraceRunInfoHelper : DataHelperBase, IRCUVSpectrumTraceRunInfo
    {
        /// <summary>
        /// Starts with both flags false, every number 0, and strings and nested objects null.
        /// </summary>
        public RCUVSpectrumTraceRunInfoHelper()
        {
        }

        /// <summary>
        /// Populates the values from source through CopyFrom before the constructor returns.
        /// </summary>
        public RCUVSpectrumTraceRunInfoHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCUVSpectrumTraceRunInfo Members
        public bool Acquire { get; set; }

        public double RunDelayTime { get; set; }

        /// <summary>
        /// FromWavelength, ToWavelength and Step are stored as given; nothing checks that the range
        /// is ordered or the step positive.
        /// </summary>
        public double FromWavelength { get; set; }

        public double ToWavelength { get; set; }

        public double Step { get; set; }

        public bool EnabledBackgroundSpectrum { get; set; }

        public IRCTraceRunInfoPostRunACQ PostRunACQ { get; set; }

        public IRCChromTraceRunInfoSignalAssociation SignalAssociation { get; set; }

        public double RunTime { get; set; }

        public double SampleFreq { get; set; }

        public string TraceName { get; set; }

        public string YAxisTitle { get; set; }

        public double YAxisMult { get; set; }
        #endregion
    }
}

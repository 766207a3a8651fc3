/*
 * Stores the IRCUVSpectrumTraceInfo values, a nested IRCChemStationTraceInfo reference, an integer
 * type, x-axis and y-axis titles and multipliers, and trace and detector names, as plain
 * auto-properties.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCUVSpectrumTraceInfo (see CloneDataObjectHelper).
    /// </summary>
    public class RCUVSpectrumTraceInfoHelper : DataHelperBase, IRCUVSpectrumTraceInfo
    {
        /// <summary>
        /// Strings and the nested reference start null, and Type and both multipliers start 0.
        /// </summary>
        public RCUVSpectrumTraceInfoHelper()
        {
        }

        /// <summary>
        /// Populates the values from source through CopyFrom before the constructor returns.
        /// </summary>
        public RCUVSpectrumTraceInfoHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCUVSpectrumTraceInfo Members
        /// <summary>
        /// Holds a reference to another interface object, which is null until assigned.
        /// </summary>
        public IRCChemStationTraceInfo ChemStationTraceInfo { get; set; }

        public int Type { get; set; }

        public string XAxisTitle { get; set; }

        public double XAxisMult { get; set; }

        public string TraceName { get; set; }

        public string DetectorName { get; set; }

        public string YAxisTitle { get; set; }

        public double YAxisMult { get; set; }
        #endregion
    }
}

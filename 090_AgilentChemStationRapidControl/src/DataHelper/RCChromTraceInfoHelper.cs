/*
 * Stores the IRCChromTraceInfo values, three flags plus trace naming and y-axis settings, as plain
 * auto-properties with no validation.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCChromTraceInfo (see CloneDataObjectHelper).
    /// </summary>
    public class RCChromTraceInfoHelper : DataHelperBase, IRCChromTraceInfo
    {
        /// <summary>
        /// Leaves every flag false, every string null and YAxisMult 0 until the properties are set.
        /// </summary>
        public RCChromTraceInfoHelper()
        {
        }

        /// <summary>
        /// Populates the properties from source through CopyFrom before the constructor returns.
        /// </summary>
        public RCChromTraceInfoHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCChromTraceInfo Members
        public bool IsEquidistant { get; set; }

        public bool IsIntegrable { get; set; }

        public bool WantMultiChannnel { get; set; }

        public string TraceName { get; set; }

        public string DetectorName { get; set; }

        public string YAxisTitle { get; set; }

        public double YAxisMult { get; set; }
        #endregion
    }
}

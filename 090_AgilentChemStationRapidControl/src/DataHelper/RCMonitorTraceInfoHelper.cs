/*
 * Stores the IRCMonitorTraceInfo values, trace and detector names and y-axis title and multiplier,
 * as plain auto-properties.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCMonitorTraceInfo (see CloneDataObjectHelper).
    /// </summary>
    public class RCMonitorTraceInfoHelper : DataHelperBase, IRCMonitorTraceInfo
    {
        /// <summary>
        /// Strings start null and YAxisMult starts 0 until they are assigned.
        /// </summary>
        public RCMonitorTraceInfoHelper()
        {
        }

        /// <summary>
        /// Populates the four values from source through CopyFrom before the constructor returns.
        /// </summary>
        public RCMonitorTraceInfoHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCMonitorTraceInfo Members
        public string TraceName { get; set; }

        public string DetectorName { get; set; }

        public string YAxisTitle { get; set; }

        public double YAxisMult { get; set; }
        #endregion
    }
}

/*
 * Stores the IRCMonitorTraceDataInfo values, start and reset flags, a start index and trace axis
 * settings, as plain auto-properties with no range checks.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCMonitorTraceDataInfo (see CloneDataObjectHelper).
    /// </summary>
    public class RCMonitorTraceDataInfoHelper : DataHelperBase, IRCMonitorTraceDataInfo
    {
        /// <summary>
        /// Starts with both flags false, StartIndex and YAxisMult 0, and the strings null.
        /// </summary>
        public RCMonitorTraceDataInfoHelper()
        {
        }

        /// <summary>
        /// Populates the values from source through CopyFrom before the constructor returns.
        /// </summary>
        public RCMonitorTraceDataInfoHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCMonitorTraceDataInfo Members
        public bool ContainsStart { get; set; }

        /// <summary>
        /// No bounds are enforced, so a negative index is stored as given.
        /// </summary>
        public int StartIndex { get; set; }

        public bool ResetData { get; set; }

        public string TraceName { get; set; }

        public string YAxisTitle { get; set; }

        public double YAxisMult { get; set; }
        #endregion
    }
}

/*
 * Stores the IRCExpectedTraceInfo values, trace and detector names and y-axis title and
 * multiplier, as plain auto-properties.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCExpectedTraceInfo (see CloneDataObjectHelper).
    /// </summary>
    public class RCExpectedTraceInfoHelper : DataHelperBase, IRCExpectedTraceInfo
    {
        /// <summary>
        /// Strings start null and YAxisMult starts 0 until they are assigned.
        /// </summary>
        public RCExpectedTraceInfoHelper()
        {
        }

        /// <summary>
        /// Populates the four values from source through CopyFrom before the constructor returns.
        /// </summary>
        public RCExpectedTraceInfoHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCExpectedTraceInfo Members
        public string TraceName { get; set; }

        public string DetectorName { get; set; }

        public string YAxisTitle { get; set; }

        public double YAxisMult { get; set; }
        #endregion
    }
}

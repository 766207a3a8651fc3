/*
 * Stores the IRCTraceRunInfoScaling values, an integer scale type and a minimum and maximum range,
 * as plain auto-properties.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCTraceRunInfoScaling (see CloneDataObjectHelper).
    /// </summary>
    public class RCTraceRunInfoScalingHelper : DataHelperBase, IRCTraceRunInfoScaling
    {
        /// <summary>
        /// All three values start at 0; nothing requires the minimum to be below the maximum.
        /// </summary>
        public RCTraceRunInfoScalingHelper()
        {
        }

        /// <summary>
        /// Populates the scaling values from source through CopyFrom before the constructor
        /// returns.
        /// </summary>
        public RCTraceRunInfoScalingHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCTraceRunInfoScaling Members
        public int TraceScaleType { get; set; }

        public double TraceMinScaleRange { get; set; }

        public double TraceMaxScaleRange { get; set; }
        #endregion
    }
}

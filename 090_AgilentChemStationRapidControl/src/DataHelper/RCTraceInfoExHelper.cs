/*
 * Stores the IRCTraceInfoEx values, a signal index and three identifier strings, as plain
 * auto-properties.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCTraceInfoEx (see CloneDataObjectHelper).
    /// </summary>
    public class RCTraceInfoExHelper : DataHelperBase, IRCTraceInfoEx
    {
        /// <summary>
        /// SignalIndex starts 0 and the three strings start null.
        /// </summary>
        public RCTraceInfoExHelper()
        {
        }

        /// <summary>
        /// Populates the values from source through CopyFrom before the constructor returns.
        /// </summary>
        public RCTraceInfoExHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCTraceInfoEx Members
        public int SignalIndex { get; set; }

        public string SignalID { get; set; }

        public string DeviceShortName { get; set; }

        public string DetectorPositionID { get; set; }
        #endregion
    }
}

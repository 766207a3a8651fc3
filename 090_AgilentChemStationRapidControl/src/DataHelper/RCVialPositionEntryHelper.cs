/*
 * Stores an IRCVialPositionEntry as a position string plus a description string, both plain
 * auto-properties.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCVialPositionEntry (see CloneDataObjectHelper).
    /// </summary>
    public class RCVialPositionEntryHelper : DataHelperBase, IRCVialPositionEntry
    {
        /// <summary>
        /// Both strings are null until they are assigned.
        /// </summary>
        public RCVialPositionEntryHelper()
        {
        }

        /// <summary>
        /// Populates both strings from source through CopyFrom before the constructor returns.
        /// </summary>
        public RCVialPositionEntryHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCVialPositionEntry Members
        public string VialPosition { get; set; }

        public string Description { get; set; }
        #endregion
    }
}

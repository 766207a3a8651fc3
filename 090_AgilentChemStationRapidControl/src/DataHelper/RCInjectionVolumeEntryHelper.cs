/*
 * Stores an IRCInjectionVolumeEntry as a numeric volume plus a separate display string; nothing
 * keeps the two in agreement.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCInjectionVolumeEntry (see CloneDataObjectHelper).
    /// </summary>
    public class RCInjectionVolumeEntryHelper : DataHelperBase, IRCInjectionVolumeEntry
    {
        /// <summary>
        /// InjectionVolume starts 0 and DisplayVolume null.
        /// </summary>
        public RCInjectionVolumeEntryHelper()
        {
        }

        /// <summary>
        /// Populates both values from source through CopyFrom before the constructor returns.
        /// </summary>
        public RCInjectionVolumeEntryHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCInjectionVolumeEntry Members
        public double InjectionVolume { get; set; }

        public string DisplayVolume { get; set; }
        #endregion
    }
}

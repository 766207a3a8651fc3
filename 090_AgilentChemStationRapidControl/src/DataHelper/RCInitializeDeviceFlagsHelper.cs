/*
 * Stores the three IRCInitializeDeviceFlags switches as plain boolean auto-properties;
 * InitializeDeviceForRun builds one with all three false.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCInitializeDeviceFlags (see CloneDataObjectHelper).
    /// </summary>
    public class RCInitializeDeviceFlagsHelper : DataHelperBase, IRCInitializeDeviceFlags
    {
        /// <summary>
        /// All three flags start false, which is also what InitializeDeviceForRun assigns
        /// explicitly.
        /// </summary>
        public RCInitializeDeviceFlagsHelper()
        {
        }

        /// <summary>
        /// Populates the flags from source through CopyFrom before the constructor returns.
        /// </summary>
        public RCInitializeDeviceFlagsHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCInitializeDeviceFlags Members
        public bool Preview { get; set; }

        public bool Shutdown { get; set; }

        public bool BaselineCheck { get; set; }
        #endregion
    }
}

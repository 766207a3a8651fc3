/*
 * Stores the two IRCCombinedConfigModuleInfo strings, module configuration and device ID, as plain
 * auto-properties.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCCombinedConfigModuleInfo (see CloneDataObjectHelper).
    /// </summary>
    public class RCCombinedConfigModuleInfoHelper : DataHelperBase, IRCCombinedConfigModuleInfo
    {
        /// <summary>
        /// Both strings are null until they are assigned.
        /// </summary>
        public RCCombinedConfigModuleInfoHelper()
        {
        }

        /// <summary>
        /// Populates both strings from source through CopyFrom before the constructor returns.
        /// </summary>
        public RCCombinedConfigModuleInfoHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCCombinedConfigModuleInfo Members
        public string ModuleConfiguration { get; set; }

        public string ModuleDeviceID { get; set; }
        #endregion
    }
}

/*
 * Stores the IRCConnectionInfo values, a shared-port flag and four strings, as plain
 * auto-properties with no format checks.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCConnectionInfo (see CloneDataObjectHelper).
    /// </summary>
    public class RCConnectionInfoHelper : DataHelperBase, IRCConnectionInfo
    {
        /// <summary>
        /// SharedPort starts false and Type, Address, Details and SubAddress start null.
        /// </summary>
        public RCConnectionInfoHelper()
        {
        }

        /// <summary>
        /// Populates the connection values from source through CopyFrom before the constructor
        /// returns.
        /// </summary>
        public RCConnectionInfoHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCConnectionInfo Members
        public bool SharedPort { get; set; }

        public string Type { get; set; }

        public string Address { get; set; }

        public string Details { get; set; }

        public string SubAddress { get; set; }
        #endregion
    }
}

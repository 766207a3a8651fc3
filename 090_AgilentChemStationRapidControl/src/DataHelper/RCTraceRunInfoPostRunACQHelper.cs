/*
 * Stores the two IRCTraceRunInfoPostRunACQ switches, enabling post-run acquisition and clearing
 * data, as boolean auto-properties.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCTraceRunInfoPostRunACQ (see CloneDataObjectHelper).
    /// </summary>
    public class RCTraceRunInfoPostRunACQHelper : DataHelperBase, IRCTraceRunInfoPostRunACQ
    {
        /// <summary>
        /// Both switches start false until they are set.
        /// </summary>
        public RCTraceRunInfoPostRunACQHelper()
        {
        }

        /// <summary>
        /// Populates both switches from source through CopyFrom before the constructor returns.
        /// </summary>
        public RCTraceRunInfoPostRunACQHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCTraceRunInfoPostRunACQ Members
        public bool EnablePostRunACQ { get; set; }

        public bool ClearData { get; set; }
        #endregion
    }
}

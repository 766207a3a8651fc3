/*
 * Wraps the single integer of IRCChromTraceRunInfoSignalAssociation in a plain auto-property.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCChromTraceRunInfoSignalAssociation (see CloneDataObjectHelper).
    /// </summary>
    public class RCChromTraceRunInfoSignalAssociationHelper : DataHelperBase, IRCChromTraceRunInfoSignalAssociation
    {
        /// <summary>
        /// SignalAssociation stays 0 until it is set.
        /// </summary>
        public RCChromTraceRunInfoSignalAssociationHelper()
        {
        }

        /// <summary>
        /// Populates SignalAssociation from source through CopyFrom before the constructor returns.
        /// </summary>
        public RCChromTraceRunInfoSignalAssociationHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCChromTraceRunInfoSignalAssociation Members
        public int SignalAssociation { get; set; }
        #endregion
    }
}

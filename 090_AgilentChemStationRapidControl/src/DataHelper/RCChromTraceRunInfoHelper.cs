/*
 * Stores the IRCChromTraceRunInfo values, the acquisition flags, timing, sample frequency, axis
 * settings and the nested SignalAssociation and PostRunACQ objects, as plain auto-properties.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCChromTraceRunInfo (see CloneDataObjectHelper).
    /// </summary>
    public class RCChromTraceRunInfoHelper : DataHelperBase, IRCChromTraceRunInfo
    {
        /// <summary>
        /// Starts with Acquire, IsEquidistant and IsIntegrable false, all times and frequencies 0,
        /// and strings and nested objects null.
        /// </summary>
        public RCChromTraceRunInfoHelper()
        {
        }

        /// <summary>
        /// Populates the properties from source through CopyFrom before the constructor returns.
        /// </summary>
        public RCChromTraceRunInfoHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCChromTraceRunInfo Members
        /// <summary>
        /// Both interface-typed properties hold references and are null until assigned.
        /// </summary>
        public Agilent.RapidControl.DataInterfaces.IRCChromTraceRunInfoSignalAssociation SignalAssociation { get; set; }

        public Agilent.RapidControl.DataInterfaces.IRCTraceRunInfoPostRunACQ PostRunACQ { get; set; }

        public bool Acquire { get; set; }

        public bool IsEquidistant { get; set; }

        public bool IsIntegrable { get; set; }

        public double RunDelayTime { get; set; }

        public double RunTime { get; set; }

        public double SampleFreq { get; set; }

        public string TraceName { get; set; }

        public string YAxisTitle { get; set; }

        public double YAxisMult { get; set; }
        #endregion
    }
}

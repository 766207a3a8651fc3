/*
 * Stores the IRCAuxTraceRunInfo values, including the nested PostRunACQ and Scaling objects, as
 * plain auto-properties that accept any value.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCAuxTraceRunInfo (see CloneDataObjectHelper).
    /// </summary>
    public class RCAuxTraceRunInfoHelper : DataHelperBase, IRCAuxTraceRunInfo
    {
        /// <summary>
        /// Starts with null strings and nested objects, false AdjustRunTime and zero RunTime,
        /// SampleFreq and YAxisMult.
        /// </summary>
        public RCAuxTraceRunInfoHelper()
        {
        }

        /// <summary>
        /// Populates the properties from source through CopyFrom before the constructor returns.
        /// </summary>
        public RCAuxTraceRunInfoHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCAuxTraceRunInfo Members
        /// <summary>
        /// Interface-typed, so this holds a reference to an IRCTraceRunInfoPostRunACQ and stays
        /// null until assigned.
        /// </summary>
        public Agilent.RapidControl.DataInterfaces.IRCTraceRunInfoPostRunACQ PostRunACQ { get; set; }

        public Agilent.RapidControl.DataInterfaces.IRCTraceRunInfoScaling Scaling { get; set; }

        public bool AdjustRunTime { get; set; }

        public double RunTime { get; set; }

        public double SampleFreq { get; set; }

        public string TraceName { get; set; }

        public string YAxisTitle { get; set; }

        public double YAxisMult { get; set; }
        #endregion
    }
}

/*
 * Stores the IRCAuxTraceInfo values as plain read-write auto-properties with no checks, so
 * whatever is assigned is kept as given.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCAuxTraceInfo (see CloneDataObjectHelper).
    /// </summary>
    public class RCAuxTraceInfoHelper : DataHelperBase, IRCAuxTraceInfo
    {
        /// <summary>
        /// Leaves TraceName, DetectorName and YAxisTitle null and YAxisMult 0 until they are set.
        /// </summary>
        public RCAuxTraceInfoHelper()
        {
        }

        /// <summary>
        /// Populates the properties from source through CopyFrom before the constructor returns.
        /// </summary>
        public RCAuxTraceInfoHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCAuxTraceInfo Members
        public string TraceName { get; set; }

        public string DetectorName { get; set; }

        public string YAxisTitle { get; set; }

        public double YAxisMult { get; set; }
        #endregion
    }
}

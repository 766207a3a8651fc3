/*
 * Holds a chromatogram trace's data info for the host and implements IRCChromTraceDataInfo with a
 * single EndOfData flag; it is either built empty or filled from a source object through the
 * inherited CopyFrom.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCChromTraceDataInfo (see CloneDataObjectHelper).
    /// </summary>
    public class RCChromTraceDataInfoHelper : DataHelperBase, IRCChromTraceDataInfo
    {
        public RCChromTraceDataInfoHelper()
        {
        }

        public RCChromTraceDataInfoHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCChromTraceDataInfo Members
        public bool EndOfData { get; set; }
        #endregion
    }
}

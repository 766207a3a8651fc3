/*
 * Wraps the single EndOfData flag of IRCUVSpectrumTraceDataInfo in a boolean auto-property.
 */
using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCUVSpectrumTraceDataInfo (see CloneDataObjectHelper).
    /// </summary>
    public class RCUVSpectrumTraceDataInfoHelper : DataHelperBase, IRCUVSpectrumTraceDataInfo
    {
        /// <summary>
        /// EndOfData starts false until it is set.
        /// </summary>
        public RCUVSpectrumTraceDataInfoHelper()
        {
        }

        /// <summary>
        /// Populates EndOfData from source through CopyFrom before the constructor returns.
        /// </summary>
        public RCUVSpectrumTraceDataInfoHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCUVSpectrumTraceDataInfo Members
        public bool EndOfData { get; set; }
        #endregion
    }
}

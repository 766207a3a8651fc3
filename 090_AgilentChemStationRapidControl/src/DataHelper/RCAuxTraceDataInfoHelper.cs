using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary>
    /// The host's copy of a driver's IRCAuxTraceDataInfo (see CloneDataObjectHelper).
    /// </summary>
    public class RCAuxTraceDataInfoHelper : DataHelperBase, IRCAuxTraceDataInfo
    {
        public RCAuxTraceDataInfoHelper()
        {
        }

        public RCAuxTraceDataInfoHelper(Object source)
        {
            CopyFrom(source);
        }

        #region IRCAuxTraceDataInfo Members
        public bool EndOfData { get; set; }
        #endregion
    }
}

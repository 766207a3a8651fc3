using System;

namespace Agilent.LCDrivers.Dashboard.Dad
{
    public partial class ComparableSignalStatus
    {
        /// <summary>
        /// Two snapshots are equal (0) when no bound property differs.
        /// </summary>
        public int CompareTo(ComparableSignalStatus other)
        {
            if (other == null)
                return 1;
            return GetUnequalProperties(other).Count;
        }
    }
}

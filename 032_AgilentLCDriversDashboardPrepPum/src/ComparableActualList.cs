/*
 * Lets a list of per-pump actuals serve as a comparable value type for ClusterActual's base;
 * comparing two such lists throws NotSupportedException.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    internal class ComparableActualList<ActualType> : List<Actual<ActualType>>, System.IComparable<ComparableActualList<ActualType>>
        where ActualType : System.IComparable<ActualType>
    {
        #region IComparable<ComparableActualList<ActualType>> Members

        public int CompareTo(ComparableActualList<ActualType> other)
        { 
            throw new System.NotSupportedException();
        }

        #endregion
    }
}

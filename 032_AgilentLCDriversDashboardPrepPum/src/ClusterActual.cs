/*
 * Groups one actual per pump into a single actual whose value is the list of those per-pump
 * actuals, so one dashboard row holds a value for each channel. Children are added once and must
 * share a unit. Update later refreshes them by position, and the children follow the group's
 * online state.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    internal class ClusterActual<ActualType> : Actual<ComparableActualList<ActualType>>, IClusterActual 
        where ActualType : System.IComparable<ActualType>
    {

        public ClusterActual(string name, string unit)
            : base(name, unit, new ComparableActualList<ActualType>(), string.Empty)
        {
        }

        /// <summary>
        /// The group starts with an empty unit, so the first child sets it; any later child with
        /// another unit throws and is not added.
        /// </summary>
        internal void Add(Actual<ActualType> actual)
        {
            if (string.IsNullOrEmpty(Unit)) 
            {
                Unit = actual.Unit;
            }
            else if (Unit != actual.Unit)
            {
                throw new InvalidOperationException("it is not allowed to have different units in one clustered actual");
            }

            TypedValue.Add(actual);
        }

        /// <summary>
        /// Values are assigned by position, so the n-th value goes to the n-th child. Fewer values
        /// leave the trailing children unchanged, and more values throw from the list indexer.
        /// </summary>
        internal void Update(IEnumerable<ActualType> values)
        {
            int index= 0;
            foreach (var value in values)
            {
                TypedValue[index].TypedValue = value;
                ++index;
            }
        }

        protected override void OnConnectionStateChanged()
        {
            if (!IsOnline)
            {
                foreach (var actual in TypedValue)
                {
                    actual.SetOffline();
                }
            }
            else
            {
                foreach (var actual in TypedValue)
                {
                    actual.SetOnline();
                }
            }
            base.OnConnectionStateChanged();
        }        
       
        #region IClusterActual Members

        int IClusterActual.ValueCount
        {
            get { return TypedValue.Count; }
        }

        #endregion
    }
}

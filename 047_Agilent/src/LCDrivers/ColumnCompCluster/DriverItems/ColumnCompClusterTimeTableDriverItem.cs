/*
 * Time table item for the column compartment cluster that offers the base class's possible
 * entries, plus a temperature-change entry when the configuration allows it.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;

namespace Agilent.LCDrivers.ColumnCompCluster.DriverItems
{
    public sealed class ColumnCompClusterTimeTableDriverItem :
        LCTimeTableDriverItem<ColumnCompClusterConfig,ColumnCompClusterMethod>
    {
        protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
        {
            List<ComplexTimeTableEntry> possibleTimeTableEntries = base.GetPossibleTableEntries();
            // The temperature entry is appended only when Config.HasColumnPosition is true;
            // otherwise the base list comes back unchanged.
            if (Config.HasColumnPosition)
            {
                possibleTimeTableEntries.Add(new TimeTableDriverItemTemperature());
            }
            return possibleTimeTableEntries;
        }
    }
}

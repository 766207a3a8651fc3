/*
 * Offers the timetable entry kinds for a fraction collector method. It always includes the base
 * entries and a trigger mode entry, and adds a contact control adjustment entry only when the
 * current method's timetable maps the ChangeContactControlAdjustment function type.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;

namespace Agilent.LCDrivers.FractionCollector.DriverItems
{
    public sealed class FractionCollectorTimeTableDriverItem : LCTimeTableDriverItem<FractionCollectorConfig, FractionCollectorMethod>
    {
        protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
        {
            List<ComplexTimeTableEntry> possibleTableEntries = base.GetPossibleTableEntries();
            possibleTableEntries.Add(new TimeTableDriverItemTriggerMode());
            List<TimetableFunctionMapping> functionMappings = base.CurrentDataRoot.Timetable.GetFunctionMappings();
            foreach (TimetableFunctionMapping mapping in functionMappings)
            {
                if (mapping.FunctionType == typeof(ChangeContactControlAdjustment))
                {
                    possibleTableEntries.Add(new TimeTableDriverItemContactControlAdjustment());
                    // Stopping at the first match adds the adjustment entry at most once, however
                    // many mappings name that type.
                    break;
                }
            }
            return possibleTableEntries;
        }
    }
}

/*
 * Builds the valve module's timetable entry list from the entries the base class provides plus the
 * change-position entry, TimeTableDriverItemPosition.
 */
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Valve.BusinessObjects;

namespace Agilent.LCDrivers.Valve.DriverItems
{
    /// <summary>
    /// The Driver item that represents the timetable of the valve module.
    /// </summary>
    public sealed class ValveTimeTableDriverItem : LCTimeTableDriverItem<ValveConfig, ValveMethod>
    {
        #region Protected Methods

        protected override System.Collections.Generic.List<ComplexTimeTableEntry> GetPossibleTableEntries()
        {
            System.Collections.Generic.List<ComplexTimeTableEntry> knownEntries = base.GetPossibleTableEntries();
            // Appending keeps the base entries first and puts the position entry last.
            knownEntries.Add(new TimeTableDriverItemPosition());
            return knownEntries;
        }

        #endregion Protected Methods
    }
}

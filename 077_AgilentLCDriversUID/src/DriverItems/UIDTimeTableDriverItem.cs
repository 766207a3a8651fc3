using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.UID.BusinessObjects;

namespace Agilent.LCDrivers.UID.DriverItems
{
    /// <summary>
    /// Concrete LC timetable driver item for the UID.
    /// </summary>
    public sealed class UIDTimeTableDriverItem :
        LCTimeTableDriverItem<UIDConfig, UIDMethod>
    {
        /// <summary>
        /// Gets the list of possible timetable entries this driver item supports.
        /// </summary>
        /// <returns>List of Agilent.DriverBase.DriverItems.ComplexTimeTableEntry objects which
        /// this driver item supports.</returns>
        protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
        {
            // A fresh list from the base is extended here; the base entries come first.
            List<ComplexTimeTableEntry> uidPossibleTimeTableEntries = 
                base.GetPossibleTableEntries();
            // Both UID-specific entries are appended to the base list, so every entry type the
            // base item offers stays selectable and these two appear after them.
            uidPossibleTimeTableEntries.Add(new TimeTableDriverItemChangeAdvancedExternalContacts());
            uidPossibleTimeTableEntries.Add(new TimeTableDriverItemGeneratePulseOnExtContact());
            
            return uidPossibleTimeTableEntries;
        }
    }
}

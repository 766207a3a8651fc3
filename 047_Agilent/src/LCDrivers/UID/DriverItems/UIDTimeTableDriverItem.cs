/*
 * Builds the list of entry kinds the UID time table accepts: everything the base offers plus an
 * advanced external contact change and a pulse on an external contact.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.UID.BusinessObjects;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;

namespace Agilent.LCDrivers.UID.DriverItems
{
  public sealed class UIDTimeTableDriverItem : LCTimeTableDriverItem<UIDConfig, UIDMethod>
  {
    protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
    {
      List<ComplexTimeTableEntry> possibleEntries = base.GetPossibleTableEntries();

      possibleEntries.Add(new TimeTableDriverItemChangeAdvancedExternalContacts());
      possibleEntries.Add(new TimeTableDriverItemGeneratePulseOnExtContact());

      return possibleEntries;
    }
  }
}

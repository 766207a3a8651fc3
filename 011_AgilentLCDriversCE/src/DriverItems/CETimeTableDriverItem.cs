/*
 * Supplies the CE time table with its possible entries. These are the entries offered by the base
 * LC time table, followed by eight CE-specific ones for vials, electrical values, pressure,
 * cassette temperature and a current alarm.
 */
using System.Collections.Generic;

using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.DriverItems;

namespace Agilent.LCDrivers.CE.DriverItems
{
  public sealed class CETimeTableDriverItem : LCTimeTableDriverItem<CEConfig, CEMethod>
  {
    protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
    {
      // The base list is extended rather than replaced, so every base entry stays available. The
      // new entries follow it in the order added here.
      List<ComplexTimeTableEntry> entries = base.GetPossibleTableEntries();
      entries.Add((ComplexTimeTableEntry) new TimeTableDriverItemInletVial());
      entries.Add((ComplexTimeTableEntry) new TimeTableDriverItemOutletVial());
      entries.Add((ComplexTimeTableEntry) new TimeTableDriverItemCurrent());
      entries.Add((ComplexTimeTableEntry) new TimeTableDriverItemVoltage());
      entries.Add((ComplexTimeTableEntry) new TimeTableDriverItemPower());
      entries.Add((ComplexTimeTableEntry) new TimeTableDriverItemPressure());
      entries.Add((ComplexTimeTableEntry) new TimeTableDriverItemCassetteTemperature());
      entries.Add((ComplexTimeTableEntry) new TimeTableDriverItemCurrentLowerLimitAlarm());
      return entries;
    }
  }
}

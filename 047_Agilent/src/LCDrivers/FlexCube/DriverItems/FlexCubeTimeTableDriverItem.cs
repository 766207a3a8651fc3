using System.Collections.Generic;
using Agilent.LCDrivers.DriverItems;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.LCDrivers.BaseAutomation;

namespace Agilent.LCDrivers.FlexCube.DriverItems
{
  /// <summary>
  /// Represents the Time Table of the driver.
  /// </summary>
  public sealed class FlexCubeTimeTableDriverItem : LCTimeTableDriverItem<FlexCubeConfig, FlexCubeMethod>
  {
    /// <summary>
    /// Gets the possible entries for a time table of a flex cube driver.
    /// </summary>
    protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
    {
      // The base entries come first, and the entries added below depend only on the current
      // configuration, so a missing pump or valve head hides its steps.
      var ret = base.GetPossibleTableEntries();

      // Both pump steps share one condition because the instrument offers either both or neither.
      if (Config.IsPumpInstalled)
      {
        ret.Add(new TimeTableDriverItemPumpOnForTime());
        ret.Add(new TimeTableDriverItemPumpOnForVolume());
      }
      if (Config.ValveHeadLeftSpecified)
      {
        ret.Add(new TimeTableDriverItemChangePositionValveLeft());
      }
      
      // The left and right heads are checked independently, so either, both or none of the valve
      // steps may be offered.
      if (Config.ValveHeadRightSpecified)
      {
        ret.Add(new TimeTableDriverItemChangePositionValveRight());
      }

      return ret;
    }
  }
}

/*
 * Extends the inherited LC time-table entry list with pump-on entries when a pump is installed and
 * a change-position entry for each valve head the FlexCube configuration specifies, the left and
 * right heads being checked separately.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.DriverItems;
using Agilent.DriverBase.DriverItems;



namespace Agilent.LCDrivers.FlexCube.DriverItems
{
    public sealed class FlexCubeTimeTableDriverItem : LCTimeTableDriverItem<BusinessObjects.FlexCubeConfig, BusinessObjects.FlexCubeMethod>
    {

        protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
        {
            // The inherited entries come first, and Add appends, so the entries added below always
            // follow them in the returned order.
            List<ComplexTimeTableEntry> lResult = base.GetPossibleTableEntries();

            if (Config.IsPumpInstalled)
            {
                lResult.Add(new TimeTableDriverItemPumpOnForTime());
                lResult.Add(new TimeTableDriverItemPumpOnForVolume());
            }

            if (Config.ValveHeadLeftSpecified)
            {
                lResult.Add(new TimeTableDriverItemChangePositionValveLeft());
            }

            if (Config.ValveHeadRightSpecified)
            {
                lResult.Add(new TimeTableDriverItemChangePositionValveRight());
            }

            return lResult;
        }
    }
}

/*
 * Extends the base time-table entries with an external-contacts entry, which is added only when
 * the device capability supports the external contacts board and the configuration reports one
 * installed.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.DriverItems
{
    public abstract class
        LCTimeTableDriverItem<TConfig, TData>
        : TimeTableDriverItem<TConfig, TData>
        where TConfig : LCConfigBaseType
        where TData : LCMethodBaseType
    {
        protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
        {
            List<ComplexTimeTableEntry> result = base.GetPossibleTableEntries();

            if (Config.DeviceCapability.IsExternalContactsBoardSupported &&
                Config.IsExternalContactsBoardInstalled)
                result.Add(new TimeTableDriverItemExtContacts());

            return result;
        }
    }
}

/*
 * Returns a new two-entry list pairing localized labels with ExtContactsModeEnum values. The open
 * state comes first and the closed state second, so index 0 is open.
 */
using System.Collections.Generic;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO.Resources;

namespace Agilent.LCDrivers.LCBaseBO
{
    public static class  ExtContactsModeEnumStringList
	{
        public static List<EnumerationValue> GetList()
        {
            List<EnumerationValue> list = new List<EnumerationValue>();

			list.Add(new EnumerationValue(MethodBaseResources.Enum_ExtContactsModeEnum_ExtCont_Open, ExtContactsModeEnum.ExtCont_Open));
			list.Add(new EnumerationValue(MethodBaseResources.Enum_ExtContactsModeEnum_ExtCont_Closed, ExtContactsModeEnum.ExtCont_Closed));

			return list;
        }
    }
}

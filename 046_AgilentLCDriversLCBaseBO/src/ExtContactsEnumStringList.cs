/*
 * Builds the selection list for the four external contacts, pairing each localized resource string
 * with its ExtContactsEnum member in the order A, B, C, D.
 */
using System.Collections.Generic;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO.Resources;

namespace Agilent.LCDrivers.LCBaseBO
{
    public static class  ExtContactsEnumStringList
	{
        public static List<EnumerationValue> GetList()
        {
            // A new list is created on each call, so a caller can change it without affecting
            // other callers.
            List<EnumerationValue> list = new List<EnumerationValue>();

			list.Add(new EnumerationValue(MethodBaseResources.Enum_ExtContactsEnum_ExtContact_A, ExtContactsEnum.ExtContact_A));
			list.Add(new EnumerationValue(MethodBaseResources.Enum_ExtContactsEnum_ExtContact_B, ExtContactsEnum.ExtContact_B));
			list.Add(new EnumerationValue(MethodBaseResources.Enum_ExtContactsEnum_ExtContact_C, ExtContactsEnum.ExtContact_C));
			list.Add(new EnumerationValue(MethodBaseResources.Enum_ExtContactsEnum_ExtContact_D, ExtContactsEnum.ExtContact_D));

			return list;
        }
    }
}

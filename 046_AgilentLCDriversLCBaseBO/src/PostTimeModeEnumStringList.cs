/*
 * Returns a new two-entry list for choosing the post-time mode: the off label mapped to
 * PostTime_Off first, then the value label mapped to PostTime_Set.
 */
using System.Collections.Generic;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO.Resources;

namespace Agilent.LCDrivers.LCBaseBO
{
    public class PostTimeModeEnumStringList
    {
        public static List<EnumerationValue> GetList()
        {
            List<EnumerationValue> list = new List<EnumerationValue>();

			list.Add(new EnumerationValue(MethodBaseResources.String_PostTimeMode_Off, PostTimeModeEnum.PostTime_Off));
			list.Add(new EnumerationValue(MethodBaseResources.String_PostTimeMode_Value, PostTimeModeEnum.PostTime_Set));

			return list;
        }
    }
}

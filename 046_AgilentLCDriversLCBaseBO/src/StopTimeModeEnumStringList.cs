/*
 * Builds two-entry selection lists for the stop-time mode. Each list has StopTime_NoLimit first
 * and StopTime_Set second; the variants differ only in the label shown for the no-limit entry.
 */
using System.Collections.Generic;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO.Resources;

namespace Agilent.LCDrivers.LCBaseBO
{
    public static class  StopTimeModeEnumStringList
	{
        /// <summary>
        /// asPumpInj changes only the no-limit label: true uses the as-pump/injector string, false
        /// the unlimited string. The values are the same either way.
        /// </summary>
        public static List<EnumerationValue> GetList(bool asPumpInj)
        {
            List<EnumerationValue> list = new List<EnumerationValue>();
			if (asPumpInj)
			{
			    list.Add(new EnumerationValue(MethodBaseResources.String_StopTimeMode_AsPumpInjector, StopTimeModeEnum.StopTime_NoLimit));
			}
			else
			{
			    list.Add(new EnumerationValue(MethodBaseResources.String_StopTimeMode_Unlimited, StopTimeModeEnum.StopTime_NoLimit));
			}

			list.Add(new EnumerationValue(MethodBaseResources.String_StopTimeMode_Value, StopTimeModeEnum.StopTime_Set));

			return list;
        }

        /// <summary>
        /// Same two values as GetList, with the as-injector label on the no-limit entry.
        /// </summary>
        public static List<EnumerationValue> GetPumpList()
        {
            List<EnumerationValue> list = new List<EnumerationValue>();

			list.Add(new EnumerationValue(MethodBaseResources.String_StopTimeMode_AsInjector, StopTimeModeEnum.StopTime_NoLimit));
			list.Add(new EnumerationValue(MethodBaseResources.String_StopTimeMode_Value, StopTimeModeEnum.StopTime_Set));

			return list;
        }

	    /// <summary>
	    /// Same two values again, with the as-pump label on the no-limit entry.
	    /// </summary>
	    public static List<EnumerationValue> GetInjList()
        {
            List<EnumerationValue> list = new List<EnumerationValue>();

			list.Add(new EnumerationValue(MethodBaseResources.String_StopTimeMode_AsPump, StopTimeModeEnum.StopTime_NoLimit));
			list.Add(new EnumerationValue(MethodBaseResources.String_StopTimeMode_Value, StopTimeModeEnum.StopTime_Set));

			return list;
        }
    }
}

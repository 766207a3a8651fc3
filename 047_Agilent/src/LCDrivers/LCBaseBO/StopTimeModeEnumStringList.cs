namespace Agilent.LCDrivers.LCBaseBO
{
    using System.Collections.Generic;

    using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
    using Agilent.LCDrivers.LCBaseBO.Resources;

    /// <summary>
    /// Class with static method for StopTimeModeEnum
    /// </summary>
    public static class StopTimeModeEnumStringList
    {
        /// <summary>
        /// Gets a List of all enumeration value with language dependent descriptions
        /// </summary>
        /// <param name="asPumpInj">if set to <c>true</c> is a method as pump or injector type, otherwise false</param>
        /// <returns>the created List</returns>
        public static List<EnumerationValue> GetList(bool asPumpInj)
        {
            // Both entries share the same two enum values; only the text for the no-limit entry
            // depends on asPumpInj.
            var list = new List<EnumerationValue>();

            if (asPumpInj)
            {
                // With asPumpInj, no limit is worded as following the pump or injector rather than
                // as unlimited.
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
        /// Gets the stop time mode of 'asPumpList'.
        /// </summary>
        /// <returns>The 'asPumpList' stop time mode.</returns>
        public static List<EnumerationValue> GetPumpList()
        {
            // Here no limit means taking the stop time from the injector, not unlimited; the value
            // entry is the same as in GetList.
            return new List<EnumerationValue>
                       {
                           new EnumerationValue(MethodBaseResources.String_StopTimeMode_AsInjector, StopTimeModeEnum.StopTime_NoLimit),
                           new EnumerationValue(MethodBaseResources.String_StopTimeMode_Value, StopTimeModeEnum.StopTime_Set)
                       };
        }

        /// <summary>
        /// Gets the stop time mode of 'asInjList'.
        /// </summary>
        /// <returns>The 'asInjList' stop time mode.</returns>
        public static List<EnumerationValue> GetInjList()
        {
            // Here no limit means taking the stop time from the pump; the injector list uses this
            // wording, the pump list uses the injector wording.
            return new List<EnumerationValue>
                       {
                           new EnumerationValue(MethodBaseResources.String_StopTimeMode_AsPump, StopTimeModeEnum.StopTime_NoLimit),
                           new EnumerationValue(MethodBaseResources.String_StopTimeMode_Value, StopTimeModeEnum.StopTime_Set)
                       };
        }
    }
}

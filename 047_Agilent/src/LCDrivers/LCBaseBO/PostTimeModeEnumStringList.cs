namespace Agilent.LCDrivers.LCBaseBO
{
    using System.Collections.Generic;

    using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
    using Agilent.LCDrivers.LCBaseBO.Resources;

    /// <summary>
    /// Class with static methods for PostTimeModeEnum.
    /// </summary>
    public class PostTimeModeEnumStringList
    {
        /// <summary>
        /// Gets a list with possible values.
        /// </summary>
        /// <returns>A list with possible values.</returns>
        public static List<EnumerationValue> GetList()
        {
            // Off comes first and a set value second; both texts are localized resource strings.
            return new List<EnumerationValue>
            {
                new EnumerationValue(MethodBaseResources.String_PostTimeMode_Off, PostTimeModeEnum.PostTime_Off),
                new EnumerationValue(MethodBaseResources.String_PostTimeMode_Value, PostTimeModeEnum.PostTime_Set)
            };
        }
    }
}

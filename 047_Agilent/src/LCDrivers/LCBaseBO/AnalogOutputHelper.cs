namespace Agilent.LCDrivers.LCBaseBO
{
    #region Using Directives
    using System.Collections.Generic;

    using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
    using Agilent.LCDrivers.LCBaseBO.Resources;
    #endregion

    /// <summary>
    /// Helper class that provides some static method for the translation between different AnalogOutputRangeEnum.
    /// </summary>
    public static class AnalogOutputHelper
    {
        /// <summary>
        /// Maps a Serializer.AnalogOutputRangeEnum value to a LCBaseBO.AnalogOutputRangeEnum value.
        /// </summary>
        /// <param name="src">'Serializer enum' source value</param>
        /// <returns>a LCBaseBO.AnalogOutputRangeEnum value</returns>
        public static AnalogOutputRangeEnum MapRange(Serializer.AnalogOutputRangeEnum src)
        {
            // Only the 100 mV range maps across by name; any other source value, including one
            // added to the serializer enum later, falls back to 1 V.
            switch (src)
            {
                case Serializer.AnalogOutputRangeEnum.Item100mV:
                    return AnalogOutputRangeEnum.Item100mV;
            }
            return AnalogOutputRangeEnum.Item1V;
        }

        /// <summary>
        /// Maps a LCBaseBO.AnalogOutputRangeEnum value to a Serializer.AnalogOutputRangeEnum value.
        /// </summary>
        /// <param name="src">LCBaseBO.AnalogOutputRangeEnum source value</param>
        /// <returns>a 'Serializer enum' value</returns>
        public static Serializer.AnalogOutputRangeEnum MapRange(AnalogOutputRangeEnum src)
        {
            // The reverse mapping has the same rule: anything but 100 mV becomes 1 V, so the two
            // overloads round-trip only for these two values.
            switch (src)
            {
                case AnalogOutputRangeEnum.Item100mV:
                    return Serializer.AnalogOutputRangeEnum.Item100mV;
            }
            return Serializer.AnalogOutputRangeEnum.Item1V;
        }

        /// <summary>
        /// Gets a List of all enumeration value with language dependent descriptions
        /// </summary>
        /// <returns>the created List</returns>
        public static List<EnumerationValue> GetAnalogOutputRangeEnumStringList()
        {
            // The list order is the order the options are offered, 100 mV first; the texts come
            // from the localized resources.
            return new List<EnumerationValue>
            {
                new EnumerationValue(MethodBaseResources.String_AnalogOutputRange_100mV, AnalogOutputRangeEnum.Item100mV),
                new EnumerationValue(MethodBaseResources.String_AnalogOutputRange_1V, AnalogOutputRangeEnum.Item1V),
            };
        }
    }
}

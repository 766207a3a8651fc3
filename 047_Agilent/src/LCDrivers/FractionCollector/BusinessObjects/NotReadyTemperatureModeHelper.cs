/*
 * Converts the not-ready temperature mode between the business-object enum and the serializer
 * enum, in both directions, matching members by name. Both overloads fall back to
 * EnableAnalysisWithAnyTemperature, so a round trip keeps each of the three named modes unchanged.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using ser = Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    static class NotReadyTemperatureModeHelper
    {
        /// <summary>
        /// Serializer-to-business direction, used when reading serialized data into business
        /// objects.
        /// </summary>
        public static NotReadyTemperatureModeEnum MapMode(ser.NotReadyTemperatureModeEnum src)
        {
            switch (src)
            {
                case ser.NotReadyTemperatureModeEnum.AsCurrentConfig:
                    return NotReadyTemperatureModeEnum.AsCurrentConfig;
                case ser.NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange:
                    return NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange;
                // Shares the default branch, so any value outside the three named members, such as
                // an integer cast to the enum, maps here instead of throwing.
                case ser.NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature:
                default:
                    return NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature;
            }
        }
        /// <summary>
        /// Business-to-serializer direction; the inverse of the overload above, with the same
        /// fallback.
        /// </summary>
        public static ser.NotReadyTemperatureModeEnum MapMode(NotReadyTemperatureModeEnum src)
        {
            switch (src)
            {
                case NotReadyTemperatureModeEnum.AsCurrentConfig:
                    return ser.NotReadyTemperatureModeEnum.AsCurrentConfig;
                case NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange:
                    return ser.NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange;
                case NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature:
                default:
                    return ser.NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature;
            }
        }
    }
}

/*
 * Translates the not-ready temperature mode between the serializer enumeration and the
 * business-object enumeration, in both directions. The sampler device settings use it when reading
 * from and writing to their serializer object, and the three named values map one to one.
 */
namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    internal static class NotReadyTemperatureModeHelper
    {
        public static NotReadyTemperatureModeEnum MapMode(LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum src)
        {
            switch (src)
            {
                case LCBaseBO.Serializer.NotReadyTemperatureModeEnum.AsCurrentConfig:
                    return NotReadyTemperatureModeEnum.AsCurrentConfig;
                case LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange:
                    return NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange;
                case LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature:
                // Any value not matched above, including an undefined cast integer, is read as
                // EnableAnalysisWithAnyTemperature, so a round trip of such a value settles on
                // that mode.
                default:
                    return NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature;
            }
        }

        public static LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum MapMode(NotReadyTemperatureModeEnum src)
        {
            switch (src)
            {
                case NotReadyTemperatureModeEnum.AsCurrentConfig:
                    return LCBaseBO.Serializer.NotReadyTemperatureModeEnum.AsCurrentConfig;
                case NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange:
                    return LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange;
                case NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature:
                // The same fallback applies on the way out, which keeps both directions symmetric.
                default:
                    return LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature;
            }
        }
    }
}

/*
 * Translates the injection mode between the serializer's enumeration and the business-object
 * enumeration, in both directions. Each value maps to its namesake, and any other value falls back
 * to Standard.
 */
namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    internal static class InjectionModeHelper
    {
        public static InjectionModeEnum MapMode(LCBaseBO.Serializer.InjectionModeEnum src)
        {
            switch (src)
            {
                case LCBaseBO.Serializer.InjectionModeEnum.NeedleWash:
                    return InjectionModeEnum.NeedleWash;
                case LCBaseBO.Serializer.InjectionModeEnum.Standard:
                // An unrecognised or out-of-range value, such as a cast integer, becomes Standard
                // rather than throwing.
                default:
                    return InjectionModeEnum.Standard;
            }
        }

        public static LCBaseBO.Serializer.InjectionModeEnum MapMode(InjectionModeEnum src)
        {
            switch (src)
            {
                case InjectionModeEnum.NeedleWash:
                    return LCBaseBO.Serializer.InjectionModeEnum.NeedleWash;
                case InjectionModeEnum.Standard:
                default:
                    return LCBaseBO.Serializer.InjectionModeEnum.Standard;
            }
        }
    }
}

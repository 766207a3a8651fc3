/*
 * Turns a ValveVersionEnum value into a display string taken from ValveConfigResources, with one
 * resource property per enum member, so the text follows the resource culture. Values that have no
 * case throw instead of returning a fallback text.
 */
using Agilent.LCDrivers.Valve.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace  Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// helper for valve display strings.
    /// </summary>
    public static class ValveDeviceHelper
    {
        /// <summary>
        /// get the valve version as a user readable string
        /// </summary>
        /// <param name="valveVersionEnum">the valve version</param>
        /// <returns>the string for UI usage</returns>
        static public string GetValveVersionString(ValveVersionEnum valveVersionEnum)
        {
            // Each case returns the resource whose name is Enum_ValveVersionEnum_ followed by the
            // member name. For example, Item9Port8Positions returns
            // ValveConfigResources.Enum_ValveVersionEnum_Item9Port8Positions. An enum member added
            // later needs both a case here and a matching resource, or this call throws for it.
            switch (valveVersionEnum)
            {
                // Cases are grouped loosely by port count; the order has no effect, because each
                // case returns directly.
                case ValveVersionEnum.Item6Port2Positions:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item6Port2Positions;
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item6Port2Positions1200Bar;
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsBioInert600Bar;
                case ValveVersionEnum.Item10Port2Positions:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item10Port2Positions;
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsBioInert600Bar;
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item10Port2Positions1200Bar;
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsMicro1200Bar;
                case ValveVersionEnum.Item9Port8Positions:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item9Port8Positions;
                case ValveVersionEnum.Item9Port8Positions400Bar:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item9Port8Positions400Bar;
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item9Port8Positions1200Bar;
                case ValveVersionEnum.Item14Port6Positions600Bar:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item14Port6Positions600Bar;
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item14Port6Positions1200Bar;
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item14Port6PositionsBioInert600Bar;
                // GenericValve sits among the numbered variants but follows the same naming rule
                // as the others.
                case ValveVersionEnum.GenericValve:
                    return ValveConfigResources.Enum_ValveVersionEnum_GenericValve;
                // These later members are not grouped with their port-count siblings above, but
                // they are mapped the same way.
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsMicro600Bar;
                case ValveVersionEnum.Item10Port2Positions600Bar:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item10Port2Positions600Bar;
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item9Port8PositionsBioInert600Bar;
                case ValveVersionEnum.Item13Port12Positions200Bar:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item13Port12Positions200Bar;
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item13Port12PositionsBioInert200Bar;
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item10Port4PositionsBioInert600Bar;
                // The two eight-port entries differ only in the pressure suffix, and each maps to
                // its own resource.
                case ValveVersionEnum.Item8Port2Positions600Bar:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item8Port2Positions600Bar;
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                    return ValveConfigResources.Enum_ValveVersionEnum_Item8Port2Positions1200Bar;

                // Reached by any enum member without a case and by any integer cast to the enum
                // that matches no member. The numeric or named value is formatted into the
                // exception text through string.Format, so the caller sees which value failed.
                default:
                    throw new System.ArgumentOutOfRangeException(string.Format("unknown enum {0}", valveVersionEnum));
            }
        }
    }
}

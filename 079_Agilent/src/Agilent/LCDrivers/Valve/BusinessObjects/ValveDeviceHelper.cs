/*
 * Turns a ValveVersionEnum value into its display text by returning one property of the
 * ValveConfigResources resource class. The method does no formatting of its own, so the port
 * count, position count and pressure rating shown to the user come entirely from those resource
 * entries. A single switch handles the mapping, and any value it has no case for throws.
 */
using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{ 
    /// <summary>
    /// various static helper methods
    /// </summary>
    public static class ValveDeviceHelper
    {
        /// <summary>
        /// called to get appropriate mapped name from enum
        /// </summary>
        public static string GetValveVersionString(ValveVersionEnum valveVersionEnum)
        {
            // Most cases return the ValveConfigResources property named Enum_ValveVersionEnum_
            // followed by the same member name. Adding a member to ValveVersionEnum needs a
            // matching case and resource entry here; otherwise every call with the new value
            // reaches the default branch and throws.
            switch (valveVersionEnum)
            {
                case ValveVersionEnum.Item6Port2Positions:
                        return ValveConfigResources.Enum_ValveVersionEnum_Item6Port2Positions;
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                        return ValveConfigResources.Enum_ValveVersionEnum_Item6Port2Positions1200Bar;
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                        return ValveConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsBioInert600Bar;
                // Item10Port2Positions has no case body of its own and falls through to the 600
                // bar entry. For example,
                // GetValveVersionString(ValveVersionEnum.Item10Port2Positions) returns the same
                // text as GetValveVersionString(ValveVersionEnum.Item10Port2Positions600Bar).
                // Removing the shared case or giving the first label its own return would change
                // the text users see for that valve.
                case ValveVersionEnum.Item10Port2Positions:
                case ValveVersionEnum.Item10Port2Positions600Bar:
                        return ValveConfigResources.Enum_ValveVersionEnum_Item10Port2Positions600Bar;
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
                // GenericValve gets its own entry like the port-specific versions, so it is
                // displayed by the name the resource gives it, not by a port or position count.
                case ValveVersionEnum.GenericValve:
                        return ValveConfigResources.Enum_ValveVersionEnum_GenericValve;
                // These cases are not grouped by port count. Their order does not affect the
                // result, because a switch on an enum matches at most one case label.
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                        return ValveConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsMicro600Bar;
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                        return ValveConfigResources.Enum_ValveVersionEnum_Item9Port8PositionsBioInert600Bar;
                case ValveVersionEnum.Item13Port12Positions200Bar:
                        return ValveConfigResources.Enum_ValveVersionEnum_Item13Port12Positions200Bar;
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                        return ValveConfigResources.Enum_ValveVersionEnum_Item13Port12PositionsBioInert200Bar;
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                        return ValveConfigResources.Enum_ValveVersionEnum_Item10Port4PositionsBioInert600Bar;
                case ValveVersionEnum.Item8Port2Positions600Bar:
                        return ValveConfigResources.Enum_ValveVersionEnum_Item8Port2Positions600Bar;
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                        return ValveConfigResources.Enum_ValveVersionEnum_Item8Port2Positions1200Bar;
                // Any value with no case throws ArgumentOutOfRangeException. This includes an
                // undefined integer cast to the enum: for (ValveVersionEnum)99 the exception
                // carries the text "unknown enum 99". Callers that show the result directly must
                // either catch this exception or pass only the values listed above.
                default:
                        throw new ArgumentOutOfRangeException(string.Format("unknown enum {0}", valveVersionEnum));
            }
        }
    }
}

/*
 * Converts switch-position values in both directions between the serializer enum and the
 * business-object enum of the same name. Each overload undoes the other for the four members both
 * enums share.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    internal static class PositionHelper
    {
        /// <summary>
        /// The compiler picks the overload from the argument's enum type. Each case maps by member
        /// name, not by numeric value, so the result does not depend on how either enum numbers its
        /// members.
        /// </summary>
        public static SwitchPositionEnum MapPosition(Serializer.SwitchPositionEnum src)
        {
            switch (src)
            {
                case Serializer.SwitchPositionEnum.UseCurrentPos:
                    return SwitchPositionEnum.UseCurrentPos;
                case Serializer.SwitchPositionEnum.IncreasePos:
                    return SwitchPositionEnum.IncreasePos;
                case Serializer.SwitchPositionEnum.DecreasePos:
                    return SwitchPositionEnum.DecreasePos;
                case Serializer.SwitchPositionEnum.PositionValueSpecified:
                    return SwitchPositionEnum.PositionValueSpecified;
                // A value outside the four named members, such as an integer cast to the enum,
                // throws a plain System.Exception; there is no fallback value.
                default:
                    throw new System.Exception("invalid SwitchPositionEnum");
            }
        }

        /// <summary>
        /// Inverse of the overload above. For example,
        /// MapPosition(MapPosition(Serializer.SwitchPositionEnum.IncreasePos)) returns
        /// Serializer.SwitchPositionEnum.IncreasePos.
        /// </summary>
        public static Serializer.SwitchPositionEnum MapPosition(SwitchPositionEnum src)
        {
            switch (src)
            {
                case SwitchPositionEnum.UseCurrentPos:
                    return Serializer.SwitchPositionEnum.UseCurrentPos;
                case SwitchPositionEnum.IncreasePos:
                    return Serializer.SwitchPositionEnum.IncreasePos;
                case SwitchPositionEnum.DecreasePos:
                    return Serializer.SwitchPositionEnum.DecreasePos;
                case SwitchPositionEnum.PositionValueSpecified:
                    return Serializer.SwitchPositionEnum.PositionValueSpecified;
                default:
                    throw new System.Exception("invalid SwitchPositionEnum");
            }
        }
    }
}

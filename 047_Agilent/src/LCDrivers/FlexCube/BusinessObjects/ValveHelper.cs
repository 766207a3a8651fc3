/*
 * Translates the valve switch-mode enums between the business-object types and the Serializer
 * namespace types. It has one overload per direction for each of the two enums, and each maps a
 * member to the member of the same name. A value without a case, such as an undefined integer cast
 * to the enum, throws a plain System.Exception instead of passing through.
 */
using System;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// FlexCubeValveType calls these when it reads and writes its serializer object; the compiler
    /// picks the overload from the enum type of the argument.
    /// </summary>
    internal static class ValveHelper
    {
        /// <summary>
        /// Serializer to business object for the start mode, with four members.
        /// </summary>
        public static SwitchPositionEnum MapEnum(Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionEnum.UseCurrentPos:
                    return SwitchPositionEnum.UseCurrentPos;

                case Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionEnum.IncreasePos:
                    return SwitchPositionEnum.IncreasePos;

                case Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionEnum.DecreasePos:
                    return SwitchPositionEnum.DecreasePos;

                case Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionEnum.PositionValueSpecified:
                    return SwitchPositionEnum.PositionValueSpecified;

                // Catches values outside the four members, for example an integer 7 cast to the
                // enum; the exception is the base Exception type with only a message.
                default:
                    throw new Exception("invalid SwitchPositionEnum");
            }
        }

        /// <summary>
        /// The reverse of the first overload, so a round trip through both returns the original
        /// member.
        /// </summary>
        public static Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionEnum MapEnum(SwitchPositionEnum src)
        {
            switch (src)
            {
                case SwitchPositionEnum.UseCurrentPos:
                    return Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionEnum.UseCurrentPos;

                case SwitchPositionEnum.IncreasePos:
                    return Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionEnum.IncreasePos;

                case SwitchPositionEnum.DecreasePos:
                    return Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionEnum.DecreasePos;

                case SwitchPositionEnum.PositionValueSpecified:
                    return Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionEnum.PositionValueSpecified;

                default:
                    throw new Exception("invalid SwitchPositionEnum");
            }
        }

        /// <summary>
        /// Serializer to business object for the after-run mode, with five members including
        /// DoNotSwitch and RestoreHomePos.
        /// </summary>
        public static SwitchPositionAfterRunEnum MapEnum(Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionAfterRunEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionAfterRunEnum.DoNotSwitch:
                    return SwitchPositionAfterRunEnum.DoNotSwitch;

                case Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionAfterRunEnum.RestoreHomePos:
                    return SwitchPositionAfterRunEnum.RestoreHomePos;

                case Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionAfterRunEnum.IncreasePos:
                    return SwitchPositionAfterRunEnum.IncreasePos;

                case Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionAfterRunEnum.DecreasePos:
                    return SwitchPositionAfterRunEnum.DecreasePos;

                case Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionAfterRunEnum.PositionValueSpecified:
                    return SwitchPositionAfterRunEnum.PositionValueSpecified;

                default:
                    throw new Exception("Invalid SwitchPositionAfterRunEnum");
            }
        }

        /// <summary>
        /// The reverse mapping; an unknown value throws here as well, so OnCopyToSerializer fails
        /// on it.
        /// </summary>
        public static Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionAfterRunEnum MapEnum(SwitchPositionAfterRunEnum src)
        {
            switch (src)
            {
                case SwitchPositionAfterRunEnum.DoNotSwitch:
                    return Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionAfterRunEnum.DoNotSwitch;

                case SwitchPositionAfterRunEnum.RestoreHomePos:
                    return Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionAfterRunEnum.RestoreHomePos;

                case SwitchPositionAfterRunEnum.IncreasePos:
                    return Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionAfterRunEnum.IncreasePos;

                case SwitchPositionAfterRunEnum.DecreasePos:
                    return Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionAfterRunEnum.DecreasePos;

                case SwitchPositionAfterRunEnum.PositionValueSpecified:
                    return Agilent.LCDrivers.FlexCube.Serializer.SwitchPositionAfterRunEnum.PositionValueSpecified;

                default:
                    throw new Exception("Invalid SwitchPositionAfterRunEnum");
            }
        }
    }
}

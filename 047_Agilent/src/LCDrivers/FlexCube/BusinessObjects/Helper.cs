/*
 * Converts values of five enum types between the business-object enums of this namespace and the
 * same-named enums of the Serializer namespace, once in each direction. Each method is a static
 * MapEnum overload, and the C# compiler picks the direction from the declared type of the
 * argument. Each conversion matches members by name, not by numeric value, so the two enum
 * declarations may number their members differently. For every member listed here, calling MapEnum
 * on the result of MapEnum gives back the starting value. Any value outside the listed cases
 * throws ArgumentException instead of passing through.
 */
using System;


namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Every method shares the name MapEnum, so a caller must hold a value typed as the exact enum
    /// it wants to convert from. The Serializer types must be fully qualified here because they
    /// have the same simple names as the enums of this namespace.
    /// </summary>
    public class Helper
    {
    
        /// <summary>
        /// Reads a pump state decoded by the serializer into the business-object pump state,
        /// covering On, Off, Busy, Initializing and Locked.
        /// </summary>
        public static FlexCubeStatusPumpStateEnum MapEnum(Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum enumItem)
        {
            switch (enumItem)
            {
                case Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.On:
                    return FlexCubeStatusPumpStateEnum.On;
                case Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.Off:
                    return FlexCubeStatusPumpStateEnum.Off;
                case Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.Busy:
                    return FlexCubeStatusPumpStateEnum.Busy;
                case Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.Initializing:
                    return FlexCubeStatusPumpStateEnum.Initializing;
                case Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.Locked:
                    return FlexCubeStatusPumpStateEnum.Locked;
                default:
                    // Reached by an integer cast to the enum that matches no listed member, for
                    // example (Serializer.FlexCubeStatusPumpStateEnum)99. Formatting an undefined
                    // enum value yields its number, so the message ends in "99".
                    throw new ArgumentException(String.Format("Invalid valve version enum {0}",
                                                                enumItem));
            }
        }

        /// <summary>
        /// Reverse of the pump-state overload above, used when a business-object state is written
        /// back into a serializer object; the five cases mirror it member for member.
        /// </summary>
        public static Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum MapEnum(FlexCubeStatusPumpStateEnum enumItem)
        {
            switch (enumItem)
            {
                case FlexCubeStatusPumpStateEnum.On:
                    return Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.On;
                case FlexCubeStatusPumpStateEnum.Off:
                    return Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.Off;
                case FlexCubeStatusPumpStateEnum.Busy:
                    return Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.Busy;
                case FlexCubeStatusPumpStateEnum.Initializing:
                    return Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.Initializing;
                case FlexCubeStatusPumpStateEnum.Locked:
                    return Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpStateEnum.Locked;
                default:
                    throw new ArgumentException(String.Format("Invalid valve version enum {0}",
                                                                enumItem));
            }
        }

        /// <summary>
        /// Business-object lock state to serializer lock state; only Locked and Unlocked are
        /// accepted, and anything else falls to the default case and throws.
        /// </summary>
        public static Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateEnum MapEnum(FlexCubeStatusLockStateEnum enumItem)
        {
            switch (enumItem)
            {
                case FlexCubeStatusLockStateEnum.Locked:
                    return Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateEnum.Locked;
                case FlexCubeStatusLockStateEnum.Unlocked:
                    return Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateEnum.Unlocked;
                default:
                    throw new ArgumentException(String.Format("Invalid valve version enum {0}",
                                                                enumItem));
            }
        }

        /// <summary>
        /// Serializer pump execution mode to business-object mode. None is mapped explicitly, so a
        /// "no execution" setting survives conversion instead of reaching the throwing default.
        /// </summary>
        public static PumpExecutionEnum MapEnum(Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum enumItem)
        {
            switch (enumItem)
            {
                case Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum.None:
                    return PumpExecutionEnum.None;
                // PumOnForTime is the member name in both enums, so a rename in only one of them
                // breaks compilation here.
                case Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum.PumOnForTime:
                    return PumpExecutionEnum.PumOnForTime;
                case Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum.PumpOnForVolume:
                    return PumpExecutionEnum.PumpOnForVolume;
                default:
                    throw new ArgumentException(String.Format("Invalid valve version enum {0}",
                                                                enumItem));
            }
        }

        /// <summary>
        /// Business-object pump execution mode to the serializer form, the inverse of the overload
        /// above for None, PumOnForTime and PumpOnForVolume.
        /// </summary>
        public static Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum MapEnum(PumpExecutionEnum enumItem)
        {
            switch (enumItem)
            {
                case PumpExecutionEnum.None:
                    return Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum.None;
                case PumpExecutionEnum.PumOnForTime:
                    return Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum.PumOnForTime;
                case PumpExecutionEnum.PumpOnForVolume:
                    return Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum.PumpOnForVolume;
                default:
                    throw new ArgumentException(String.Format("Invalid valve version enum {0}",
                                                                enumItem));
            }
        }

        /// <summary>
        /// Serializer pump switch state to business-object switch state. The cases are listed in a
        /// different order from the pump-state overloads, but order does not affect a switch; each
        /// name still maps to the same name.
        /// </summary>
        public static PumpSwitchStateEnum MapEnum(Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum enumItem)
        {
            switch (enumItem)
            {
                case Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.On:
                    return PumpSwitchStateEnum.On;
                case Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.Off:
                    return PumpSwitchStateEnum.Off;
                case Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.Locked:
                    return PumpSwitchStateEnum.Locked;
                case Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.Initializing:
                    return PumpSwitchStateEnum.Initializing;
                case Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.Busy:
                    return PumpSwitchStateEnum.Busy;
                default:
                    throw new ArgumentException(String.Format("Invalid valve version enum {0}",
                                                                enumItem));
            }
        }

        /// <summary>
        /// Business-object switch state to the serializer form, accepting the same five members as
        /// the overload above.
        /// </summary>
        public static Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum MapEnum(PumpSwitchStateEnum enumItem)
        {
            switch (enumItem)
            {
                case PumpSwitchStateEnum.On:
                    return Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.On;
                case PumpSwitchStateEnum.Off:
                    return Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.Off;
                case PumpSwitchStateEnum.Locked:
                    return Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.Locked;
                case PumpSwitchStateEnum.Initializing:
                    return Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.Initializing;
                case PumpSwitchStateEnum.Busy:
                    return Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.Busy;
                default:
                    throw new ArgumentException(String.Format("Invalid valve version enum {0}",
                                                                enumItem));
            }
        }

        /// <summary>
        /// Serializer lock state to business-object lock state, the inverse of the overload that
        /// maps lock state the other way; together they round-trip Locked and Unlocked.
        /// </summary>
        public static FlexCubeStatusLockStateEnum MapEnum(Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateEnum enumItem)
        {
            switch (enumItem)
            {
                case Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateEnum.Locked:
                    return FlexCubeStatusLockStateEnum.Locked;
                case Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateEnum.Unlocked:
                    return FlexCubeStatusLockStateEnum.Unlocked;
                default:
                    throw new ArgumentException(String.Format("Invalid valve version enum {0}",
                                                                enumItem));
            }
        }

        /// <summary>
        /// Serializer diagnostic lock state to the business-object form. This is a separate enum
        /// type from the status lock state, so a status lock value cannot be passed here without an
        /// explicit conversion.
        /// </summary>
        public static FlexCubeDiagLockStateEnum MapEnum(Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDiagLockStateEnum enumItem)
        {
            switch (enumItem)
            {
                case Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDiagLockStateEnum.Locked:
                    return FlexCubeDiagLockStateEnum.Locked;
                case Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDiagLockStateEnum.Unlocked:
                    return FlexCubeDiagLockStateEnum.Unlocked;
                default:
                    throw new ArgumentException(String.Format("Invalid valve version enum {0}",
                                                                enumItem));
            }

        }

        /// <summary>
        /// Business-object diagnostic lock state to the serializer form, completing the pair with
        /// the overload above.
        /// </summary>
        public static Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDiagLockStateEnum MapEnum(FlexCubeDiagLockStateEnum enumItem)
        {
            switch (enumItem)
            {
                case FlexCubeDiagLockStateEnum.Locked:
                    return Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDiagLockStateEnum.Locked;
                case FlexCubeDiagLockStateEnum.Unlocked:
                    return Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDiagLockStateEnum.Unlocked;
                default:
                    // As in every overload, a value with no matching case throws here rather than
                    // falling back to a default member, so a newly added enum member must be given
                    // a case in both directions before it can be converted.
                    throw new ArgumentException(String.Format("Invalid valve version enum {0}",
                                                                enumItem));
            }
        }
    }
}

/*
 * Translates noise filter settings between the business-object NoiseFilterEnumType and the type of
 * the same name in the Serializer namespace, which are separate enums with matching member names.
 * Each of the two MapNoiseFilterType overloads covers the same twelve members, Off and Item0_5_s
 * through Item10_s, and raises ArgumentException naming the value for anything else, such as an
 * integer cast to the enum. The argument's enum type selects the overload, so one method name
 * serves both directions.
 */
using System;
using Serializer = Agilent.NonLCDrivers.Elsd.Serializer;


using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    /// <summary>
    /// Holds only static mapping methods and no instance state.
    /// </summary>
    class Helper
    {
        #region Export and Import of enums

        /// <summary>
        /// Reads a serializer value into the business-object enum; matching is by member, not by
        /// numeric value, so the two enums need not number their members alike.
        /// </summary>
        internal static NoiseFilterEnumType MapNoiseFilterType(Serializer.NoiseFilterEnumType src)
        {
            switch (src)
            {
                case Serializer.NoiseFilterEnumType.Off:
                {
                    return NoiseFilterEnumType.Off;
                }

                case Serializer.NoiseFilterEnumType.Item0_5_s:
                {
                    return NoiseFilterEnumType.Item0_5_s;
                }

                case Serializer.NoiseFilterEnumType.Item1_s:
                {
                    return NoiseFilterEnumType.Item1_s;
                }

                case Serializer.NoiseFilterEnumType.Item2_s:
                {
                    return NoiseFilterEnumType.Item2_s;
                }

                case Serializer.NoiseFilterEnumType.Item3_s:
                {
                    return NoiseFilterEnumType.Item3_s;
                }

                case Serializer.NoiseFilterEnumType.Item4_s:
                {
                    return NoiseFilterEnumType.Item4_s;
                }

                case Serializer.NoiseFilterEnumType.Item5_s:
                {
                    return NoiseFilterEnumType.Item5_s;
                }

                case Serializer.NoiseFilterEnumType.Item6_s:
                {
                    return NoiseFilterEnumType.Item6_s;
                }

                case Serializer.NoiseFilterEnumType.Item7_s:
                {
                    return NoiseFilterEnumType.Item7_s;
                }

                case Serializer.NoiseFilterEnumType.Item8_s:
                {
                    return NoiseFilterEnumType.Item8_s;
                }

                case Serializer.NoiseFilterEnumType.Item9_s:
                {
                    return NoiseFilterEnumType.Item9_s;
                }

                case Serializer.NoiseFilterEnumType.Item10_s:
                {
                    return NoiseFilterEnumType.Item10_s;
                }

                // Reached for any value without a case; the message uses the value's ToString,
                // which for a value not defined in the enum is its number.
                default:
                    {
                        throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
                    }
            }//switch
        }

        /// <summary>
        /// Writes a business-object value into the serializer enum; a member added to either enum
        /// needs a case here and in the overload above, or mapping that member throws.
        /// </summary>
        internal static Serializer.NoiseFilterEnumType MapNoiseFilterType(NoiseFilterEnumType src)
        {
            switch (src)
            {
                case NoiseFilterEnumType.Off:
                {
                    return Serializer.NoiseFilterEnumType.Off;
                }

                case NoiseFilterEnumType.Item0_5_s:
                {
                    return Serializer.NoiseFilterEnumType.Item0_5_s;
                }

                case NoiseFilterEnumType.Item1_s:
                {
                    return Serializer.NoiseFilterEnumType.Item1_s;
                }

                case NoiseFilterEnumType.Item2_s:
                {
                    return Serializer.NoiseFilterEnumType.Item2_s;
                }

                case NoiseFilterEnumType.Item3_s:
                {
                    return Serializer.NoiseFilterEnumType.Item3_s;
                }

                case NoiseFilterEnumType.Item4_s:
                {
                    return Serializer.NoiseFilterEnumType.Item4_s;
                }

                case NoiseFilterEnumType.Item5_s:
                {
                    return Serializer.NoiseFilterEnumType.Item5_s;
                }

                case NoiseFilterEnumType.Item6_s:
                {
                    return Serializer.NoiseFilterEnumType.Item6_s;
                }

                case NoiseFilterEnumType.Item7_s:
                {
                    return Serializer.NoiseFilterEnumType.Item7_s;
                }

                case NoiseFilterEnumType.Item8_s:
                {
                    return Serializer.NoiseFilterEnumType.Item8_s;
                }

                case NoiseFilterEnumType.Item9_s:
                {
                    return Serializer.NoiseFilterEnumType.Item9_s;
                }

                case NoiseFilterEnumType.Item10_s:
                {
                    return Serializer.NoiseFilterEnumType.Item10_s;
                }

                // Same rule as the reverse overload: any business-object value outside the twelve
                // listed members ends here with ArgumentException.
                default:
                    {
                        throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
                    }
            }//switch
        }
        #endregion Export and Import of enums
    }
}

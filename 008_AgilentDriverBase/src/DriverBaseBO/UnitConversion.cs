/*
 * Converts numeric values between units of the same family: pressure, flow, volume and
 * compressibility. ConvertUnitValue picks the family from the source unit and passes the unboxed
 * double to a per-family method. That method switches on the source unit, then on the target unit,
 * and applies fixed factors; identical units return the value unchanged. Values cross the public
 * boundary as object, so callers cast the boxed double result back. Cross-family or unknown units
 * end in an exception rather than a default value.
 */
using System;
using Agilent.DriverBase.DriverLibrary;

// Shared units shall be converted in these methods, individual units may be converted in the device firmware library.
namespace Agilent.DriverBase.DriverBaseBO
{
    public static class UnitConversion
    {
        #region Definition of conversion factors

        /// <summary>
        /// Pressure factors are per bar: the pressure methods multiply by a factor to leave bar and
        /// divide by it to return to bar.
        /// </summary>
        private const double BAR_PSI = 14.50377375;
        private const double MBAR_BAR = 0.001;
        private const double BAR_KPA = 100;
        private const double BAR_MEGAPA = 0.1;

        /// <summary>
        /// One millilitre is 1000 microlitres. Applying the factor twice spans millilitre to
        /// nanolitre, e.g. 0.5 ml/min is 0.5 * 1000 * 1000 = 500000 nl/min.
        /// </summary>
        private const double ML_MUL = 1000;
        /// <summary>
        /// Multiplied in for Compress_1_bar to Compress_1_GPa and divided out for the reverse.
        /// </summary>
        private const double COMPRESS_1_GPA = 0.01;

        #endregion

        /// <summary>
        /// The object parameter is unboxed with a direct (double) cast, so a boxed int or float
        /// raises InvalidCastException; each successful result is a boxed double.
        /// </summary>
        public static object ConvertUnitValue(UnitEnum sourceUnit, UnitEnum targetUnit, object sourceValue)
        {
            // Only the source unit selects the family; a target from another family is detected
            // inside the family method.
            switch (sourceUnit)
            {
                case UnitEnum.Pressure_mbar:
                case UnitEnum.Pressure_bar:
                case UnitEnum.Pressure_psi:
                case UnitEnum.Pressure_kPa:
                case UnitEnum.Pressure_MPa:
                    return ConvertPressureValues(sourceUnit, targetUnit, (double) sourceValue);
                case UnitEnum.Flow_ml_min:
                case UnitEnum.Flow_mul_min:
                case UnitEnum.Flow_nl_min:
                    return ConvertFlowValues(sourceUnit, targetUnit, (double) sourceValue);
                case UnitEnum.Volume_ml:
                case UnitEnum.Volume_mul:
                case UnitEnum.Volume_nl:
                    return ConvertVolumeValues(sourceUnit, targetUnit, (double) sourceValue);
                case UnitEnum.Compress_1_bar:
                case UnitEnum.Compress_1_GPa:
                    return ConvertCompressibilityValues(sourceUnit, targetUnit, (double) sourceValue);
                // Undefined and any unlisted source unit raise RCDriverException whatever the
                // target.
                default:
                    throw new RCDriverException(String.Format("No conversion available from {0} to {1}", sourceUnit, targetUnit));
            }
        }

        #region private methods

        /// <summary>
        /// All 25 pairs of the five pressure units are handled, so the inner switches need no
        /// default; a non-pressure target falls through the break to the RCDriverException below.
        /// </summary>
        static private double ConvertPressureValues(UnitEnum sourceUnit, UnitEnum targetUnit, double value)
        {
            switch (sourceUnit)
            {
                case UnitEnum.Pressure_bar:
                    switch (targetUnit)
                    {
                        case UnitEnum.Pressure_bar:
                            return value;
                        case UnitEnum.Pressure_mbar:
                            // 1 / 0.001 gives 1000 mbar per bar, e.g. 2.5 bar becomes 2500 mbar.
                            return 1.0 * value * ( 1 / MBAR_BAR );
                        case UnitEnum.Pressure_psi:
                            return BAR_PSI * ( value );
                        case UnitEnum.Pressure_kPa:
                            return BAR_KPA * ( value );
                        case UnitEnum.Pressure_MPa:
                            return BAR_MEGAPA * ( value );
                    }
                    break;
                
                case UnitEnum.Pressure_mbar:
                    switch (targetUnit)
                    {
                        case UnitEnum.Pressure_bar:
                            return ( value ) * MBAR_BAR;
                        case UnitEnum.Pressure_mbar:
                            return value;
                        case UnitEnum.Pressure_psi:
                            // This literal equals BAR_PSI * MBAR_BAR, the psi per millibar.
                            return ( 0.01450377375 ) * value;
                        case UnitEnum.Pressure_kPa:
                            // BAR_MEGAPA's 0.1 fits here because one millibar is 0.001 bar * 100
                            // kPa per bar = 0.1 kPa.
                            return BAR_MEGAPA * ( value );
                        case UnitEnum.Pressure_MPa:
                            // 0.001 bar per mbar times 0.1 MPa per bar.
                            return 0.0001 * ( value );
                    }
                    break;

                case UnitEnum.Pressure_psi:
                    switch (targetUnit)
                    {
                        case UnitEnum.Pressure_bar:
                            return (value) / BAR_PSI;
                        case UnitEnum.Pressure_mbar:
                            return ( value ) / ( 0.01450377375 );
                        case UnitEnum.Pressure_psi:
                            return value;
                        case UnitEnum.Pressure_kPa:
                            // Routes through bar: 14.50377375 psi / BAR_PSI = 1 bar, times 100 =
                            // 100 kPa.
                            return ( value ) / BAR_PSI * BAR_KPA;
                        case UnitEnum.Pressure_MPa:
                            return ( value ) / BAR_PSI * BAR_MEGAPA;
                    }
                    break;

                case UnitEnum.Pressure_kPa:
                    switch (targetUnit)
                    {
                        case UnitEnum.Pressure_bar:
                            return ( value ) / BAR_KPA;
                        case UnitEnum.Pressure_mbar:
                            // Dividing by 0.1 multiplies by 10, since 1 kPa is 10 mbar.
                            return ( value ) / BAR_MEGAPA;
                        case UnitEnum.Pressure_psi:
                            return ( value ) / BAR_KPA * BAR_PSI;
                        case UnitEnum.Pressure_kPa:
                            return value;
                        case UnitEnum.Pressure_MPa:
                            return ( value ) / BAR_KPA * BAR_MEGAPA;
                    }
                    break;

                case UnitEnum.Pressure_MPa:
                    switch (targetUnit)
                    {
                        case UnitEnum.Pressure_bar:
                            return ( value) / BAR_MEGAPA;
                        case UnitEnum.Pressure_mbar:
                            // Multiplies by 10000, e.g. 0.4 MPa becomes 4000 mbar.
                            return ( value ) / ( 0.0001 );
                        case UnitEnum.Pressure_psi:
                            return value / BAR_MEGAPA * BAR_PSI;
                        case UnitEnum.Pressure_kPa:
                            return ( value) / BAR_MEGAPA * BAR_KPA;
                        case UnitEnum.Pressure_MPa:
                            return value;
                    }
                    break;
            }
            // Reached for a non-pressure target, or for a source this method does not cover.
            throw new RCDriverException(String.Format("No conversion available from {0} to {1}", sourceUnit, targetUnit));
        }

        /// <summary>
        /// The inner switches have default branches, so a mismatched target here raises
        /// NotImplementedException, not RCDriverException as for pressure; a caller catching one
        /// type must allow for the other.
        /// </summary>
        static private double ConvertFlowValues(UnitEnum sourceUnit, UnitEnum targetUnit, double value)
        {
            switch (sourceUnit)
            {
                case UnitEnum.Flow_ml_min:
                    switch (targetUnit)
                    {
                        case UnitEnum.Flow_ml_min:
                            return value;
                        case UnitEnum.Flow_mul_min:
                            return ( value ) * ML_MUL;
                        case UnitEnum.Flow_nl_min:
                            // E.g. 0.002 ml/min * 1000 * 1000 = 2000 nl/min.
                            return ( value ) * ML_MUL * ML_MUL;

                        default:
                            throw new System.NotImplementedException(string.Format("Conversion from {0} to {1} is not implemented", sourceUnit, targetUnit));
                    }

                case UnitEnum.Flow_mul_min:
                    switch (targetUnit)
                    {
                        case UnitEnum.Flow_ml_min:
                            return (value) / ML_MUL;
                        case UnitEnum.Flow_mul_min:
                            return value;
                        case UnitEnum.Flow_nl_min:
                            return ( value ) * ML_MUL;

                        default:
                            throw new System.NotImplementedException(string.Format("Conversion from {0} to {1} is not implemented", sourceUnit, targetUnit));
                    }

                case UnitEnum.Flow_nl_min:
                    switch (targetUnit)
                    {
                        case UnitEnum.Flow_ml_min:
                            // E.g. 250000 nl/min / 1000 / 1000 = 0.25 ml/min.
                            return value / ML_MUL / ML_MUL;
                        case UnitEnum.Flow_mul_min:
                            return value / ML_MUL;
                        case UnitEnum.Flow_nl_min:
                            return value;

                        default:
                            throw new System.NotImplementedException(string.Format("Conversion from {0} to {1} is not implemented", sourceUnit, targetUnit));
                    }
            }
            // Reachable only for a non-flow source, since each flow source returns or throws
            // inside its inner switch.
            throw new RCDriverException(String.Format("No conversion available from {0} to {1}", sourceUnit, targetUnit));
        }

        /// <summary>
        /// Uses the same factors and exception pattern as the flow conversion, applied to volume
        /// units.
        /// </summary>
        static private double ConvertVolumeValues(UnitEnum sourceUnit, UnitEnum targetUnit, double value)
        {
            switch (sourceUnit)
            {
                case UnitEnum.Volume_ml:
                    switch (targetUnit)
                    {
                        case UnitEnum.Volume_ml:
                            return value;
                        case UnitEnum.Volume_mul:
                            return ( value ) * ML_MUL;
                        case UnitEnum.Volume_nl:
                            return ( value ) * ML_MUL * ML_MUL;

                        default:
                            throw new System.NotImplementedException(string.Format("Conversion from {0} to {1} is not implemented", sourceUnit, targetUnit));
                    }

                case UnitEnum.Volume_mul:
                    switch (targetUnit)
                    {
                        case UnitEnum.Volume_ml:
                            return (value) / ML_MUL;
                        case UnitEnum.Volume_mul:
                            return value;
                        case UnitEnum.Volume_nl:
                            return ( value ) * ML_MUL;

                        default:
                            throw new System.NotImplementedException(string.Format("Conversion from {0} to {1} is not implemented", sourceUnit, targetUnit));
                    }

                case UnitEnum.Volume_nl:
                    switch (targetUnit)
                    {
                        case UnitEnum.Volume_ml:
                            return value / ML_MUL / ML_MUL;
                        case UnitEnum.Volume_mul:
                            return value / ML_MUL;
                        case UnitEnum.Volume_nl:
                            return value;

                        default:
                            throw new System.NotImplementedException(string.Format("Conversion from {0} to {1} is not implemented", sourceUnit, targetUnit));
                    }
            }
            throw new RCDriverException(String.Format("No conversion available from {0} to {1}", sourceUnit, targetUnit));
        }

        /// <summary>
        /// Compress_1_bar to Compress_1_GPa multiplies by COMPRESS_1_GPA, so 50 becomes 0.5; the
        /// reverse divides, so 0.5 becomes 50.
        /// </summary>
        static private double ConvertCompressibilityValues(UnitEnum sourceUnit, UnitEnum targetUnit, double value)
        {
            switch (sourceUnit)
            {
                case UnitEnum.Compress_1_bar:
                    switch (targetUnit)
                    {
                        case UnitEnum.Compress_1_bar:
                            return value;
                        case UnitEnum.Compress_1_GPa:
                            return value * COMPRESS_1_GPA;

                        default:
                            throw new System.NotImplementedException(string.Format("Conversion from {0} to {1} is not implemented", sourceUnit, targetUnit));
                    }

                case UnitEnum.Compress_1_GPa:
                    switch (targetUnit)
                    {
                        case UnitEnum.Compress_1_bar:
                            return value / COMPRESS_1_GPA;
                        case UnitEnum.Compress_1_GPa:
                            return value;

                        default:
                            throw new System.NotImplementedException(string.Format("Conversion from {0} to {1} is not implemented", sourceUnit, targetUnit));
                    }
            }
            // Unlike the pressure, flow and volume fallbacks, this one throws
            // NotImplementedException.
            throw new System.NotImplementedException(string.Format("No conversion available from {0} to {1}", sourceUnit, targetUnit));
        }

        #endregion
    }
}

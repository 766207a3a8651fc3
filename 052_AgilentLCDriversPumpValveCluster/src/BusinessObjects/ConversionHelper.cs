/*
 * Converts pressure values between bar, which these methods treat as the standard unit, and the
 * unit chosen in config.PumpConfig.PressureUnit. It also looks up the matching unit label, format
 * string and input mask for display. Every method switches on that same enum with the same three
 * cases (bar, psi, MPa), so a value outside them throws ArgumentException from whichever method is
 * called. PressureConfiguredUnitToStandard and PressureStandardToConfiguredUnit mirror each other:
 * one converts from the configured unit to bar, the other from bar back, and in both the bar case
 * returns the input untouched.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    internal static class ConversionHelper
    {
        #region static members

        /// <summary>
        /// Takes a value given in the configured unit. With Unit_Psi, for example, the value goes
        /// to UnitConversion.ConvertUnitValue with psi as source and bar as target; with Unit_Bar
        /// it is returned as is.
        /// </summary>
        internal static double PressureConfiguredUnitToStandard(double srcValue, PumpValveClusterConfig config)
        {
            switch (config.PumpConfig.PressureUnit)
            {
                case PumpSubConfigPressureUnit.Unit_Bar:
                    return srcValue;
                case PumpSubConfigPressureUnit.Unit_Psi:
                    return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_psi,
                        UnitEnum.Pressure_bar, srcValue);
                case PumpSubConfigPressureUnit.Unit_MPa:
                    return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_MPa,
                        UnitEnum.Pressure_bar, srcValue);
                default:
                    {
                        // Reached only for an enum value outside the three handled units; the
                        // message names that value through ToString.
                        throw new ArgumentException(
                            string.Format("Unknown unit enum {0} used",
                            config.PumpConfig.PressureUnit.ToString()));
                    }
            }
        }

        /// <summary>
        /// Inverse of PressureConfiguredUnitToStandard: the source and target arguments are
        /// swapped, so a bar value comes back in psi or MPa.
        /// </summary>
        internal static double PressureStandardToConfiguredUnit(double srcValue, PumpValveClusterConfig config)
        {
            switch (config.PumpConfig.PressureUnit)
            {
                case PumpSubConfigPressureUnit.Unit_Bar:
                    return srcValue;
                case PumpSubConfigPressureUnit.Unit_Psi:
                    return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_bar,
                        UnitEnum.Pressure_psi, srcValue);
                case PumpSubConfigPressureUnit.Unit_MPa:
                    return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_bar,
                        UnitEnum.Pressure_MPa, srcValue);
                default:
                    {
                        throw new ArgumentException(
                            string.Format("Unknown unit enum {0} used",
                            config.PumpConfig.PressureUnit.ToString()));
                    }
            }
        }

        /// <summary>
        /// Returns the UnitHelper label for the configured unit, so the label and the converted
        /// value both follow the same PressureUnit setting.
        /// </summary>
        internal static string GetConfiguredPressureUnit(PumpValveClusterConfig config)
        {
            switch (config.PumpConfig.PressureUnit)
            {
                case PumpSubConfigPressureUnit.Unit_Bar:
                    return UnitHelper.GetUnitString(UnitEnum.Pressure_bar);
                case PumpSubConfigPressureUnit.Unit_Psi:
                    return UnitHelper.GetUnitString(UnitEnum.Pressure_psi);
                case PumpSubConfigPressureUnit.Unit_MPa:
                    return UnitHelper.GetUnitString(UnitEnum.Pressure_MPa);
                default:
                    {
                        throw new ArgumentException(
                            string.Format("Unknown unit enum {0} used",
                            config.PumpConfig.PressureUnit.ToString()));
                    }
            }
        }

        internal static string GetConfiguredPressureUnitFormat(object obj, string propertyName, PumpValveClusterConfig config)
        {
            // The None starting value never reaches GetUnitParams, because each non-throwing
            // branch overwrites it.
            UnitEnum unit = UnitEnum.None;
            switch (config.PumpConfig.PressureUnit)
            {
                case PumpSubConfigPressureUnit.Unit_Bar:
                    unit = UnitEnum.Pressure_bar;
                    break;
                case PumpSubConfigPressureUnit.Unit_Psi:
                    unit = UnitEnum.Pressure_psi;
                    break;
                case PumpSubConfigPressureUnit.Unit_MPa:
                    unit = UnitEnum.Pressure_MPa;
                    break;
                default:
                    {
                        throw new ArgumentException(
                            string.Format("Unknown unit enum {0} used",
                            config.PumpConfig.PressureUnit.ToString()));
                    }
            }
            // Looks up, in the device capabilities, the unit parameters for the given object's
            // property under this module type and the selected unit, and returns only their format
            // string.
            return config.DeviceCapability.Root.DeviceUnits.GetUnitParams(
                obj, propertyName, config.ModuleType, unit).FormatString;
        }

        internal static string GetConfiguredPressureUnitInputMask(object obj, string propertyName, PumpValveClusterConfig config)
        {
            UnitEnum unit = UnitEnum.None;
            switch (config.PumpConfig.PressureUnit)
            {
                case PumpSubConfigPressureUnit.Unit_Bar:
                    unit = UnitEnum.Pressure_bar;
                    break;
                case PumpSubConfigPressureUnit.Unit_Psi:
                    unit = UnitEnum.Pressure_psi;
                    break;
                case PumpSubConfigPressureUnit.Unit_MPa:
                    unit = UnitEnum.Pressure_MPa;
                    break;
                default:
                    {
                        throw new ArgumentException(
                            string.Format("Unknown unit enum {0} used",
                            config.PumpConfig.PressureUnit.ToString()));
                    }
            }
            // Same lookup as GetConfiguredPressureUnitFormat, but returns the input mask instead
            // of the format string.
            return config.DeviceCapability.Root.DeviceUnits.GetUnitParams(
                obj, propertyName, config.ModuleType, unit).InputMask;
        }

        #endregion
    }
}

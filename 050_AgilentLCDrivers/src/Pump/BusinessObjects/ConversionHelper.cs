/*
 * Translates between bar, which serves here as the standard pressure unit, and the unit chosen in
 * a PumpConfig's PressureUnit. It also looks up the unit string, format string and input mask for
 * that chosen unit. Each method switches on the same three cases, Bar, Psi and MPa, and throws
 * ArgumentException for any other enum value, so adding a unit means extending every switch here.
 * The format and mask lookups go through the device capability's unit table, keyed by object,
 * property name, module type and unit.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects {
    internal static class ConversionHelper {
        /// <summary>
        /// Converts a value entered in the configured unit into bar. Bar input passes through
        /// unchanged, while psi and MPa go through UnitConversion with bar as the target and the
        /// result is cast to double.
        /// </summary>
        internal static double PressureConfiguredUnitToStandard(double srcValue, PumpConfig config) {
            switch(config.PressureUnit) {
                case PumpConfigPressureUnit.Unit_Bar: {
                    return srcValue;
                }
                case PumpConfigPressureUnit.Unit_Psi: {
                    return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_psi, UnitEnum.Pressure_bar, srcValue);
                }
                case PumpConfigPressureUnit.Unit_MPa: {
                    return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_MPa, UnitEnum.Pressure_bar, srcValue);
                }
                default: {
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit));
                }
            }
        }

        /// <summary>
        /// Inverse of PressureConfiguredUnitToStandard: the source unit is always bar and the
        /// target is the configured unit, and for Bar the value is returned as is.
        /// </summary>
        internal static double PressureStandardToConfiguredUnit(double srcValue, PumpConfig config) {
            switch(config.PressureUnit) {
                case PumpConfigPressureUnit.Unit_Bar: {
                    return srcValue;
                }
                case PumpConfigPressureUnit.Unit_Psi: {
                    return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_bar, UnitEnum.Pressure_psi, srcValue);
                }
                case PumpConfigPressureUnit.Unit_MPa: {
                    return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_bar, UnitEnum.Pressure_MPa, srcValue);
                }
                default: {
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit));
                }
            }
        }

        /// <summary>
        /// Returns the display text of the configured pressure unit via UnitHelper rather than
        /// converting any value.
        /// </summary>
        internal static string GetConfiguredPressureUnit(PumpConfig config) {
            switch(config.PressureUnit) {
                case PumpConfigPressureUnit.Unit_Bar: {
                    return UnitHelper.GetUnitString(UnitEnum.Pressure_bar);
                }
                case PumpConfigPressureUnit.Unit_Psi: {
                    return UnitHelper.GetUnitString(UnitEnum.Pressure_psi);
                }
                case PumpConfigPressureUnit.Unit_MPa: {
                    return UnitHelper.GetUnitString(UnitEnum.Pressure_MPa);
                }
                default: {
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit));
                }
            }
        }

        /// <summary>
        /// Maps PressureUnit to a UnitEnum, then reads FormatString from the unit parameters for
        /// this object and property in the configured module type. The switch throws before any
        /// lookup if the unit is unknown.
        /// </summary>
        internal static string GetConfiguredPressureUnitFormat(object obj, string propertyName, PumpConfig config) {
            UnitEnum newUnitEnum;

            switch(config.PressureUnit) {
                case PumpConfigPressureUnit.Unit_Bar: {
                    newUnitEnum = UnitEnum.Pressure_bar;
                    break;
                }
                case PumpConfigPressureUnit.Unit_Psi: {
                    newUnitEnum = UnitEnum.Pressure_psi;
                    break;
                }
                case PumpConfigPressureUnit.Unit_MPa: {
                    newUnitEnum = UnitEnum.Pressure_MPa;
                    break;
                }
                default: {
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit));
                }
            }

            return config.DeviceCapability.Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType, newUnitEnum).FormatString;
        }

        /// <summary>
        /// Uses the same mapping and lookup as GetConfiguredPressureUnitFormat but returns the
        /// InputMask, so format and mask agree only while both switches list the same cases.
        /// </summary>
        internal static string GetConfiguredPressureUnitInputMask(object obj, string propertyName, PumpConfig config) {
            UnitEnum newUnitEnum;

            switch(config.PressureUnit) {
                case PumpConfigPressureUnit.Unit_Bar: {
                    newUnitEnum = UnitEnum.Pressure_bar;
                    break;
                }
                case PumpConfigPressureUnit.Unit_Psi: {
                    newUnitEnum = UnitEnum.Pressure_psi;
                    break;
                }
                case PumpConfigPressureUnit.Unit_MPa: {
                    newUnitEnum = UnitEnum.Pressure_MPa;
                    break;
                }
                default: {
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit));
                }
            }

            return config.DeviceCapability.Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType, newUnitEnum).InputMask;
        }
    }
}

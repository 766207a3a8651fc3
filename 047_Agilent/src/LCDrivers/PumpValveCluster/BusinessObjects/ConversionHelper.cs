/*
 * Converts pressures between bar, used as the standard unit, and the pump's configured pressure
 * unit (bar, psi or MPa), and looks up the unit label, format string and input mask for that
 * configured unit. Every method switches on config.PumpConfig.PressureUnit, so the config and its
 * PumpConfig must be set before any call, and a value outside the three handled ones throws
 * ArgumentException. The two value converters are inverses, so a value passed through one and then
 * the other comes back as it started, within floating-point rounding.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    internal static class ConversionHelper
    {
        #region Pressure Helpers

        /// <summary>
        /// Converts a value in the configured unit into bar. With bar configured the value is
        /// returned unchanged; otherwise UnitConversion does the work and its result is cast to
        /// double. For example, with MPa configured, 10 becomes 100 bar.
        /// </summary>
        internal static double PressureConfiguredUnitToStandard (double srcValue, PumpValveClusterConfig config)
        {
            switch (config.PumpConfig.PressureUnit)
            {
                case PumpSubConfigPressureUnit.Unit_Bar:
                    return srcValue;

                case PumpSubConfigPressureUnit.Unit_Psi:
                    return (double) UnitConversion.ConvertUnitValue (UnitEnum.Pressure_psi, UnitEnum.Pressure_bar, srcValue);

                case PumpSubConfigPressureUnit.Unit_MPa:
                    return (double) UnitConversion.ConvertUnitValue (UnitEnum.Pressure_MPa, UnitEnum.Pressure_bar, srcValue);

                default:
                    throw new ArgumentException (string.Format ("Unknown unit enum {0} used", config.PumpConfig.PressureUnit.ToString ()));
            }
        }

        /// <summary>
        /// Inverse of PressureConfiguredUnitToStandard: takes bar and returns the configured unit,
        /// with the source and target units of each conversion swapped.
        /// </summary>
        internal static double PressureStandardToConfiguredUnit (double srcValue, PumpValveClusterConfig config)
        {
            switch (config.PumpConfig.PressureUnit)
            {
                case PumpSubConfigPressureUnit.Unit_Bar:
                    return srcValue;

                case PumpSubConfigPressureUnit.Unit_Psi:
                    return (double) UnitConversion.ConvertUnitValue (UnitEnum.Pressure_bar, UnitEnum.Pressure_psi, srcValue);

                case PumpSubConfigPressureUnit.Unit_MPa:
                    return (double) UnitConversion.ConvertUnitValue (UnitEnum.Pressure_bar, UnitEnum.Pressure_MPa, srcValue);

                default:
                    throw new ArgumentException (string.Format ("Unknown unit enum {0} used", config.PumpConfig.PressureUnit.ToString ()));
            }
        }

        /// <summary>
        /// Returns only the unit label from UnitHelper, not a value.
        /// </summary>
        internal static string GetConfiguredPressureUnit (PumpValveClusterConfig config)
        {
            switch (config.PumpConfig.PressureUnit)
            {
                case PumpSubConfigPressureUnit.Unit_Bar:
                    return UnitHelper.GetUnitString (UnitEnum.Pressure_bar);

                case PumpSubConfigPressureUnit.Unit_Psi:
                    return UnitHelper.GetUnitString (UnitEnum.Pressure_psi);

                case PumpSubConfigPressureUnit.Unit_MPa:
                    return UnitHelper.GetUnitString (UnitEnum.Pressure_MPa);

                default:
                    throw new ArgumentException (string.Format ("Unknown unit enum {0} used", config.PumpConfig.PressureUnit.ToString ()));
            }
        }

        /// <summary>
        /// Maps the configured unit to a UnitEnum, then asks the device capability's unit table for
        /// the parameters of the given object's property in that unit for this module type.
        /// </summary>
        internal static string GetConfiguredPressureUnitFormat (object obj, string propertyName, PumpValveClusterConfig config)
        {
            // Undefined is only an initial value; every path past the switch has either assigned a
            // concrete pressure unit or thrown.
            UnitEnum unit = UnitEnum.Undefined;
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
                    throw new ArgumentException (string.Format ("Unknown unit enum {0} used", config.PumpConfig.PressureUnit.ToString ()));
            }

            // DeviceCapability must be a PumpValveClusterDeviceCapabilityType. The as cast yields
            // null for any other type, and the next line then throws NullReferenceException.
            var cap = config.DeviceCapability as PumpValveClusterDeviceCapabilityType;
            UnitParams up = cap.Root.DeviceUnits.GetUnitParams (obj, propertyName, config.ModuleType, unit);
            return up.FormatString;
        }

        /// <summary>
        /// Same lookup as GetConfiguredPressureUnitFormat but returns the input mask, so format and
        /// mask come from one entry for the same property and unit.
        /// </summary>
        internal static string GetConfiguredPressureUnitInputMask (object obj, string propertyName, PumpValveClusterConfig config)
        {
            UnitEnum unit = UnitEnum.Undefined;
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
                    throw new ArgumentException (string.Format ("Unknown unit enum {0} used", config.PumpConfig.PressureUnit.ToString ()));
            }

            var cap = config.DeviceCapability as PumpValveClusterDeviceCapabilityType;
            UnitParams up = cap.Root.DeviceUnits.GetUnitParams (obj, propertyName, config.ModuleType, unit);
            return up.InputMask;
        }

        #endregion
    }   // ConversionHelper
}

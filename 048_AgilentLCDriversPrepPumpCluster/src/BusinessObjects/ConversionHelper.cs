/*
 * Converts pressures between bar and the unit chosen in the config, and looks up the unit string,
 * display format and input mask for that unit. Every method switches on config.PressureUnit,
 * handles bar, psi and MPa, and throws ArgumentException for any other value. The two conversion
 * methods run in opposite directions, so a value passed through one and then the other comes back
 * in its first unit.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    /// <summary>
    /// Helper functions
    /// </summary>
    internal static class ConversionHelper
    {
        /// <summary>
        /// Returns the value in bar; bar input is returned unchanged, and psi or MPa go through
        /// UnitConversion, so 5800 psi gives about 400 bar.
        /// </summary>
        internal static double PressureConfiguredUnitToStandard(double srcValue, PrepPumpClusterConfig config)
        {
            switch (config.PressureUnit)
            {
                case PressureUnitEnum.Unit_Bar: return srcValue;
                case PressureUnitEnum.Unit_Psi: return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_psi, UnitEnum.Pressure_bar, srcValue);
                case PressureUnitEnum.Unit_MPa: return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_MPa, UnitEnum.Pressure_bar, srcValue);
                default: throw new ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
            }
        }

        /// <summary>
        /// Inverse of PressureConfiguredUnitToStandard: takes bar and returns the configured unit,
        /// so 400 bar gives about 5800 psi when psi is configured.
        /// </summary>
        internal static double PressureStandardToConfiguredUnit(double srcValue, PrepPumpClusterConfig config)
        {
            switch (config.PressureUnit)
            {
                case PressureUnitEnum.Unit_Bar: return srcValue;
                case PressureUnitEnum.Unit_Psi: return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_bar, UnitEnum.Pressure_psi, srcValue);
                case PressureUnitEnum.Unit_MPa: return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_bar, UnitEnum.Pressure_MPa, srcValue);
                default: throw new ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
            }
        }

        internal static string GetConfiguredPressureUnit(PrepPumpClusterConfig config)
        {
            switch (config.PressureUnit)
            {
                case PressureUnitEnum.Unit_Bar: return UnitHelper.GetUnitString(UnitEnum.Pressure_bar);
                case PressureUnitEnum.Unit_Psi: return UnitHelper.GetUnitString(UnitEnum.Pressure_psi);
                case PressureUnitEnum.Unit_MPa: return UnitHelper.GetUnitString(UnitEnum.Pressure_MPa);
                default: throw new ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
            }
        }

        internal static string GetConfiguredPressureUnitFormat(object obj, string propertyName, PrepPumpClusterConfig config)
        {
            // The default value is only a placeholder, because every case below either assigns a
            // real unit or throws.
            UnitEnum displayUnit = new UnitEnum();
            switch (config.PressureUnit)
            {
                case PressureUnitEnum.Unit_Bar: displayUnit = UnitEnum.Pressure_bar; break;
                case PressureUnitEnum.Unit_Psi: displayUnit = UnitEnum.Pressure_psi; break;
                case PressureUnitEnum.Unit_MPa: displayUnit = UnitEnum.Pressure_MPa; break;
                default: throw new ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
            }
            // The cast throws if DeviceCapability is not a PrepPumpClusterDeviceCapabilityType;
            // the format depends on the object, property, module type and display unit.
            return ((PrepPumpClusterDeviceCapabilityType)config.DeviceCapability).Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType, displayUnit).FormatString;
        }

        internal static string GetConfiguredPressureUnitInputMask(object obj, string propertyName, PrepPumpClusterConfig config)
        {
            UnitEnum displayUnit = new UnitEnum();
            switch (config.PressureUnit)
            {
                case PressureUnitEnum.Unit_Bar: displayUnit = UnitEnum.Pressure_bar; break;
                case PressureUnitEnum.Unit_Psi: displayUnit = UnitEnum.Pressure_psi; break;
                case PressureUnitEnum.Unit_MPa: displayUnit = UnitEnum.Pressure_MPa; break;
                default: throw new ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
            }
            // Same lookup as the format method, but it returns the InputMask of the unit
            // parameters.
            return ((PrepPumpClusterDeviceCapabilityType)config.DeviceCapability).Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType, displayUnit).InputMask;
        }
    }
}

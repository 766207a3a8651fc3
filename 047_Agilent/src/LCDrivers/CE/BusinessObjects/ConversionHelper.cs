/*
 * Converts pressure values, and the unit label, format string and input mask shown with them,
 * between a property's own device unit and the pressure unit chosen in the CE configuration. Each
 * method first looks up the property's UnitParameter from the device capability tree, using the
 * object, the property name and the module type. It then branches on config.PressureUnit. In Bar
 * mode, values and texts pass through from that UnitParameter unchanged. In Psi mode, values go
 * through UnitConversion and the texts come from psi unit data.
 */
using Agilent.DriverBase.DriverBaseBO;
using System;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    internal static class ConversionHelper
    {
        #region Pressure unit conversions

        /// <summary>
        /// Turns a value in the configured unit into the property's device unit. In Bar mode the
        /// input comes back as is, so it is treated as already being in the device unit. In Psi
        /// mode it is converted from psi to unitparam.Unit; if that unit is bar, for example, 29
        /// psi becomes about 2.
        /// </summary>
        internal static double PressureConfiguredUnitToStandard(object obj, string propertyName, double srcValue, CEConfig config)
        {
            UnitParameter unitparam = config.DeviceCapability.Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType);

            switch (config.PressureUnit)
            {
                case PressureUnitEnum.Bar:
                    return srcValue;
                case PressureUnitEnum.Psi:
                    return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_psi, unitparam.Unit, srcValue);
                default:
                    // Only Bar and Psi are handled. A new PressureUnitEnum member needs a case in
                    // all five methods here and in both display helper classes, or it throws
                    // ArgumentException naming the value.
                    throw new ArgumentException(
                        string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
            }
        }

        /// <summary>
        /// Mirrors PressureConfiguredUnitToStandard: device unit to psi in Psi mode, unchanged in
        /// Bar mode.
        /// </summary>
        internal static double PressureStandardToConfiguredUnit(object obj, string propertyName, double srcValue, CEConfig config)
        {
            UnitParameter unitparam = config.DeviceCapability.Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType);

            switch (config.PressureUnit)
            {
                case PressureUnitEnum.Bar:
                    return srcValue;
                case PressureUnitEnum.Psi:
                    // The unit arguments are in the reverse order from the one used in
                    // PressureConfiguredUnitToStandard.
                    return (double)UnitConversion.ConvertUnitValue(unitparam.Unit, UnitEnum.Pressure_psi, srcValue);
                default:
                    throw new ArgumentException(
                        string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
            }
        }

        /// <summary>
        /// In Psi mode the label is the fixed psi string, whatever the property is.
        /// </summary>
        internal static string GetConfiguredPressureUnit(object obj, string propertyName, CEConfig config)
        {
            UnitParameter unitparam = config.DeviceCapability.Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType);

            switch (config.PressureUnit)
            {
                case PressureUnitEnum.Bar:
                    return unitparam.UnitString;
                case PressureUnitEnum.Psi:
                    return UnitHelper.GetUnitString(UnitEnum.Pressure_psi);
                default:
                    throw new ArgumentException(
                        string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
            }
        }

        internal static string GetConfiguredPressureUnitFormat(object obj, string propertyName, CEConfig config)
        {
            UnitParameter unitparam = config.DeviceCapability.Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType);

            switch (config.PressureUnit)
            {
                case PressureUnitEnum.Bar:
                    return unitparam.FormatString;
                case PressureUnitEnum.Psi:
                    // A second lookup asks for the property's psi-specific parameters, so digits
                    // and mask can differ from the device-unit ones.
                    return config.DeviceCapability.Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType, UnitEnum.Pressure_psi).FormatString;
                default:
                    throw new ArgumentException(
                        string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
            }
        }

        internal static string GetConfiguredPressureUnitInputMask(object obj, string propertyName, CEConfig config)
        {
            UnitParameter unitparam = config.DeviceCapability.Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType);

            switch (config.PressureUnit)
            {
                case PressureUnitEnum.Bar:
                    return unitparam.InputMask;
                case PressureUnitEnum.Psi:
                    return config.DeviceCapability.Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType, UnitEnum.Pressure_psi).InputMask;
                default:
                    throw new ArgumentException(
                        string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
            }
        }

        #endregion
    }
}

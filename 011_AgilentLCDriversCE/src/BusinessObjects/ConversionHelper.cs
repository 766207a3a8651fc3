/*
 * Translates pressure values and their display details between the device unit of each property
 * and the pressure unit chosen in the CE configuration. Each method first asks the configuration's
 * device-units table for the property's parameters, passing UnitEnum.Undefined. It then branches
 * on config.PressureUnit: Bar keeps the device entry as it is, Psi converts or fetches
 * psi-specific data, and any other setting throws ArgumentException. The two value methods convert
 * in opposite directions, so the psi conversion of one is undone by the other.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    internal static class ConversionHelper
    {

        /// <summary>
        /// In Bar mode srcValue comes back untouched, so 50 returns 50 and up.Unit is never
        /// consulted. In Psi mode srcValue is read as psi and converted into the unit that the
        /// lookup reports for this property.
        /// </summary>
        internal static double PressureConfiguredUnitToStandard(object obj, string propertyName, double srcValue, CEConfig config)
        {                        
            UnitParameter up = config.DeviceCapability.Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType, UnitEnum.Undefined);

            switch (config.PressureUnit)
            {
                case PressureUnitEnum.Bar:                    
                    return srcValue;
                case PressureUnitEnum.Psi:
                    return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_psi, up.Unit, srcValue);
                default:
                    throw new System.ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
            }
        }
        
        /// <summary>
        /// This is the reverse of PressureConfiguredUnitToStandard. In Psi mode srcValue is read in
        /// the looked-up unit and converted to psi, while Bar mode again passes it through
        /// unchanged.
        /// </summary>
        internal static double PressureStandardToConfiguredUnit(object obj, string propertyName, double srcValue, CEConfig config)
        {
            UnitParameter up = config.DeviceCapability.Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType, UnitEnum.Undefined);

            switch (config.PressureUnit)
            {
                case PressureUnitEnum.Bar:                    
                    return srcValue;
                case PressureUnitEnum.Psi:
                    return (double)UnitConversion.ConvertUnitValue(up.Unit, UnitEnum.Pressure_psi, srcValue);
                default:
                    throw new System.ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
            }
        }

        internal static string GetConfiguredPressureUnit(object obj, string propertyName, CEConfig config)
        {
            UnitParameter up = config.DeviceCapability.Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType, UnitEnum.Undefined);

            switch (config.PressureUnit)
            {
                case PressureUnitEnum.Bar:
                    // Bar mode shows the unit text of the device entry itself, not a fixed bar
                    // label.
                    return up.UnitString;
                case PressureUnitEnum.Psi:
                    return UnitHelper.GetUnitString(UnitEnum.Pressure_psi);
                default:
                    throw new System.ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
            }
        }

        internal static string GetConfiguredPressureUnitFormat(object obj, string propertyName, CEConfig config)
        {
            UnitParameter up = config.DeviceCapability.Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType, UnitEnum.Undefined);

            switch (config.PressureUnit)
            {
                case PressureUnitEnum.Bar:
                    return up.FormatString;
                case PressureUnitEnum.Psi:
                    // A second lookup with Pressure_psi fetches the format that the device-units
                    // table defines for this property in psi, rather than reusing the format of
                    // the Undefined entry.
                    return config.DeviceCapability.Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType, UnitEnum.Pressure_psi).FormatString;
                default:
                    throw new System.ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
            }
        }

        internal static string GetConfiguredPressureUnitInputMask(object obj, string propertyName, CEConfig config)
        {
            UnitParameter up = config.DeviceCapability.Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType, UnitEnum.Undefined);

            switch (config.PressureUnit)
            {
                case PressureUnitEnum.Bar:
                    return up.InputMask;
                case PressureUnitEnum.Psi:
                    // This uses the same psi-specific second lookup as the format method, here to
                    // get the input mask.
                    return config.DeviceCapability.Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType, UnitEnum.Pressure_psi).InputMask;
                default:
                    throw new System.ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
            }
        }

    }
}

/*
 * Keeps pump pressure in bar internally and shows or accepts it in the unit chosen in the pump
 * configuration, which is bar, psi or MPa. ConversionHelper converts values between bar and that
 * unit. It also supplies the unit text, and the format string and input mask from the device's
 * unit parameters. PressureValueHelperBar and FlowValueHelperMl tell the DisplayValueHelper base
 * which unit to show. The flow unit comes from the device's reported capability, not from the
 * user's configuration. Every method throws ArgumentException for a unit with no case.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Value helper for the pressure for display purpose.
    /// </summary>
    public sealed class PressureValueHelperBar : DisplayValueHelper
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="config">
        /// Configuration.
        /// </param>
        /// <param name="host">
        /// Host.
        /// </param>
        /// <param name="propertyName">
        /// Name of the property.
        /// </param>
        public PressureValueHelperBar(IConfiguration config, IBusinessObjectWithUnits host, string propertyName)
            : base(config, host, propertyName)
        {
            // Empty.
        }

        #region Overrides

        /// <summary>
        /// Get unit property based on configuration.
        /// 
        /// This is called in UI for both input and display purpose.
        /// </summary>
        /// <returns>
        /// Unit.
        /// </returns>
        protected override UnitEnum GetDisplayUnit()
        {
            // The configuration is cast to IPumpConfig on each call, so this helper works only
            // with a pump configuration object.
            switch (((IPumpConfig)Configuration).PressureUnit)
            {
                case PumpConfigPressureUnit.Unit_Bar:
                    return UnitEnum.Pressure_bar;

                case PumpConfigPressureUnit.Unit_Psi:
                    return UnitEnum.Pressure_psi;

                case PumpConfigPressureUnit.Unit_MPa:
                    return UnitEnum.Pressure_MPa;
            }

            // Reached only for a PressureUnit value without a case above.
            throw new System.ArgumentException(string.Format("Unknown unit enum {0} used", ((IPumpConfig)Configuration).PressureUnit.ToString()));
        }

        #endregion
    }

    /// <summary>
    /// Bar is the standard unit in both directions: bar values pass through unchanged, and psi and
    /// MPa go through UnitConversion.
    /// </summary>
    internal static class ConversionHelper
    {
        /// <summary>
        /// Turns a value the user entered in the configured unit into bar for storage.
        /// </summary>
        internal static double PressureConfiguredUnitToStandard(double srcValue, PumpConfig config)
        {
            switch (config.PressureUnit)
            {
                case PumpConfigPressureUnit.Unit_Bar:
                    return srcValue;

                case PumpConfigPressureUnit.Unit_Psi:
                    return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_psi, UnitEnum.Pressure_bar, srcValue);

                case PumpConfigPressureUnit.Unit_MPa:
                    return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_MPa, UnitEnum.Pressure_bar, srcValue);
            }

            throw new System.ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
        }

        /// <summary>
        /// Inverse of PressureConfiguredUnitToStandard, turning a stored bar value into the
        /// configured unit for display.
        /// </summary>
        internal static double PressureStandardToConfiguredUnit(double srcValue, PumpConfig config)
        {
            switch (config.PressureUnit)
            {
                case PumpConfigPressureUnit.Unit_Bar:
                    return srcValue;

                case PumpConfigPressureUnit.Unit_Psi:
                    return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_bar, UnitEnum.Pressure_psi, srcValue);

                case PumpConfigPressureUnit.Unit_MPa:
                    return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_bar, UnitEnum.Pressure_MPa, srcValue);
            }

            throw new System.ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
        }

        /// <summary>
        /// Returns the display text of the configured unit from UnitHelper rather than a fixed
        /// string.
        /// </summary>
        internal static string GetConfiguredPressureUnit(PumpConfig config)
        {
            switch (config.PressureUnit)
            {
                case PumpConfigPressureUnit.Unit_Bar:
                    return UnitHelper.GetUnitString(UnitEnum.Pressure_bar);

                case PumpConfigPressureUnit.Unit_Psi:
                    return UnitHelper.GetUnitString(UnitEnum.Pressure_psi);

                case PumpConfigPressureUnit.Unit_MPa:
                    return UnitHelper.GetUnitString(UnitEnum.Pressure_MPa);
            }
            throw new System.ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
        }

        /// <summary>
        /// Looks up the format string in the device capability's unit parameters by object,
        /// property name, module type and unit, so the same property can be formatted differently
        /// per module and unit.
        /// </summary>
        internal static string GetConfiguredPressureUnitFormat(object obj, string propertyName, PumpConfig config)
        {
            UnitEnum unitEnum;
            switch (config.PressureUnit)
            {
                case PumpConfigPressureUnit.Unit_Bar:
                    unitEnum = UnitEnum.Pressure_bar;
                    break;

                case PumpConfigPressureUnit.Unit_Psi:
                    unitEnum = UnitEnum.Pressure_psi;
                    break;

                case PumpConfigPressureUnit.Unit_MPa:
                    unitEnum = UnitEnum.Pressure_MPa;
                    break;

                // The throwing default also leaves unitEnum definitely assigned on every path that
                // reaches the lookup, which C# requires.
                default:
                    throw new System.ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
            }

            return config.DeviceCapability.Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType, unitEnum).FormatString;
        }

        /// <summary>
        /// Same lookup as GetConfiguredPressureUnitFormat, but it returns the input mask used to
        /// check typed values.
        /// </summary>
        internal static string GetConfiguredPressureUnitInputMask(object obj, string propertyName, PumpConfig config)
        {
            UnitEnum unitEnum;
            switch (config.PressureUnit)
            {
                case PumpConfigPressureUnit.Unit_Bar:
                    unitEnum = UnitEnum.Pressure_bar;
                    break;

                case PumpConfigPressureUnit.Unit_Psi:
                    unitEnum = UnitEnum.Pressure_psi;
                    break;

                case PumpConfigPressureUnit.Unit_MPa:
                    unitEnum = UnitEnum.Pressure_MPa;
                    break;

                default:
                    throw new System.ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
            }

            return config.DeviceCapability.Root.DeviceUnits.GetUnitParams(obj, propertyName, config.ModuleType, unitEnum).InputMask;
        }

    }

    /// <summary>
    /// Value helper for the flow for display purpose.
    /// </summary>
    public sealed class FlowValueHelperMl : DisplayValueHelper
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="config">
        /// Configuration.
        /// </param>
        /// <param name="host">
        /// Host.
        /// </param>
        /// <param name="propertyName">
        /// Name of the property.
        /// </param>
        public FlowValueHelperMl(IConfiguration config, IBusinessObjectWithUnits host, string propertyName)
            : base(config, host, propertyName)
        {
            // Empty.
        }

        #region Overrides

        /// <summary>
        /// Get unit property based on configuration.
        /// 
        /// This is called in UI for both input and display purpose.
        /// </summary>
        /// <returns>
        /// Unit.
        /// </returns>
        protected override UnitEnum GetDisplayUnit()
        {
            // Uses the flow unit the device reports in its capabilities: Unit_Milliliter shows
            // ml/min and Unit_Microliter shows µl/min.
            switch (((PumpConfig)Configuration).DeviceCapability.SupportedPumpCapabilities.FlowUnit)
            {
                case PumpCapabilityFlowUnit.Unit_Milliliter:
                    return UnitEnum.Flow_ml_min;

                case PumpCapabilityFlowUnit.Unit_Microliter:
                    return UnitEnum.Flow_mul_min;
            }
            // Any other reported flow unit throws ArgumentException.
            throw new System.ArgumentException(string.Format("Unknown unit enum {0} used", ((PumpConfig)Configuration).DeviceCapability.SupportedPumpCapabilities.FlowUnit.ToString()));
        }
        #endregion
    }
}

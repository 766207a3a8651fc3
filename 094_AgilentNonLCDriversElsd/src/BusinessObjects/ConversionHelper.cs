/*
 * Converts pressure values between bar and the pressure unit selected in an ELSD configuration,
 * and supplies that unit's label, format string and input mask. Every method reads
 * config.PressureUnit and switches over Unit_Bar, Unit_Psi and Unit_KPa; any other value raises
 * ArgumentException naming it. Numeric conversion goes through UnitConversion.ConvertUnitValue,
 * while format and mask come from the unit tables of the configuration's device capability.
 * PressureValueHelperBar applies the same unit selection to DisplayValueHelper, so bound values
 * appear in the configured unit.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    /// <summary>
    /// Static helpers only; each call takes the configuration explicitly, so nothing is cached
    /// between calls.
    /// </summary>
    internal static class ConversionHelper
    {
        #region Internal functions

        /// <summary>
        /// Turns a value given in the configured unit into bar; Unit_Bar returns the input
        /// untouched, so 2.5 stays 2.5, while psi and kPa values are converted from that unit to
        /// bar.
        /// </summary>
        internal static double PressureConfiguredUnitToStandard(double srcValue, ElsdConfig config)
        {
            ElsdConfigPressureUnit configuredUnitEnum = config.PressureUnit;
            switch (configuredUnitEnum)
            {
                case ElsdConfigPressureUnit.Unit_Bar:
                    return srcValue;
                case ElsdConfigPressureUnit.Unit_Psi:
					return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_psi, UnitEnum.Pressure_bar, srcValue);
				case ElsdConfigPressureUnit.Unit_KPa:
					return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_kPa, UnitEnum.Pressure_bar, srcValue);
                default:
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", configuredUnitEnum.ToString()));
            }
        }

        /// <summary>
        /// Inverse of PressureConfiguredUnitToStandard: source and target units are swapped,
        /// turning a bar value into the configured unit.
        /// </summary>
        internal static double PressureStandardToConfiguredUnit(double srcValue, ElsdConfig config)
        {
            ElsdConfigPressureUnit configuredUnitEnum = config.PressureUnit;
            switch (configuredUnitEnum)
            {
                case ElsdConfigPressureUnit.Unit_Bar:
                    return srcValue;
                case ElsdConfigPressureUnit.Unit_Psi:
					return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_bar, UnitEnum.Pressure_psi, srcValue);
				case ElsdConfigPressureUnit.Unit_KPa:
					return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_bar, UnitEnum.Pressure_kPa, srcValue);
                default:
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", configuredUnitEnum.ToString()));
            }
        }

        /// <summary>
        /// Returns the label UnitHelper produces for the matching UnitEnum rather than the enum
        /// member's name.
        /// </summary>
        internal static string GetConfiguredPressureUnit(ElsdConfig config)
        {
            ElsdConfigPressureUnit configuredUnitEnum = config.PressureUnit;
            switch (configuredUnitEnum)
            {
                case ElsdConfigPressureUnit.Unit_Bar:
                    return UnitHelper.GetUnitString(UnitEnum.Pressure_bar);
                case ElsdConfigPressureUnit.Unit_Psi:
                    return UnitHelper.GetUnitString(UnitEnum.Pressure_psi);
                case ElsdConfigPressureUnit.Unit_KPa:
                    return UnitHelper.GetUnitString(UnitEnum.Pressure_kPa);
                default:
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", configuredUnitEnum.ToString()));
            }
        }

        /// <summary>
        /// Looks up the format string for one property of obj in the configured unit; the lookup is
        /// keyed by obj, propertyName, config.ModuleType and the unit chosen here.
        /// </summary>
        internal static string GetConfiguredPressureUnitFormat(object obj, string propertyName, ElsdConfig config)
        {
            // None is only a starting value; every path through the switch either replaces it or
            // throws, so None never reaches GetUnitParams.
            UnitEnum configuredUnitEnum = UnitEnum.None;
            ElsdConfigPressureUnit cfgPressureUnit = config.PressureUnit;
            switch (cfgPressureUnit)
            {
                case ElsdConfigPressureUnit.Unit_Bar:
                    configuredUnitEnum = UnitEnum.Pressure_bar;
                    break;
                case ElsdConfigPressureUnit.Unit_Psi:
                    configuredUnitEnum = UnitEnum.Pressure_psi;
                    break;
                case ElsdConfigPressureUnit.Unit_KPa:
                    configuredUnitEnum = UnitEnum.Pressure_kPa;
                    break;
                default:
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", cfgPressureUnit.ToString()));
            }
            // The capability is reached through config.DeviceCapability, cast to the ELSD
            // capability type and then to DeviceCapabilitiesPart, which gives access to Root and
            // its DeviceUnits tables.
            return ((DeviceCapabilitiesPart)(ElsdDeviceCapabilityType)config.DeviceCapability).Root.DeviceUnits.GetUnitParams(obj,
                                                                                                    propertyName,
                                                                                                    config.ModuleType,
                                                                                                    configuredUnitEnum).
                    FormatString;
        }

        /// <summary>
        /// Same unit selection and lookup as GetConfiguredPressureUnitFormat, but returns the
        /// InputMask of the found unit parameters.
        /// </summary>
        internal static string GetConfiguredPressureUnitInputMask(object obj, string propertyName, ElsdConfig config)
        {
            UnitEnum configuredUnitEnum = UnitEnum.None;
            ElsdConfigPressureUnit cfgPressureUnit = config.PressureUnit;
            switch (cfgPressureUnit)
            {
                case ElsdConfigPressureUnit.Unit_Bar:
                    configuredUnitEnum = UnitEnum.Pressure_bar;
                    break;
                case ElsdConfigPressureUnit.Unit_Psi:
                    configuredUnitEnum = UnitEnum.Pressure_psi;
                    break;
                case ElsdConfigPressureUnit.Unit_KPa:
                    configuredUnitEnum = UnitEnum.Pressure_kPa;
                    break;
                default:
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", cfgPressureUnit.ToString()));
            }
            return ((DeviceCapabilitiesPart)(ElsdDeviceCapabilityType)config.DeviceCapability).Root.DeviceUnits.GetUnitParams(obj,
                                                                                                    propertyName,
                                                                                                    config.ModuleType,
                                                                                                    configuredUnitEnum).
                    InputMask;
        }
        #endregion

	}


	/// <summary>
	/// Display helper for pressure properties; the constructor only forwards configuration, host
	/// object and property name to DisplayValueHelper.
	/// </summary>
	internal sealed class PressureValueHelperBar : DisplayValueHelper
	{
		public PressureValueHelperBar(IConfiguration config, IBusinessObjectWithUnits host, string propertyName)
			: base(config, host, propertyName)
		{
		}
		
		/// <summary>
		/// Override that supplies the display unit; Configuration must implement IElsdConfig,
		/// because PressureUnit is read through that cast.
		/// </summary>
		protected override UnitEnum GetDisplayUnit()
		{
			ElsdConfigPressureUnit unitChosen = ((IElsdConfig)Configuration).PressureUnit;
			switch (unitChosen)
			{
				case ElsdConfigPressureUnit.Unit_Bar:
					{
						return UnitEnum.Pressure_bar;
					}

				case ElsdConfigPressureUnit.Unit_Psi:
					{
						return UnitEnum.Pressure_psi;
					}

				case ElsdConfigPressureUnit.Unit_KPa:
					{
						return UnitEnum.Pressure_kPa;
					}
				default:
					{
						throw new ArgumentException(string.Format("Unknown unit enum {0} used", ((IElsdConfig)Configuration).PressureUnit.ToString()));
					}
			}
		}
	}
}

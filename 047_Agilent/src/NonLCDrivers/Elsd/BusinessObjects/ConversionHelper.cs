/*
 * Translates pressures and their display metadata according to the pressure unit chosen in an
 * ElsdConfig. Bar is the standard unit: values pass through unchanged when the config uses bar,
 * and otherwise go through UnitConversion to or from psi or kPa. The unit string, format string
 * and input mask all come from mapping the same config setting to a UnitEnum. Every method throws
 * ArgumentException for a PressureUnit outside the three handled cases.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
	internal static class ConversionHelper
	{
		/// <summary>
		/// Converts a value given in the configured unit into bar. For example, with Unit_Bar an
		/// input of 2.0 comes back as 2.0, while with Unit_KPa UnitConversion converts it from kPa
		/// to bar.
		/// </summary>
		internal static double PressureConfiguredUnitToStandard(double srcValue, ElsdConfig config)
		{
			switch (config.PressureUnit)
			{
				case ElsdConfigPressureUnit.Unit_Bar:
					return srcValue;

				case ElsdConfigPressureUnit.Unit_Psi:
					return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_psi, UnitEnum.Pressure_bar, srcValue);

				case ElsdConfigPressureUnit.Unit_KPa:
					return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_kPa, UnitEnum.Pressure_bar, srcValue);
				
				default:
					throw new ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
			}
		}

		/// <summary>
		/// Mirrors PressureConfiguredUnitToStandard with the source and target units swapped,
		/// turning a bar value into the configured unit.
		/// </summary>
		internal static double PressureStandardToConfiguredUnit(double srcValue, ElsdConfig config)
		{
			switch (config.PressureUnit)
			{
				case ElsdConfigPressureUnit.Unit_Bar:
					return srcValue;

				case ElsdConfigPressureUnit.Unit_Psi:
					return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_bar, UnitEnum.Pressure_psi, srcValue);

				case ElsdConfigPressureUnit.Unit_KPa:
					return (double)UnitConversion.ConvertUnitValue(UnitEnum.Pressure_bar, UnitEnum.Pressure_kPa, srcValue);

				default:
					throw new ArgumentException(string.Format("Unknown unit enum {0} used", config.PressureUnit.ToString()));
			}
		}

		internal static string GetConfiguredPressureUnit( ElsdConfig config )
		{
			switch ( config.PressureUnit )
			{
				case ElsdConfigPressureUnit.Unit_Bar:
					return UnitHelper.GetUnitString( UnitEnum.Pressure_bar );

				case ElsdConfigPressureUnit.Unit_Psi:
					return UnitHelper.GetUnitString( UnitEnum.Pressure_psi );

				case ElsdConfigPressureUnit.Unit_KPa:
					return UnitHelper.GetUnitString( UnitEnum.Pressure_kPa );

				default:
					throw new ArgumentException( string.Format( "Unknown unit enum {0} used", config.PressureUnit.ToString() ) );
			}
		}

		internal static string GetConfiguredPressureUnitFormat( object obj, string propertyName, ElsdConfig config )
		{
			// Starts as Undefined but never reaches the lookup with that value, because the
			// default case throws first.
			UnitEnum displayUnit = UnitEnum.Undefined;
			switch ( config.PressureUnit )
			{
				case ElsdConfigPressureUnit.Unit_Bar:
					displayUnit = UnitEnum.Pressure_bar;
					break;

				case ElsdConfigPressureUnit.Unit_Psi:
					displayUnit = UnitEnum.Pressure_psi;
					break;

				case ElsdConfigPressureUnit.Unit_KPa:
					displayUnit = UnitEnum.Pressure_kPa;
					break;

				default:
					throw new ArgumentException( string.Format( "Unknown unit enum {0} used", config.PressureUnit.ToString() ) );
			}
			// The config's device capability is cast to ElsdDeviceCapabilityType, so any other
			// type throws InvalidCastException. The unit parameters are looked up per object,
			// property name, module type and display unit.
			return ( ( ElsdDeviceCapabilityType )config.DeviceCapability ).Root.DeviceUnits.GetUnitParams( obj, propertyName, config.ModuleType, displayUnit ).FormatString;
		}

		internal static string GetConfiguredPressureUnitInputMask( object obj, string propertyName, ElsdConfig config )
		{
			UnitEnum displayUnit = UnitEnum.Undefined;
			switch ( config.PressureUnit )
			{
				case ElsdConfigPressureUnit.Unit_Bar:
					displayUnit = UnitEnum.Pressure_bar;
					break;

				case ElsdConfigPressureUnit.Unit_Psi:
					displayUnit = UnitEnum.Pressure_psi;
					break;

				case ElsdConfigPressureUnit.Unit_KPa:
					displayUnit = UnitEnum.Pressure_kPa;
					break;

				default:
					throw new ArgumentException( string.Format( "Unknown unit enum {0} used", config.PressureUnit.ToString() ) );
			}

			return ( ( ElsdDeviceCapabilityType )config.DeviceCapability ).Root.DeviceUnits.GetUnitParams( obj, propertyName, config.ModuleType, displayUnit ).InputMask;
		}
	}
}

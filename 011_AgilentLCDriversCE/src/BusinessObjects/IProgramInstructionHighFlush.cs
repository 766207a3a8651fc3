/*
 * CE program instruction combining pressure and electrical settings over a Duration between
 * get-only inlet and outlet vials. It holds an external pressure mode, a high pressure value mode,
 * Pressure with a display value, Voltage, Current and Power, and each double has get-only unit,
 * format string and input mask strings.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface IProgramInstructionHighFlush : ICEProgramInstruction
	{
		double Duration { get; set; }
		ExternalPressureModeEnum ExternalPressureMode { get; set; }
		HighPressureValueModeEnum HighPressureValueMode { get; set; }
		IVial InletVial { get; }
		IVial OutletVial { get; }
		double Pressure { get; set; }
		/// <summary>
		/// Get-only, so callers can read whether Pressure counts as specified but cannot set this
		/// flag through the interface.
		/// </summary>
		bool PressureSpecified { get; }
		double Pressure_DisplayValue { get; set; }
		double Voltage { get; set; }
		double Current { get; set; }
		double Power { get; set; }

		string Duration_FormatString { get; }
		string Duration_InputMask { get; }
		string Duration_Unit { get; }
		string Pressure_FormatString { get; }
		string Pressure_InputMask { get; }
		string Pressure_Unit { get; }
		string Voltage_FormatString { get; }
		string Voltage_InputMask { get; }
		string Voltage_Unit { get; }
		string Current_FormatString { get; }
		string Current_InputMask { get; }
		string Current_Unit { get; }
		string Power_FormatString { get; }
		string Power_InputMask { get; }
		string Power_Unit { get; }
	} 
}

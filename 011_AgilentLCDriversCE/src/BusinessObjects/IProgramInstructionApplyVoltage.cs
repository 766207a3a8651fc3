/*
 * CE program instruction with a Duration, get-only inlet and outlet vials, and three settable
 * electrical setpoints: Voltage, Current and Power. Each of the four doubles has its own get-only
 * unit, format string and input mask, so display code reads the formatting per value rather than
 * from one shared setting.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface IProgramInstructionApplyVoltage : ICEProgramInstruction
	{
		double Duration { get; set; }
		IVial InletVial { get; }
		IVial OutletVial { get; }
		double Voltage { get; set; }
		double Current { get; set; }
		double Power { get; set; }

		string Duration_FormatString { get; }
		string Duration_InputMask { get; }
		string Duration_Unit { get; }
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

/*
 * CE program instruction that applies pressure for a Duration between get-only inlet and outlet
 * vials. Pressure also has a separately settable display value, and both Duration and Pressure
 * carry get-only unit, format and input mask strings.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface IProgramInstructionApplyPressure : ICEProgramInstruction
	{
		double Duration { get; set; }
		IVial InletVial { get; }
		IVial OutletVial { get; }
		double Pressure { get; set; }
		double Pressure_DisplayValue { get; set; }

		string Duration_FormatString { get; }
		string Duration_InputMask { get; }
		string Duration_Unit { get; }
		string Pressure_FormatString { get; }
		string Pressure_InputMask { get; }
		string Pressure_Unit { get; }
	} 
}

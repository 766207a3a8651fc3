/*
 * CE program instruction taking a settable Duration between get-only inlet and outlet vials. Only
 * Duration has unit, format and input mask strings.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface IProgramInstructionFlush : ICEProgramInstruction
	{
		double Duration { get; set; }
		IVial InletVial { get; }
		IVial OutletVial { get; }

		string Duration_FormatString { get; }
		string Duration_InputMask { get; }
		string Duration_Unit { get; }
	} 
}

/*
 * CE program instruction for one get-only vial and a settable fill Level, with the level's own
 * unit, format and input mask.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface IProgramInstructionFillVial : ICEProgramInstruction
	{
		IVial Vial { get; }
		double Level { get; set; }

		string Level_Unit { get; }
		string Level_FormatString { get; }
		string Level_InputMask { get; }
	} 
}

/*
 * CE program instruction holding only a settable Duration and its get-only unit, format and input
 * mask strings.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface IProgramInstructionWait : ICEProgramInstruction
	{
		double Duration { get; set; }

		string Duration_Unit { get; }
		string Duration_FormatString { get; }
		string Duration_InputMask { get; }
	} 
}

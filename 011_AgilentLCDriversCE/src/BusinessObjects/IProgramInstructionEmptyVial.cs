/*
 * CE program instruction naming a single get-only vial and no other parameters.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface IProgramInstructionEmptyVial : ICEProgramInstruction
	{
		IVial Vial { get; }
	} 
}

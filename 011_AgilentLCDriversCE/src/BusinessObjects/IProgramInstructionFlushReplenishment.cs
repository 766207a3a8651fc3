/*
 * CE program instruction whose only member is one get-only vial.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface IProgramInstructionFlushReplenishment : ICEProgramInstruction
	{
		IVial Vial { get; }
	} 
}

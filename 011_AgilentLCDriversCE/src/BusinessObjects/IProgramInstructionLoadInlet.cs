/*
 * CE program instruction carrying just one get-only inlet vial.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface IProgramInstructionLoadInlet : ICEProgramInstruction
	{
		IVial InletVial { get; }
	} 
}

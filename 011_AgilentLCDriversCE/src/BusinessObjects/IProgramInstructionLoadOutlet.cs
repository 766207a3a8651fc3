/*
 * CE program instruction carrying just one get-only outlet vial.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface IProgramInstructionLoadOutlet : ICEProgramInstruction
	{
		IVial OutletVial { get; }
	} 
}

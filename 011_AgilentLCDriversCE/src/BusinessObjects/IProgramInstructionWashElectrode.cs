/*
 * CE program instruction with get-only inlet and outlet vials and no numeric parameters.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface IProgramInstructionWashElectrode : ICEProgramInstruction
	{
		IVial InletVial { get; }
		IVial OutletVial { get; }
	} 
}

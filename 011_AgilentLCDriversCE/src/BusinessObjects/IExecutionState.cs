/*
 * Status part exposing five get-only IProgramExecutionState children (replenish, preconditioning,
 * injection, acquisition, postconditioning) plus one settable parallel replenish and
 * preconditioning flag.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface IExecutionState : Agilent.DriverBase.DriverBaseBO.IStatusPart
	{
		bool ParallelReplenishPreconditioning { get; set; }
		IProgramExecutionState ReplenishExecutionState { get; }
		IProgramExecutionState PreConditioningExecutionState { get; }
		IProgramExecutionState InjectionExecutionState { get; }
		IProgramExecutionState AcquisitionExecutionState { get; }
		IProgramExecutionState PostConditioningExecutionState { get; }
	} 
}

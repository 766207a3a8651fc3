/*
 * Keeps one view-model object per CE program phase: pre-conditioning, injection, acquisition,
 * post-conditioning and replenish. A single Update call passes each phase its own slice of the
 * status's ExecutionState. The five objects are created once and then changed in place, so
 * anything bound to these properties keeps seeing the same instances.
 */
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.CE
{
    /// <summary>
    /// Groups the execution states of the CE program phases. Each one is updated from its own part
    /// of the same status.
    /// </summary>
    internal class ExecutionStepsViewModel
    {
        public PreConditioningExecutionState PreConditioningExecutionState
        {
            get { return mPreConditioningExecutionState; }
        }
        public InjectionExecutionState InjectionExecutionState
        {
            get { return mInjectionExecutionState; }
        }
        public AcquisitionExecutionState AcquisitionExecutionState
        {
            get { return mAcquisitionExecutionState; }
        }
        public PostConditioningExecutionState PostConditioningExecutionState
        {
            get { return mPostConditioningExecutionState; }
        }
        public ReplenishExecutionState ReplenishExecutionState
        {
            get { return mReplenishExecutionState; }
        }
        /// <summary>
        /// Callers pass every new CE status here. The phases are refreshed in a fixed order, from
        /// pre-conditioning through to replenish.
        /// </summary>
        internal void Update(CEStatusBO statusBo)
        {
            // ExecutionState is read once, before any phase is touched. A null statusBo, Status or
            // ExecutionState throws here, so a failing call leaves all five phases unchanged.
            ExecutionStateType executionState = statusBo.Status.ExecutionState;
            mPreConditioningExecutionState.Update(executionState.PreConditioningExecutionState);
            mInjectionExecutionState.Update(executionState.InjectionExecutionState);
            mAcquisitionExecutionState.Update(executionState.AcquisitionExecutionState);
            mPostConditioningExecutionState.Update(executionState.PostConditioningExecutionState);
            mReplenishExecutionState.Update(executionState.ReplenishExecutionState);
        }
        /// <summary>
        /// These are readonly and created with the object, so the getters above never return null
        /// and never swap instances.
        /// </summary>
        private readonly PreConditioningExecutionState mPreConditioningExecutionState = new PreConditioningExecutionState();
        private readonly InjectionExecutionState mInjectionExecutionState = new InjectionExecutionState();
        private readonly AcquisitionExecutionState mAcquisitionExecutionState = new AcquisitionExecutionState();
        private readonly PostConditioningExecutionState mPostConditioningExecutionState = new PostConditioningExecutionState();
        private readonly ReplenishExecutionState mReplenishExecutionState = new ReplenishExecutionState();
    }
}

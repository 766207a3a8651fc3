/*
 * Command contract adding one settable, view-bound flag, ConditioningOn, to the inherited ICommand
 * members.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface ICommandConditioningType : ICommand
    {
        [ViewProperty]
        bool ConditioningOn
        {
            get;
            set;
        }
    }
}

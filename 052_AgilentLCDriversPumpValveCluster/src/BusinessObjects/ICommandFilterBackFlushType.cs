/*
 * Command contract adding one settable, view-bound flag, FilterBackFlushOn, to the inherited
 * ICommand members.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface ICommandFilterBackFlushType : ICommand
    {
        [ViewProperty]
        bool FilterBackFlushOn
        {
            get;
            set;
        }
    }
}

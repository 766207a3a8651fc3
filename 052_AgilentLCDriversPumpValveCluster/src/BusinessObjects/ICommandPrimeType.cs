/*
 * Command contract adding one settable, view-bound flag, PrimeOn, to the inherited ICommand
 * members.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface ICommandPrimeType : ICommand
    {
        [ViewProperty]
        bool PrimeOn
        {
            get;
            set;
        }
    }
}

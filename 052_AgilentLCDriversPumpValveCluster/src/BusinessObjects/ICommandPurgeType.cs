/*
 * Command contract adding one settable flag, PurgeOn, which also carries a ViewLayout, unlike the
 * prime and conditioning commands.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface ICommandPurgeType : ICommand
    {
        [ViewProperty]
        [ViewLayout("0,0")]
        bool PurgeOn
        {
            get;
            set;
        }
    }
}

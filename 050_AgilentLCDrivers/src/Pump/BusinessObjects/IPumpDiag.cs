/*
 * Pump diagnostics extending LC diagnostics with run start and stop records, their Specified
 * flags, and two notification methods for those events.
 */
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public interface IPumpDiag : ILCDiag
    {
        IRunStartStop RunStart { get; }

        bool RunStartSpecified { get; }

        IRunStartStop RunStop { get; }

        bool RunStopSpecified { get; }
                        
        void NotifyRunStart();

        void NotifyRunStop();
    }
}

/*
 * Diagnostic part holding run start and run stop records, each an IRunStartStop with pressure and
 * flow, plus NotifyRunStart and NotifyRunStop to signal those two events.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface IPumpValveClusterDiag : ILCDiag
    {
        [ViewProperty]
        IRunStartStop RunStart
        {
            get;
        }

        bool RunStartSpecified
        {
            get;
        }

        [ViewProperty]
        IRunStartStop RunStop
        {
            get;
        }

        bool RunStopSpecified
        {
            get;
        }

        void NotifyRunStart();

        void NotifyRunStop();
    }
}

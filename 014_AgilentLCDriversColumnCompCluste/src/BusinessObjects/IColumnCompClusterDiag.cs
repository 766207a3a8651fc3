/*
 * Diagnostics for the cluster: run start and run stop data, each with a flag telling whether it is
 * set, plus notifications for both events.
 */
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    public interface IColumnCompClusterDiag : ILCDiag
    {
        IRunStartStop RunStart { get; }
        bool RunStartSpecified { get; }
        IRunStartStop RunStop { get; }
        bool RunStopSpecified { get; }

        void NotifyRunStart();
        void NotifyRunStop();
    }
}

/*
 * Declares the cluster diagnostics record: pressure and flow snapshots for run start and run stop,
 * each with a read-only Specified flag, and two notification methods named after those events.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface IPrepPumpClusterDiag : Agilent.LCDrivers.LCBaseBO.ILCDiag, IDiag, IDiagPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        IRunStartStop RunStart { get; }

        bool RunStartSpecified { get; }

        IRunStartStop RunStop { get; }

        bool RunStopSpecified { get; }

        void NotifyRunStart();

        void NotifyRunStop();
    }
}

/*
 * Declares the detector's diagnostic object: the shared LC diagnostic contract plus run start and
 * run stop snapshots, a flag for whether each is present, a settable cell type and two run
 * notification methods.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using LCBase = Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Fld.Serializer;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Diag Business Object interface for Fld.
    /// </summary>
    public interface IFldDiag : LCBase.ILCDiag, IDiag, IDiagPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault,
        IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        IRunStartStop RunStart { get; }

        bool RunStartSpecified { get; }

        IRunStartStop RunStop { get; }

        bool RunStopSpecified { get; }

        /// <summary>
        /// Takes the serializer's CellTypeEnum: NoCell 0, StandardCell 1, Cuvette 2, FutureUse 3.
        /// </summary>
        CellTypeEnum CellType { get; set; }

        void NotifyRunStart();

        void NotifyRunStop();
    }
}

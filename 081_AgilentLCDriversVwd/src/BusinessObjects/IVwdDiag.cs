/*
 * Diagnostic part that keeps two IRunStartStop records of lamp on time and lamp burn time, one for
 * a run's start and one for its stop. NotifyRunStart and NotifyRunStop are the calls for those run
 * events.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
	
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Diag part of VWD
    /// </summary>
    public interface IVwdDiag:
            Agilent.LCDrivers.LCBaseBO.ILCDiag, 
            Agilent.DriverBase.DriverBaseBO.IDiag, 
            Agilent.DriverBase.DriverBaseBO.IDiagPart, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObject, 
            System.ComponentModel.INotifyPropertyChanged, 
            System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// RunStart time
        /// </summary>
        IRunStartStop RunStart { get; }
        
        /// <summary>
        /// Flag paired with RunStart, in the same XxxSpecified pairing used by the other optional
        /// parts. This interface gives it no setter.
        /// </summary>
        bool RunStartSpecified { get; }
        
        /// <summary>
        /// RunStop time
        /// </summary>
        IRunStartStop RunStop { get; }
        
        bool RunStopSpecified { get; }
        
        /// <summary>
        /// OnStart
        /// </summary>
        void NotifyRunStart();
        
        /// <summary>
        /// OnStop
        /// </summary>
        void NotifyRunStop();
        
    }
}

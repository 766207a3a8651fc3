/*
 * Current status root that groups the live signal reading, lamp state, balancing and scan-running
 * flags, and the cell and lamp tags.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
	
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Current status information of the VWD
    /// </summary>
    public interface IVwdStatus:
            Agilent.LCDrivers.LCBaseBO.ILCStatus, 
            Agilent.DriverBase.DriverBaseBO.IStatus, 
            Agilent.DriverBase.DriverBaseBO.IStatusPart, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObject, 
            System.ComponentModel.INotifyPropertyChanged, 
            System.ComponentModel.IDataErrorInfo
    {
        IVwdStatusSignals Signals { get; }
        
        /// <summary>
        /// In VwdLampStateEnum, several names share one value, for example Deuterium and On.
        /// Compare states by value, because the printed name can be either alias.
        /// </summary>
        VwdLampStateEnum UVLampState { get; set; }
        
        /// <summary>
        /// True, if instrument is balancing
        /// </summary>
        bool Balancing { get; set; }
        
        /// <summary>
        /// ICellTag is a status object, unlike the VwdCellTagEnum setting of the same name in
        /// IVwdDeviceSettings.
        /// </summary>
        ICellTag CellTag { get; }
        
        /// <summary>
        /// This flag is settable, unlike the get-only ones in IVwdDiag.
        /// </summary>
        bool CellTagSpecified { get; set; }
        
        ILampTag LampTag { get; }
        
        bool LampTagSpecified { get; set; }
        
        /// <summary>
        /// True, if scan is running
        /// </summary>
        bool IsScanRunning { get; set; }
        
    }
}

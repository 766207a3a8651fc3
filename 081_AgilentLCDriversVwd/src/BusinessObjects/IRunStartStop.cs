namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Data recieved at start and stop run
    /// </summary>
    public interface IRunStartStop:
            Agilent.DriverBase.DriverBaseBO.IDiagPart, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObject, 
            System.ComponentModel.INotifyPropertyChanged, 
            System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// Time lamp was on before run has been started
        /// </summary>
        double LampOnTime { get; set; }
        
        /// <summary>
        /// Unit of LampOnTime
        /// </summary>
        string LampOnTime_Unit { get; }
        
        /// <summary>
        /// format string for LampOnTime
        /// </summary>
        string LampOnTime_FormatString { get; }
        
        /// <summary>
        /// input mask for LampOnTime
        /// </summary>
        string LampOnTime_InputMask { get; }
        
        /// <summary>
        /// Lamp Hours in seconds
        /// </summary>
        double LampBurnTime { get; set; }
        
        /// <summary>
        /// Unit of LampBurnTime
        /// </summary>
        string LampBurnTime_Unit { get; }
        
        /// <summary>
        /// format string for LampBurnTime
        /// </summary>
        string LampBurnTime_FormatString { get; }
        
        /// <summary>
        /// input mask for LampBurnTime
        /// </summary>
        string LampBurnTime_InputMask { get; }
        
    }
}

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Configuration of the scan signal. These data are put into TT during scan scan on or off
    /// </summary>
    public interface IScanVariables:
            Agilent.DriverBase.DriverBaseBO.IMethodPart, 
            Agilent.DriverBase.DriverBaseBO.IConfigDependentBusinessObject, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithFullDefault, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithLimits, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObject, 
            System.ComponentModel.INotifyPropertyChanged, 
            System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// Scan on or off
        /// </summary>
        int ScanType { get; set; }
        
        /// <summary>
        /// Lower wavelength value of the scan range
        /// </summary>
        int WavelengthFrom { get; set; }
        
        /// <summary>
        /// Upper wavelength value of the scan range
        /// </summary>
        int WavelengthTo { get; set; }
        
        /// <summary>
        /// Step to use
        /// </summary>
        int WavelengthStep { get; set; }
        
        /// <summary>
        /// Unit of WavelengthFrom
        /// </summary>
        string WavelengthFrom_Unit { get; }
        
        /// <summary>
        /// format string for WavelengthFrom
        /// </summary>
        string WavelengthFrom_FormatString { get; }
        
        /// <summary>
        /// input mask for WavelengthFrom
        /// </summary>
        string WavelengthFrom_InputMask { get; }
        
        /// <summary>
        /// Unit of WavelengthTo
        /// </summary>
        string WavelengthTo_Unit { get; }
        
        /// <summary>
        /// format string for WavelengthTo
        /// </summary>
        string WavelengthTo_FormatString { get; }
        
        /// <summary>
        /// input mask for WavelengthTo
        /// </summary>
        string WavelengthTo_InputMask { get; }
        
        /// <summary>
        /// Unit of WavelengthStep
        /// </summary>
        string WavelengthStep_Unit { get; }
        
        /// <summary>
        /// format string for WavelengthStep
        /// </summary>
        string WavelengthStep_FormatString { get; }
        
        /// <summary>
        /// input mask for WavelengthStep
        /// </summary>
        string WavelengthStep_InputMask { get; }
        
    }
}

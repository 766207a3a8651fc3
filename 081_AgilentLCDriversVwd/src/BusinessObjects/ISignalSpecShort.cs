namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// One spectral signal
    /// </summary>
    public interface ISignalSpecShort:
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
        /// Wavelength active or not
        /// </summary>
        bool UseSignal { get; set; }
        
        /// <summary>
        /// Identification string of the signal, that came from instrument capabilities
        /// </summary>
        SignalIDEnum ID { get; set; }
        
        /// <summary>
        /// Signal wavelength
        /// </summary>
        double Wavelength { get; set; }
        
        /// <summary>
        /// Unit of Wavelength
        /// </summary>
        string Wavelength_Unit { get; }
        
        /// <summary>
        /// format string for Wavelength
        /// </summary>
        string Wavelength_FormatString { get; }
        
        /// <summary>
        /// input mask for Wavelength
        /// </summary>
        string Wavelength_InputMask { get; }
        
    }
}

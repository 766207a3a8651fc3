namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Actual signal parameters
    /// </summary>
    public interface ISignalStatus:
            Agilent.DriverBase.DriverBaseBO.IStatusPart, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObject, 
            System.ComponentModel.INotifyPropertyChanged, 
            System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// Identification string of the signal, that came from instrument capabilities
        /// </summary>
        ChannelEnum Channel { get; set; }
        
        /// <summary>
        /// Wavelength of the detected signal
        /// </summary>
        double Wavelength { get; set; }
        
        /// <summary>
        /// Signal intensity
        /// </summary>
        double mAU { get; set; }
        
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
        
        /// <summary>
        /// Unit of mAU
        /// </summary>
        string mAU_Unit { get; }
        
        /// <summary>
        /// format string for mAU
        /// </summary>
        string mAU_FormatString { get; }
        
        /// <summary>
        /// input mask for mAU
        /// </summary>
        string mAU_InputMask { get; }
        
    }
}

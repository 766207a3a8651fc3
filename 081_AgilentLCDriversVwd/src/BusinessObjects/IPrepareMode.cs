namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Configuration of balance mode when preparing, headroom, SMP gain, references gain
    /// </summary>
    public interface IPrepareMode:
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
        /// Selects how the detector balances while preparing; which of the gain values below it
        /// makes use of depends on the mode chosen.
        /// </summary>
        BalanceModeEnum BalanceMode { get; set; }
        
        /// <summary>
        /// Headroom 
        /// </summary>
        int Headroom { get; set; }
        
        /// <summary>
        /// SMP gain (0=intensity, 100=max sensitivity)
        /// </summary>
        int SMPGain { get; set; }
        
        /// <summary>
        /// Reference gain (100=max sensitivity)
        /// </summary>
        int RefGain { get; set; }
        
        /// <summary>
        /// Unit of Headroom
        /// </summary>
        string Headroom_Unit { get; }
        
        /// <summary>
        /// format string for Headroom
        /// </summary>
        string Headroom_FormatString { get; }
        
        /// <summary>
        /// input mask for Headroom
        /// </summary>
        string Headroom_InputMask { get; }
        
        /// <summary>
        /// Unit of SMPGain
        /// </summary>
        string SMPGain_Unit { get; }
        
        /// <summary>
        /// format string for SMPGain
        /// </summary>
        string SMPGain_FormatString { get; }
        
        /// <summary>
        /// input mask for SMPGain
        /// </summary>
        string SMPGain_InputMask { get; }
        
        /// <summary>
        /// Unit of RefGain
        /// </summary>
        string RefGain_Unit { get; }
        
        /// <summary>
        /// format string for RefGain
        /// </summary>
        string RefGain_FormatString { get; }
        
        /// <summary>
        /// input mask for RefGain
        /// </summary>
        string RefGain_InputMask { get; }
        
    }
}

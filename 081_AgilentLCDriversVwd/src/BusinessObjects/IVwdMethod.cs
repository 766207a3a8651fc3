using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
	
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Method part of VWD
    /// </summary>
    public interface IVwdMethod:
            Agilent.LCDrivers.LCBaseBO.ILCMethod, 
            Agilent.DriverBase.DriverBaseBO.IMethod, 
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
        /// Acutal data delay while output data delay is active
        /// </summary>
        double Delay { get; set; }
        
        /// <summary>
        /// Configures the analog output of the VWD detector
        /// </summary>
        Agilent.LCDrivers.LCBaseBO.IAnalogOutput AnalogOutput { get; }
        
        /// <summary>
        /// Tells whether AnalogOutput is set; check it, and that analog output is supported, before
        /// using AnalogOutput.
        /// </summary>
        bool AnalogOutputSpecified { get; }
        
        /// <summary>
        /// Signal settings of the method; get-only, edits go through the returned object.
        /// </summary>
        IVwdMethodSignals Signals { get; }
        
        /// <summary>
        /// Peakwidth, expected to be one of the capability peakwidth entries.
        /// </summary>
        int Peakwidth { get; set; }
        
        /// <summary>
        /// Use output data delay
        /// </summary>
        bool IsOutputDataDelayOn { get; set; }
        
        /// <summary>
        /// Tells whether IsOutputDataDelayOn carries a value, since output data delay is optional
        /// per device.
        /// </summary>
        bool IsOutputDataDelayOnSpecified { get; }
        
        /// <summary>
        /// Channel whose data is put onto the analog output.
        /// </summary>
        int AnalogOutputSourceChannel { get; set; }
        
        /// <summary>
        /// for CDS test
        /// </summary>
        int Polarity { get; set; }
        
        /// <summary>
        /// True, if VWD is requiring UV lamp except, if it is disabled at power on
        /// </summary>
        bool UVLampRequired { get; set; }
        
        /// <summary>
        /// Balance settings used while preparing, meaningful only when prepare mode is supported.
        /// </summary>
        IPrepareMode PrepareMode { get; }
        
        /// <summary>
        /// Tells whether PrepareMode is set; check it before reading PrepareMode.
        /// </summary>
        bool PrepareModeSpecified { get; }
        
        /// <summary>
        /// Automation settings used while preparing.
        /// </summary>
        IPrepareAutomation PrepareAutomation { get; }
        
        /// <summary>
        /// Scan settings at method start; timetable scan entries change them during the run.
        /// </summary>
        IScanVariables ScanVariables { get; }
        
        /// <summary>
        /// True, if the raw sample signal is acquired in addition to the processed signal.
        /// </summary>
        bool AcquireRawSignal { get; set; }
        
        /// <summary>
        /// True, if the raw reference signal is acquired in addition to the processed signal.
        /// </summary>
        bool AcquireRawReference { get; set; }
        
        /// <summary>
        /// Unit of Delay
        /// </summary>
        string Delay_Unit { get; }
        
        /// <summary>
        /// format string for Delay
        /// </summary>
        string Delay_FormatString { get; }
        
        /// <summary>
        /// input mask for Delay
        /// </summary>
        string Delay_InputMask { get; }
        
    }
}

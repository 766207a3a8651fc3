using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
	
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Capabilities of VWD
    /// </summary>
    public interface ISupportedVwdCapabilities:
            Agilent.DriverBase.DriverBaseBO.IDeviceCapabilitiesPart, 
            Agilent.DriverBase.DriverBaseBO.IBusinessObject, 
            System.ComponentModel.INotifyPropertyChanged, 
            System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// True, if the external contacts board can be used with this detector.
        /// </summary>
        bool IsExternalContactsBoardSupported { get; }
        
        /// <summary>
        /// Peakwidth choices the detector offers; a method Peakwidth or a timetable peakwidth entry
        /// should be one of these entries.
        /// </summary>
        IReadOnlyBindingList<IDetectorPeakwidthEntry> PeakwidthEntries { get; }
        
        /// <summary>
        /// True, if the detector has an analog output, so the analog output settings of the method
        /// apply.
        /// </summary>
        bool IsAnalogOutputSupported { get; }
        
        /// <summary>
        /// max. 1
        /// </summary>
        int NumberOfAnalogOutputsSupported { get; }
        
        /// <summary>
        /// True, if analog output data delay can be configured
        /// </summary>
        bool IsOutputDataDelaySupported { get; }
        
        /// <summary>
        /// True, if output data rate can be set
        /// </summary>
        bool IsOutputDataRateSupported { get; }
        
        /// <summary>
        /// True, if the data system supports deuterium or VWD lamp tags
        /// </summary>
        bool IsLampTagSupported { get; }
        
        /// <summary>
        /// True, if the data system supports control of cell tag function
        /// </summary>
        bool IsCellTagSupported { get; }
        
        /// <summary>
        /// True, if flow cell temperature control is available, so TemperatureControlOn in the
        /// device settings has an effect.
        /// </summary>
        bool IsTemperatureControlSupported { get; }
        
        /// <summary>
        /// True, if VWD is supporting prepare mode
        /// </summary>
        bool IsPrepareModeSupported { get; }
        
    }
}

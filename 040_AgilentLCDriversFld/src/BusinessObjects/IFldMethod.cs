/*
 * Declares the detector's method object. Acquisition mode, PMT gain, peakwidth, delay, polarity
 * and baseline behaviour are settable values. Signal A, multi-wavelength, scan, flash lamp and
 * phosphorescence settings and the two analog outputs are get-only child objects. It joins the
 * shared LC method contract with the framework's default, limit and config-dependent interfaces.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using LCBase = Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Fld.Serializer;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Method Business Object interface for Fld.
    /// </summary>
    public interface IFldMethod : LCBase.ILCMethod, IMethod, IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits,
        IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject,
        INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Uses the serializer's AcquisitionModeEnum: Fluorescence_Mode 0, Phosphorescence_Mode 1,
        /// Chemoluminscence_Mode 2.
        /// </summary>
        AcquisitionModeEnum AcquisitionMode { get; set; }

        LCBase.IAnalogOutput AnalogOutput1 { get; }

        LCBase.IAnalogOutput AnalogOutput2 { get; }

        int AnalogOutputSourceChannel1 { get; set; }

        int AnalogOutputSourceChannel2 { get; set; }

        BaselineBehaviourModeEnum BaselineBehaviourMode { get; set; }

        double Delay { get; set; }

        bool FitSpectraRangeOn { get; set; }

        IFlashLampSettings FlashLampSettings { get; }

        IFldSignalA FldSignalA { get; }

        bool IsOutputDataDelayOn { get; set; }

        IMultiWavelengthSettings MultiWavelengthSettings { get; }

        int Peakwidth { get; set; }

        IPhosphorescenceModeSettings PhosphorescenceModeSettings { get; }

        /// <summary>
        /// Get-only, so callers cannot set through this interface whether the phosphorescence
        /// settings are present.
        /// </summary>
        bool PhosphorescenceModeSettingsSpecified { get; }

        int PMTGain { get; set; }

        int Polarity { get; set; }

        IScanSettings ScanSettings { get; }

        string PMTGain_FormatString { get; }

        string PMTGain_InputMask { get; }

        string PMTGain_Unit { get; }
    }
}

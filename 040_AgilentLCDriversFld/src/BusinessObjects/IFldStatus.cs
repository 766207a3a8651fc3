/*
 * Declares the detector's status object. It holds the acquisition and spectra modes, the
 * calibration state and step, the lamp state, several on/off mode flags, the multi-wavelength
 * state and the PMT gain. It also has a read-only list of per-signal status entries, and it
 * extends the shared LC status contract.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using LCBase = Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Fld.Serializer;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Status Business Object interface for Fld.
    /// </summary>
    public interface IFldStatus : LCBase.ILCStatus, IStatus, IStatusPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault,
        IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        FldAcquisitionModeEnum AcquisitionMode { get; set; }

        /// <summary>
        /// Uses the serializer's FldSpectraAcquisitionModeEnum. Its AllSpectraOnly value 4 has no
        /// counterpart in the method's SpectraAcquisitionModeEnum, which stops at 3.
        /// </summary>
        FldSpectraAcquisitionModeEnum SpectraAcquisitionMode { get; set; }

        bool Balancing { get; set; }

        CalibrationStateEnum CalibrationState { get; set; }

        int CalibrationStep { get; set; }

        FldLampStateEnum FlashLampState { get; set; }

        bool IsLampEconomyModeOn { get; set; }

        bool IsLampEnergyReferenceModeOn { get; set; }

        bool IsPMTCalculationOn { get; set; }

        bool IsPreparingModeOn { get; set; }

        bool IsScanRunning { get; set; }

        MultiWavelengthStateEnum MultiWavelengthState { get; set; }

        IReadOnlyBindingList<IFldSignalStatus> Signals { get; }

        int PMTGain { get; set; }

        string PMTGain_FormatString { get; }

        string PMTGain_InputMask { get; }

        string PMTGain_Unit { get; }
    }
}

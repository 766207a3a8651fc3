/*
 * Reports the detector's live state: acquisition and spectra modes, lamp and calibration state,
 * on/off flags, the grating state, the per-signal status list and the photomultiplier gain. Most
 * members have setters beside their getters.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  #region Using Directives

  using System;
  using System.ComponentModel;

  using Agilent.DriverBase.DriverBaseBO;
  using Agilent.LCDrivers.LCBaseBO;
  using Agilent.DriverBase.DriverLibrary;
  using Agilent.LCDrivers.Fld.Serializer;
  
	#endregion
  
  /// <summary>
	/// FLD Status Business Object
	/// </summary>
  public interface IFldStatus : 
    ILCStatus, 
    IStatus,
    IStatusPart,
    IBusinessObjectWithUnits,
    IBusinessObjectWithDefault,
    INotifyPropertyChanged,
    IDataErrorInfo
  {
    #region Properties

    FldAcquisitionModeEnum AcquisitionMode
    {
      get;
      set;
    }

    /// <summary>
    /// Comes from the Serializer enum, which has five values ending with AllSpectraOnly (4), while
    /// the method-side SpectraAcquisitionModeEnum stops at All (3), so not every status value has a
    /// method counterpart.
    /// </summary>
    FldSpectraAcquisitionModeEnum SpectraAcquisitionMode
    {
      get;
      set;
    }

    bool Balancing
    {
      get;
      set;
    }

    /// <summary>
    /// CalibrationOngoing is 0, so an enum left at its default reads as ongoing rather than idle.
    /// </summary>
    CalibrationStateEnum CalibrationState
    {
      get;
      set;
    }

    int CalibrationStep
    {
      get;
      set;
    }

    FldLampStateEnum FlashLampState
    {
      get;
      set;
    }

    bool IsLampEconomyModeOn
    {
      get;
      set;
    }

    bool IsLampEnergyReferenceModeOn
    {
      get;
      set;
    }

    bool IsPMTCalculationOn
    {
      get;
      set;
    }

    bool IsPreparingModeOn
    {
      get;
      set;
    }

    bool IsScanRunning
    {
      get;
      set;
    }

    MultiWavelengthStateEnum MultiWavelengthState
    {
      get;
      set;
    }

    IReadOnlyBindingList<IFldSignalStatus> Signals
    {
      get;
    }
  
    int PMTGain
    {
      get;
      set;
    }

    string PMTGain_FormatString
    {
      get;
    }

    string PMTGain_InputMask
    {
      get;
    }

    string PMTGain_Unit
    {
      get;
    }

    #endregion Properties

  }
}

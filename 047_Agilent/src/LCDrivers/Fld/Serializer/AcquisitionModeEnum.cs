namespace Agilent.LCDrivers.Fld.Serializer
{
  #region Using Directives

  using System;
  using System.CodeDom.Compiler;

	#endregion

  #region Public enums

  /// <summary>
  /// Acquisition mode of the detector.
  /// </summary>
  [Serializable]
  [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
  public enum AcquisitionModeEnum
  {
    /// <summary> Fluorescence mode. </summary>
    Fluorescence_Mode = 0,
    /// <summary> Phosphorescence mode. </summary>
    Phosphorescence_Mode = 1,
    /// <summary> Chemoluminescence mode. </summary>
    Chemoluminscence_Mode = 2
  }

  /// <summary>
  /// Baseline behaviour.
  /// </summary>
  [Serializable]
  [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
  public enum BaselineBehaviourModeEnum
  {
    /// <summary> Append. </summary>
    Append = 0,
    /// <summary> Free. </summary>
    Free = 1,
    /// <summary> Zero. </summary>
    Zero = 2
  }

  /// <summary>
  /// Calibration state.
  /// </summary>
  [Serializable]
  [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
  public enum CalibrationStateEnum
  {
    /// <summary> Calibration ongoing. </summary>
    CalibrationOngoing = 0,
    /// <summary> Calibration idle. </summary>
    CalibrationIdle = 1,
    /// <summary> Calibration lost. </summary>
    CalibrationLost = 2
  }

  /// <summary>
  /// Type of the cell.
  /// </summary>
  [Serializable]
  [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
  public enum CellTypeEnum
  {
    /// <summary> No cell. </summary>
    NoCell = 0,
    /// <summary> Standard cell. </summary>
    StandardCell = 1,
    /// <summary> Cuvette. </summary>
    Cuvette = 2,
    /// <summary> Future use. </summary>
    FutureUse = 3
  }

  /// <summary>
  /// Firmware command used to set the acquisition mode.
  /// </summary>
  [Serializable]
  [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
  public enum FWAcquisitionModeCommand
  {
    /// <summary> Single commands. </summary>
    SingleCommands = 0,
    /// <summary> Combined command. </summary>
    CombinedCommand = 1
  }

  /// <summary>
  /// State of the lamp.
  /// </summary>
  [Serializable]
  [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
  public enum FldLampStateEnum
  {
    /// <summary> Off. </summary>
    Off = 0,
    /// <summary> On. </summary>
    On = 1
  }

  /// <summary>
  /// Spectra acquisition mode of the status.
  /// </summary>
  [Serializable]
  [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
  public enum FldSpectraAcquisitionModeEnum
  {
    /// <summary> Off. </summary>
    Off = 0,
    /// <summary> Apex. </summary>
    Apex = 1,
    /// <summary> All in peak. </summary>
    AllInPeak = 2,
    /// <summary> All spectra. </summary>
    AllSpectra = 3,
    /// <summary> All spectra only. </summary>
    AllSpectraOnly = 4
  }

  /// <summary>
  /// State of multi wavelength mode.
  /// </summary>
  [Serializable]
  [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
  public enum MultiWavelengthModeEnum
  {
    /// <summary> Multi wavelength OFF </summary>
    Off = 0,
    /// <summary> Multi wavelength Excitation </summary>
    MultiExcitation = 1,
    /// <summary> Multi wavelength Emission </summary>
    MultiEmission = 2
  }

  /// <summary>
  /// The GratingState of the MultiWavelengthSettings.
  /// </summary>
  [Serializable]
  [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
  public enum MultiWavelengthStateEnum
  {
    /// <summary> Grating State Init. </summary>
    Init = 0,
    /// <summary> Grating State GratingsInPosition. </summary>
    GratingsInPosition = 1,
    /// <summary> Grating State ExcitationMode. </summary>
    ExcitationMode = 2,
    /// <summary> Grating State EmissionMode. </summary>
    EmissionMode = 3,
    /// <summary> Grating State GratingsNotInStableMode. </summary>
    GratingsNotInStableMode = 4
  }

  /// <summary>
  /// Enum that indicates the fluorecent analyzer under control.
  /// </summary>
  [Serializable]
  [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
  public enum SignalIDEnum
  {
    /// <summary> Fluorecent signal A. </summary>
    SigA = 0,
    /// <summary> Fluorecent signal B. </summary>
    SigB = 1,
    /// <summary> Fluorecent signal C. </summary>
    SigC = 2,
    /// <summary> Fluorecent signal D. </summary>
    SigD = 3
  }

  /// <summary>
  /// Spectra acquisition mode.
  /// </summary>
  [Serializable]
  [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
  public enum SpectraAcquisitionModeEnum
  {
    /// <summary> No Spectra </summary>
    None = 0,
    /// <summary> Apex </summary>
    Apex = 1,
    /// <summary> All In Peak </summary>
    AllInPeak = 2,
    /// <summary> All Spectra </summary>
    All = 3
  }

  /// <summary>
  /// The mode of the Wavelength Setting.
  /// </summary>
  [Serializable]
  [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
  public enum WavelengthModeEnum
  {
    /// <summary> Emission or Excitation WavelengthMode Zero Used </summary>
    ZeroOrder = 0,
    /// <summary> Emission or Excitation WavelengthMode ValueSet Used </summary>
    WavelengthValueSet = 1
  }

  #endregion Public enums
}

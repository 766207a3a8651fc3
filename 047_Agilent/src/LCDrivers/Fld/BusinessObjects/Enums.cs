namespace Agilent.LCDrivers.Fld.BusinessObjects
{

  #region Public enums

  /// <summary>
  /// Enum that indicates the fluorecent analyzer under control.
  /// </summary>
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
  /// State of multi wavelength mode.
  /// </summary>
  public enum MultiWavelengthModeEnum
  {
    /// <summary>
    /// Multi wavelength OFF
    /// </summary>
    Off = 0,
    /// <summary>
    /// Multi wavelength Excitation
    /// </summary>
    MultiExcitation = 1,
    /// <summary>
    /// Multi wavelength Emission
    /// </summary>
    MultiEmission = 2
  }

  /// <summary>
  /// Spectra acquisition mode.
  /// </summary>
  public enum SpectraAcquisitionModeEnum
  {
    /// <summary>
    /// No Spectra
    /// </summary>
    None = 0,

    /// <summary>
    /// Apex 
    /// </summary>
    Apex = 1,

    /// <summary>
    /// All In Peak
    /// </summary>
    AllInPeak = 2,

    /// <summary>
    /// All Spectra
    /// </summary>
    All = 3
  }

  /// <summary>
  /// The mode of the Wavelength Setting.
  /// </summary>
  public enum WavelengthModeEnum
  {
    /// <summary> Emission or Excitation WavelengthMode Zero Used </summary>
    ZeroOrder = 0,

    /// <summary> Emission or Excitation WavelengthMode ValueSet Used </summary>
    WavelengthValueSet = 1
  }

  /// <summary>
  /// The GratingState of the MultiWavelengthSettings.
  /// </summary>
  public enum MultiWavelengthStateEnum
  {
    /// <summary>
    /// Grating State Init.
    /// </summary>
    Init = 0,

    /// <summary>
    /// Grating State GratingsInPosition.
    /// </summary>
    GratingsInPosition = 1,

    /// <summary>
    /// Grating State ExcitationMode.
    /// </summary>
    ExcitationMode = 2,

    /// <summary>
    /// Grating State EmissionMode.
    /// </summary>
    EmissionMode = 3,

    /// <summary>
    /// Grating State GratingsNotInStableMode.
    /// </summary>
    GratingsNotInStableMode = 4
  }

  #endregion Public enums
}

using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Agilent.LCDrivers.Common;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
  #region Supporting Enums And Structures

  /// <summary>
  /// List numbers for injector modes.
  /// </summary>
  public struct InjectorModeListNumber
  {
    /// <summary>
    /// Standard
    /// </summary>
    public const int Standard = -4;
    /// <summary>
    /// Standard with Capillary Cooler (MicroALS)
    /// </summary>
    public const int Standard_MicoALS = -10;
    /// <summary>
    /// Standard (Dual Loop)
    /// </summary>
    public const int Standard_DualLoop = -20;
    /// <summary>
    /// Needle Wash
    /// </summary>
    public const int NeedleWash = -5;
    /// <summary>
    /// Needle Wash with Capillary Cooler (MicroALS)
    /// </summary>
    public const int NeedleWash_MicoALS = -11;
    /// <summary>
    /// Needle Wash (Dual Loop)
    /// </summary>
    public const int NeedleWash_DualLoop = -21;
    /// <summary>
    /// InjectorProgram
    /// </summary>
    public const int InjectorProgram = 33;
  }

  /// <summary>
  /// Parameters used in a sample injection request.
  /// </summary>
  public struct InjectionParams
  {
    #region Fields
    /// <summary>
    /// Location to inject from. Either a vial name, a plate/well or tube rack/tube index.
    /// </summary>
    public string Location;

    /// <summary>
    /// Volume of sample to draw. Must be positive.
    /// </summary>
    public double Volume;

    /// <summary>
    /// Set if the injection volume should be used.
    /// </summary>
    public bool VolumeSpecified;

    /// <summary>
    /// Set if the injection should use pretreatment.
    /// </summary>
    public bool UsePretreatment;

    /// <summary>
    /// Sample name .
    /// </summary>
    public string SampleName;
    #endregion
  }

  // Syncs that the ALS needs
  public enum FiaCosySyncs
  {
    /// <summary>
    /// End Wait loop
    /// </summary>
    FIA_SYNC_ENDWAIT = 99,
    /// <summary>
    /// Dynamic start for FIA
    /// </summary>
    FIA_SYNC_ENDFIA = 100,
    /// <summary>
    /// Dynamic start to start HIP+ fetching,
    /// </summary>
    FIA_SYNC_ENDFETCH = 101,
    /// <summary>
    /// Dynamic start for ALS.
    /// </summary>
    ALS_SYNC_INJECT = 302
  }

  /// <summary>
  /// List numbers for the Cosy automatic event messages.
  /// We need only the numbers where a Cosy state is sent to FW (and forwarded FW).
  /// From there FW sends dynamic starts to HIP und the ALS.
  /// </summary>
  public enum CosyList
  {
    /// <summary>
    /// Standard
    /// </summary>
    ALS_COSY_INJSTANDARD = -4,
    /// <summary>
    /// Standard with Capillary Cooler (MicroALS)
    /// </summary>
    ALS_COSY_INJSTANDARD_MICRO = -10,
    /// <summary>
    /// Needle Wash
    /// </summary>
    ALS_COSY_INJWASH = -5,
    /// <summary>
    /// Needle Wash with Capillary Cooler (MicroALS)
    /// </summary>
    ALS_COSY_INJWASH_MICRO = -11,
    /// <summary>
    /// InjectorProgramm
    /// </summary>
    ALS_COSY_INJPROGRAM = 33,
    /// <summary>
    /// Start next FIA run
    /// </summary>
    ALS_COSY_FIASTART = 100,
    /// <summary>
    /// Wait till CU is ready
    /// </summary>
    ALS_COSY_WAITLIST = 99
  }

  #endregion

}

/*
 * Injection method part. The mode and the volume can be set, while the volume-enabled flag, the
 * nested needle-wash and overfill parts and their Specified flags are get-only.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  ///  Base class for settings of injection .
  /// </summary>
  public interface IInjection
    : IMethodPart
  {
    InjectionModeEnum InjectionMode
    {
      get;
      set;
    }

    double InjectionVolume
    {
      get;
      set;
    }

    /// <summary>
    /// Get-only here, so callers can read this flag but cannot change it through this interface.
    /// </summary>
    bool InjectionVolumeEnabled
    {
      get;
    }

    INeedleWash NeedleWash
    {
      get;
    }

    bool NeedleWashSpecified
    {
      get;
    }

    string InjectionVolume_Unit { get; }
    string InjectionVolume_FormatString { get; }
    string InjectionVolume_InputMask { get; }
    IOverfill Overfill { get; }
    bool OverfillSpecified { get; }
  }

}

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  ///  Settings for purge of the grip needle when it enters the solvent bottles.
  /// </summary>
  public interface INSBFSettings
    : IMethodPart
  {
    /// <summary>
    /// One purge switch per solvent bottle; PurgeFlow and PurgeDuration apply to each purged
    /// solvent.
    /// </summary>
    bool Solvent1_DoPurge
    {
      get;
      set;
    }

    bool Solvent2_DoPurge
    {
      get;
      set;
    }

    bool Solvent3_DoPurge
    {
      get;
      set;
    }

    double PurgeFlow
    {
      get;
      set;
    }

    double PurgeDuration
    {
      get;
      set;
    }

    /// <summary>
    /// Each value has its own unit, format string and input mask for the user interface.
    /// </summary>
    string PurgeDuration_Unit { get; }
    string PurgeDuration_FormatString { get; }
    string PurgeDuration_InputMask { get; }
    string PurgeFlow_Unit { get; }
    string PurgeFlow_FormatString { get; }
    string PurgeFlow_InputMask { get; }
  }

}

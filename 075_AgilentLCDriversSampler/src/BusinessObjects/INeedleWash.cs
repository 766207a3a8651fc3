/*
 * Needle-wash method part. The location, wash position, wash time and cycle count are settable,
 * and position, time and cycles each have a read-only Specified flag. Time and cycles also carry
 * get-only unit, format and mask strings.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  ///  Base settings for needle.
  /// </summary>
  public interface INeedleWash
    : IMethodPart
  {
    NeedleWashLocationEnum NeedleWashLocation
    {
      get;
      set;
    }

    string WashPosition
    {
      get;
      set;
    }

    bool WashPositionSpecified
    {
      get;
    }

    double WashTime
    {
      get;
      set;
    }

    bool WashTimeSpecified
    {
      get;
    }

    int WashCycles
    {
      get;
      set;
    }

    bool WashCyclesSpecified
    {
      get;
    }

    string WashTime_Unit { get; }
    string WashTime_FormatString { get; }
    string WashTime_InputMask { get; }
    string WashCycles_Unit { get; }
    string WashCycles_FormatString { get; }
    string WashCycles_InputMask { get; }
    /// <summary>
    /// Unlike WashPosition, this position string has no Specified flag and has both a getter and a
    /// setter.
    /// </summary>
    string UIWashPosition { get; set; }
  }

}

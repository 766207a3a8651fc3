/*
 * Valve instruction with a settable function and source, read-only sampler-position, vial, tray
 * and offset parts, and a time value with unit, format and mask strings; each optional item has
 * its own Specified flag. Unlike the other pretreatment instructions shown, this interface extends
 * no base interface.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Pretreatment instruction for switching the valve to the traget position.
  /// </summary>
  public interface IPTValve
  {
    ValveFuncEnum ValveFunc
    {
      get;
      set;
    }

    ValveSourceEnum Source
    {
      get;
      set;
    }

    bool SourceSpecified
    {
      get;
    }

    ISamplerPosition SamplerPosition
    {
      get;
    }

    bool SamplerPositionSpecified
    {
      get;
    }

    IVialLocation VialPlus
    {
      get;
    }

    bool VialPlusSpecified
    {
      get;
    }

    IXYLocation TrayPlus
    {
      get;
    }

    bool TrayPlusSpecified
    {
      get;
    }

    IOffset Offset
    {
      get;
    }

    bool OffsetSpecified
    {
      get;
    }

    /// <summary>
    /// TimeSpecified has no setter in this interface, so callers can only read whether a time is
    /// present.
    /// </summary>
    double Time
    {
      get;
      set;
    }

    bool TimeSpecified
    {
      get;
    }

    string Time_Unit { get; }
    string Time_FormatString { get; }
    string Time_InputMask { get; }
  }

}

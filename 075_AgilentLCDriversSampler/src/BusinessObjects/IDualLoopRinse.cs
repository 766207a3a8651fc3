/*
 * Method part for the rinse settings of dual-loop injection. Draw speed, eject speed and rinse
 * volume are settable doubles, and each has its own read-only unit, format-string and input-mask
 * texts.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  ///  Additional settings for dual stack injection mode.
  /// </summary>
  public interface IDualLoopRinse
    : IMethodPart
  {
    double RinseDrawSpeed
    {
      get;
      set;
    }

    double RinseEjectSpeed
    {
      get;
      set;
    }

    double RinseVolume
    {
      get;
      set;
    }

    /// <summary>
    /// These unit, format and mask strings have getters only, so callers can read them but not
    /// change them through this interface.
    /// </summary>
    string RinseDrawSpeed_Unit { get; }
    string RinseDrawSpeed_FormatString { get; }
    string RinseDrawSpeed_InputMask { get; }
    string RinseEjectSpeed_Unit { get; }
    string RinseEjectSpeed_FormatString { get; }
    string RinseEjectSpeed_InputMask { get; }
    string RinseVolume_Unit { get; }
    string RinseVolume_FormatString { get; }
    string RinseVolume_InputMask { get; }
  }

}

/*
 * Wash instruction with a settable cycle count and time, each with a read-only Specified flag, and
 * a wash source. It also has read-only sampler-position and offset parts flagged the same way;
 * only Time carries unit, format and mask strings.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  public interface IPTWash
    : IPretreatmentInstruction
  {
    int Cycles
    {
      get;
      set;
    }

    bool CyclesSpecified
    {
      get;
    }

    double Time
    {
      get;
      set;
    }

    bool TimeSpecified
    {
      get;
    }

    WashSourceEnum WashSource
    {
      get;
      set;
    }

    ISamplerPosition SamplerPosition
    {
      get;
    }

    bool SamplerPositionSpecified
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

    string Time_Unit { get; }
    string Time_FormatString { get; }
    string Time_InputMask { get; }
  }

}

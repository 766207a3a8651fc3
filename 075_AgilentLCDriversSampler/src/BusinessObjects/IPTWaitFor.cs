/*
 * Pretreatment instruction that names a remote line and a boolean level, plus a timeout stored as
 * a settable double with get-only unit, format and mask strings.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  public interface IPTWaitFor
    : IPretreatmentInstruction
  {
    RemoteLineEnum Line
    {
      get;
      set;
    }

    bool Level
    {
      get;
      set;
    }

    double Timeout
    {
      get;
      set;
    }

    string Timeout_Unit { get; }
    string Timeout_FormatString { get; }
    string Timeout_InputMask { get; }
  }
}

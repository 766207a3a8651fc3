/*
 * Pretreatment instruction that holds one settable wait time as a double, with get-only unit,
 * format and mask strings.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  public interface IPTWait
    : IPretreatmentInstruction
  {
    double WaitTime
    {
      get;
      set;
    }

    string WaitTime_Unit { get; }
    string WaitTime_FormatString { get; }
    string WaitTime_InputMask { get; }
  }

}

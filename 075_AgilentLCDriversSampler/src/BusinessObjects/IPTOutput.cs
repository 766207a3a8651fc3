/*
 * Pretreatment instruction that carries one settable integer output value, with get-only unit,
 * format and mask strings.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  public interface IPTOutput
    : IPretreatmentInstruction
  {
    int OutputValue
    {
      get;
      set;
    }

    string OutputValue_Unit { get; }
    string OutputValue_FormatString { get; }
    string OutputValue_InputMask { get; }
  }

}

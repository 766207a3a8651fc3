/*
 * Pretreatment part that gives an offset mode and a numeric offset value. A read-only Specified
 * flag goes with the value, and its unit, format and mask texts are get-only.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Business object for offset properties.
  /// </summary>
  public interface IOffset
    : IPretreatmentPart
  {
    OffsetEnum OffsetMode
    {
      get;
      set;
    }

    double OffsetValue
    {
      get;
      set;
    }

    bool OffsetValueSpecified
    {
      get;
    }

    string OffsetValue_Unit { get; }
    string OffsetValue_FormatString { get; }
    string OffsetValue_InputMask { get; }
  }

}

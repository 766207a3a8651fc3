/*
 * Method part for loop filling. It holds a settable filling mode and a numeric factor, with a
 * read-only Specified flag and get-only unit, format and mask strings for the factor.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  ///  Settings for loop filling and overfill.
  /// </summary>
  public interface IOverfill
    : IMethodPart
  {
    LoopFillingEnum LoopFilling
    {
      get;
      set;
    }

    double Factor
    {
      get;
      set;
    }

    bool FactorSpecified
    {
      get;
    }

    string Factor_Unit { get; }
    string Factor_FormatString { get; }
    string Factor_InputMask { get; }
  }
}

/*
 * Diagnostic part for a sampler injection. It holds a position string, a volume, left and right
 * tray types and a nested plate diagnostic, with read-only Specified flags for both tray types and
 * the plate.
 */
using Agilent.DriverBase.DriverBaseBO;
using System;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Diagnostic command: sampler injection.
  /// </summary>
  public interface IInjectionDiag
    : IDiagPart
  {
    String Position
    {
      get;
      set;
    }

    Double Volume
    {
      get;
      set;
    }

    /// <summary>
    /// These get-only format, mask and unit strings belong to Volume.
    /// </summary>
    String Volume_FormatString { get; }
    String Volume_InputMask { get; }
    String Volume_Unit { get; }
    Int32 LeftTrayType
    {
      get;
      set;
    }

    Boolean LeftTrayTypeSpecified { get; }
    Int32 RightTrayType
    {
      get;
      set;
    }

    Boolean RightTrayTypeSpecified { get; }
    IPlateDiag Plate { get; }
    Boolean PlateSpecified { get; }
  }
}

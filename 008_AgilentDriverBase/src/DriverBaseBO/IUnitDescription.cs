/*
 * One unit's display format and input mask, plus an optional firmware format whose presence
 * FirmwareFormatStringSpecified tells.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
  public interface IUnitDescription : IDeviceCapabilitiesPart
  {
    UnitEnum Unit { get; }
    string FormatString { get; }
    string MaskString { get; }
    string FirmwareFormatString { get; }
    bool FirmwareFormatStringSpecified { get; }
  }
}

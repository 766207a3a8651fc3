/*
 * Spectrum traces add x-axis and second x-axis units and multipliers plus a spectrum type; the
 * second axis and the type carry Specified flags.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
  public interface ISpectrumProperties : ISignalProperties
  {
    UnitEnum XAxisUnit { get; }
    // default value = 1
    double XAxisMultiplier { get; }
    UnitEnum X2AxisUnit { get; }
    bool X2AxisUnitSpecified { get; }
    double X2AxisMultiplier { get; }
    bool X2AxisMultiplierSpecified { get; }
    SpectrumTypeEnum SpectrumType { get; }
    bool SpectrumTypeSpecified { get; }
  }
}

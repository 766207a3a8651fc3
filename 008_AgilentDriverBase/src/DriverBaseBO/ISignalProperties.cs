/*
 * Read-only description of one recorded signal trace: channel, names, y-axis unit and scaling, and
 * sampling. Values paired with a Specified flag follow the XmlSerializer convention, so check the
 * flag before using the value.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
  public interface ISignalProperties : IDeviceCapabilitiesPart
  {
    int RawdataChannel { get; }
    int TraceType { get; }
    bool TraceTypeSpecified { get; }
    string DetectorName { get; }
    string TraceName { get; }
    UnitEnum YAxisUnit { get; }
    double YAxisMultiplier { get; }
    bool CollectTrace { get; }
    bool CollectTraceSpecified { get; }
    double SampleInterval { get; }
    bool SampleIntervalSpecified { get; }
    int SignalIndex { get; }
    bool SignalIndexSpecified { get; }
  }
}

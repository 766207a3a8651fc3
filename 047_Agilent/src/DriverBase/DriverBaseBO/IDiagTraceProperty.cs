/*
 * Settable description of one diagnostic trace: raw data channel, name, Y multiplier and sample
 * interval.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IDiagTraceProperty
    {
        int RawdataChannel { get; set; }
        string TraceName { get; set; }
        double YAxisMultiplier { get; set; }
        double SampleInterval { get; set; }
    }
}

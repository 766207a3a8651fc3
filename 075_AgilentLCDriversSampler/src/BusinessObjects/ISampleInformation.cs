/*
 * Status part for the current sample: a settable position and volume, the volume's display
 * strings, and a read-only UI form of the position.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface ISampleInformation : IStatusPart
    {
        string Position { get; set; }
        double Volume { get; set; }
        string Volume_FormatString { get; }
        string Volume_InputMask { get; }
        string Volume_Unit { get; }
        string UIPosition { get; }
    }
}

/*
 * Capability part for one syringe volume. It gives the minimum, maximum and default draw, eject
 * and rinse speeds, default loop and seat volumes, whether the seat volume is continuous, and a
 * read-only sequence of supported seat capillary volumes.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface ISupportedSyringe : IDeviceCapabilitiesPart
    {
        double Volume { get; set; }
        double MinDrawSpeed { get; set; }
        double MinEjectSpeed { get; set; }
        double MinRinseSpeed { get; set; }
        double MaxDrawSpeed { get; set; }
        double MaxEjectSpeed { get; set; }
        double MaxRinseSpeed { get; set; }
        double DefaultDrawSpeed { get; set; }
        double DefaultEjectSpeed { get; set; }
        double DefaultRinseSpeed { get; set; }
        double DefaultLoopVolume { get; set; }
        double DefaultSeatVolume { get; set; }
        bool IsSeatVolumeContinuous { get; set; }
        IEnumerable<double> SupportedSeatCapillaryVolume { get; }
    }
}

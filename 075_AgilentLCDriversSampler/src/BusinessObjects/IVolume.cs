/*
 * Pretreatment volume part: a volume mode enum plus a numeric value with a Specified flag and
 * unit, format string and input mask.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IVolume : IPretreatmentPart
    {
        VolumeModeEnum VolumeMode { get; set; }
        double VolumeValue { get; set; }
        bool VolumeValueSpecified { get; }
        string VolumeValue_Unit { get; }
        string VolumeValue_FormatString { get; }
        string VolumeValue_InputMask { get; }
    }
}

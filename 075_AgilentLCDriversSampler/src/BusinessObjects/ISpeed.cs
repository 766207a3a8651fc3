/*
 * Pretreatment speed part: a speed mode enum plus a numeric value with a Specified flag and unit,
 * format string and input mask.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface ISpeed : IPretreatmentPart
    {
        SpeedModeEnum SpeedMode { get; set; }
        double SpeedValue { get; set; }
        bool SpeedValueSpecified { get; }
        string SpeedValue_Unit { get; }
        string SpeedValue_FormatString { get; }
        string SpeedValue_InputMask { get; }
    }
}

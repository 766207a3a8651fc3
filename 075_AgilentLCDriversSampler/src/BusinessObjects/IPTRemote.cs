/*
 * Remote-line instruction that selects a line, a boolean level and a duration. Duration is a
 * settable integer and DurationTime is a read-only double; each has its own Specified flag and its
 * own unit, format and mask strings.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IPTRemote : IPretreatmentInstruction
    {
        RemoteLineEnum Line { get; set; }

        int Duration { get; set; }
        double DurationTime { get; }
        bool DurationSpecified { get; }
        bool DurationTimeSpecified { get; }

        bool Level { get; set; }
        string Duration_Unit { get; }
        string Duration_FormatString { get; }
        string Duration_InputMask { get; }
        string DurationTime_Unit { get; }
        string DurationTime_FormatString { get; }
        string DurationTime_InputMask { get; }
    }
}

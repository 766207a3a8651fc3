/*
 * Device settings for the prep purge valve: a purge mode, a duration and a flow, each with format,
 * mask and unit strings, plus solvent composition.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public partial interface IPrepPurgeValveType : IDeviceSettingsPart
    {
        PrepPurgeModeEnum PrepPurgeMode { get; set; }

        double Duration { get; set; }

        string Duration_FormatString { get; }

        string Duration_InputMask { get; }

        string Duration_Unit { get; }

        double Flow { get; set; }

        string Flow_FormatString { get; }

        string Flow_InputMask { get; }

        string Flow_Unit { get; }

        bool IsFlowUsed { get; }

        bool IsDurationUsed { get; }

        /// <summary>
        /// Only CompositionA lacks a setter; B, C and D can be written directly.
        /// </summary>
        double CompositionA { get; }

        double CompositionB { get; set; }

        double CompositionC { get; set; }

        double CompositionD { get; set; }
    }
}

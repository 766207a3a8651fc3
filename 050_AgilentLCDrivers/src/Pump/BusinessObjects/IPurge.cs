using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Purge settings: PurgeOn switches the purge, and Duration sets how long it lasts.
    /// </summary>
    public interface IPurge : IDeviceSettingsPart
    {
        /// <summary>
        /// Indicates whether the pump to be purged prior to outflow .
        /// </summary>
        bool PurgeOn { get; set; }
        /// <summary>
        /// Time required by the pump, used for purging prior to outflow.
        /// </summary>
        double Duration { get; set; }
        /// <summary>
        /// Unit attribute of the Duration property.
        /// </summary>
        string Duration_Unit { get; }
        /// <summary>
        /// Format string and input mask used to show and enter Duration.
        /// </summary>
        string Duration_FormatString { get; }
        string Duration_InputMask { get; }
    }
}

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Method part for the rinse valve; each value comes with a Specified flag and display members.
    /// </summary>
    public interface IRinseValve : IMethodPart
    {
        /// <summary>
        /// Applies only in case the InjectorPurgeKit unit is installed as part of the system.
        /// flushes the sample capillary line to remove stagnant sample
        /// </summary>
        bool InjectorPurgeKitEnabled { get; set; }

        /// <summary>
        /// Syringe speed of draw with rinse valve
        /// </summary>
        double RinseDrawSpeed { get; set; }
        /// <summary>
        /// A Specified flag tells whether the matching value is set; read it before trusting
        /// RinseDrawSpeed.
        /// </summary>
        bool RinseDrawSpeedSpecified { get; }

        /// <summary>
        /// Syringe eject speed with rinse valve
        /// </summary>
        double RinseEjectSpeed { get; set; }
        /// <summary>
        /// Same Specified pattern for RinseEjectSpeed.
        /// </summary>
        bool RinseEjectSpeedSpecified { get; }

        /// <summary>
        /// Sample volume to be drawn with rinse valve
        /// </summary>
        double RinseVolume { get; set; }
        /// <summary>
        /// Same Specified pattern for RinseVolume.
        /// </summary>
        bool RinseVolumeSpecified { get; }

        /// <summary>
        /// additional sample volume to be drawn with rinse valve ignition purge volume
        /// </summary>
        double RinseVolume2 { get; set; }
        /// <summary>
        /// Same Specified pattern for RinseVolume2, which is set apart from RinseVolume.
        /// </summary>
        bool RinseVolume2Specified { get; }

        /// <summary>
        /// Unit, format and input mask per value so a UI can show and check each one without
        /// knowing the device.
        /// </summary>
        string RinseDrawSpeed_Unit { get; }
        string RinseDrawSpeed_FormatString { get; }
        string RinseDrawSpeed_InputMask { get; }
        string RinseEjectSpeed_Unit { get; }
        string RinseEjectSpeed_FormatString { get; }
        string RinseEjectSpeed_InputMask { get; }
        string RinseVolume_Unit { get; }
        string RinseVolume_FormatString { get; }
        string RinseVolume_InputMask { get; }
        string RinseVolume2_Unit { get; }
        string RinseVolume2_FormatString { get; }
        string RinseVolume2_InputMask { get; }
    }
}

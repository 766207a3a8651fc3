/*
 * Sampler configuration that extends the LC configuration. It covers installed-hardware flags
 * (thermostat, back seat, rinse valve, FlexCube, external tray), syringe and capillary volumes,
 * BCD usage and format, a wait time and maximum injection volumes. Most settable values come with
 * a read-only Specified flag, but the syringe, seat capillary and loop capillary volumes have
 * none. Each of the five settable volumes and the wait time also has read-only unit, format string
 * and input mask strings. Thermostat details sit in a nested config part.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface ISamplerConfiguration : ILCConfiguration
    {
        bool IsThermostatInstalled { get; set; }
        bool IsThermostatInstalledSpecified { get; }
        bool IsThermostatControlledByMethod { get; set; }
        bool IsThermostatControlledByMethodSpecified { get; }
        double SyringeVolume { get; set; }
        double SeatCapillary { get; set; }
        double LoopCapillary { get; set; }
        bool IsBackSeatInstalled { get; set; }
        bool IsBackSeatInstalledSpecified { get; }
        double BackSeatCapillary { get; set; }
        bool BackSeatCapillarySpecified { get; }
        double BackLoopCapillary { get; set; }
        bool BackLoopCapillarySpecified { get; }
        /// <summary>
        /// Installed and enabled are separate flags for the rinse valve, and each has its own
        /// Specified flag.
        /// </summary>
        bool RinseValveInstalled { get; set; }
        bool RinseValveInstalledSpecified { get; }
        bool FlexCubeInstalled { get; set; }
        bool FlexCubeInstalledSpecified { get; }
        bool RinseValveEnabled { get; set; }
        bool RinseValveEnabledSpecified { get; }
        BCDUsageEnum BCDUsage { get; set; }
        bool BCDUsageSpecified { get; }
        BCDFormatEnum BCDFormat { get; set; }
        bool BCDFormatSpecified { get; }
        int WaitTime { get; set; }
        bool WaitTimeSpecified { get; }
        /// <summary>
        /// Unlike the other installed-hardware flags, this one is read-only, so the external tray's
        /// presence cannot be set through this interface.
        /// </summary>
        bool IsExternalTrayInstalled { get; }
        bool IsExternalTrayInstalledSpecified { get; }
        /// <summary>
        /// Both maximum injection volumes are read-only. Only the back value has a Specified flag,
        /// and neither has display strings.
        /// </summary>
        double MaxInjectionVolume { get; }
        double MaxInjectionVolumeBack { get; }
        bool MaxInjectionVolumeBackSpecified { get; }

        string SyringeVolume_Unit { get; }
        string SyringeVolume_FormatString { get; }
        string SyringeVolume_InputMask { get; }
        string SeatCapillary_Unit { get; }
        string SeatCapillary_FormatString { get; }
        string SeatCapillary_InputMask { get; }
        string LoopCapillary_Unit { get; }
        string LoopCapillary_FormatString { get; }
        string LoopCapillary_InputMask { get; }
        string BackSeatCapillary_Unit { get; }
        string BackSeatCapillary_FormatString { get; }
        string BackSeatCapillary_InputMask { get; }
        string BackLoopCapillary_Unit { get; }
        string BackLoopCapillary_FormatString { get; }
        string BackLoopCapillary_InputMask { get; }
        string WaitTime_Unit { get; }
        string WaitTime_FormatString { get; }
        string WaitTime_InputMask { get; }
        /// <summary>
        /// Injector identity, park support and thermostat configuration are all read-only here.
        /// </summary>
        string InjectorID { get; }
        string InjectorName { get; }
        bool IsParkSupported { get; }
        bool ThermostatConfigSpecified { get; }
        IThermostatConfigType ThermostatConfig { get; }
    }
}

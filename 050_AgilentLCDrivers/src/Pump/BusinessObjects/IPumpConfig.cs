/*
 * Pump configuration contract extending the LC configuration with installed hardware flags, flow
 * sensor and pressure unit choices, mixer and filter volumes, sampler linking and emulation
 * settings. Each volume comes as a raw value, a display value and format, input mask and unit
 * strings for editing, and most optional items pair with a read-only Specified flag.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public interface IPumpConfig : ILCConfiguration
    {
        bool IsSealWashInstalled { get; set; }

        bool IsSealWashInstalledSpecified { get; }

        bool IsSolventSelectionValveInstalled { get; set; }

        bool IsSolventSelectionValveInstalledSpecified { get; }

        /// <summary>
        /// No Specified flag pairs with the flow sensor flag or its version.
        /// </summary>
        bool IsFlowSensorInstalled { get; set; }

        FlowSensorEnum FlowSensorVersion { get; set; }

        PumpConfigPressureUnit PressureUnit { get; set; }

        /// <summary>
        /// Read-only here; the channel count is not set through this interface.
        /// </summary>
        int NumberOfSolventChannels { get; }

        double MaxFlowSensorVolume { get; set; }

        double MaxFlowSensorVolume_DisplayValue { get; set; }

        string MaxFlowSensorVolume_FormatString { get; }

        string MaxFlowSensorVolume_InputMask { get; }

        string MaxFlowSensorVolume_Unit { get; }

        bool MixerVolumeSpecified { get; }

        double MixerVolume { get; set; }

        double MixerVolume_DisplayValue { get; set; }

        string MixerVolume_FormatString { get; }

        string MixerVolume_InputMask { get; }

        string MixerVolume_Unit { get; }

        bool FilterVolumeSpecified { get; }

        double FilterVolume { get; set; }

        double FilterVolume_DisplayValue { get; set; }

        string FilterVolume_FormatString { get; }

        string FilterVolume_InputMask { get; }

        string FilterVolume_Unit { get; }

        ILCDeviceType LinkedSampler { get; }

        bool LinkedSamplerSpecified { get; }

        /// <summary>
        /// Read-only list of candidate sampler device types; LinkedSampler above is likewise
        /// get-only.
        /// </summary>
        IReadOnlyBindingList<ILCDeviceType> AvailableSamplerPartners { get; }

        FastCompositionChangeType FastCompositionChange { get; }

        bool FastCompositionChangeSpecified { get; }

        string SelectedMixerVolumeIdentifier { get; }

        bool SelectedMixerVolumeIdentifierSpecified { get; }

        bool SelectedMixerVolumeTypeAllowsUserdefinedVolume { get; }

        string SelectedFilterVolumeIdentifier { get; }

        bool SelectedFilterVolumeIdentifierSpecified { get; }

        bool SelectedFilterVolumeTypeAllowsUserdefinedVolume { get; }

        bool IsEmulationModeEnabled { get; set; }

        bool IsEmulationModeEnabledSpecified { get; }

        IInstalledMixerType InstalledMixer { get; }

        bool InstalledMixerSpecified { get; }

        IEmulationTargetSampler EmulationTargetSampler { get; }

        /// <summary>
        /// Unlike the other Specified flags in this interface, this one has a setter.
        /// </summary>
        bool EmulationTargetSamplerSpecified { get; set; }

        bool SupportsHealthActualWithCurrentFW { get; }
    }
}

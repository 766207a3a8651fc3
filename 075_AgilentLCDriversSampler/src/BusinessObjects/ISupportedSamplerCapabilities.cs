/*
 * Capability part that describes what a sampler supports. It covers device type, thermostat, loop
 * capillary, rinse valve, plug mode, working loop, external tray, FlexCube and other feature
 * flags. It also gives the tray illumination support level, tray count, wellplate support,
 * supported syringes and mobile features. Every property is read-only.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface ISupportedSamplerCapabilities : IDeviceCapabilitiesPart
    {
        SamplerDeviceTypeEnum SamplerDeviceType { get; }
        bool IsThermostatSupported { get; }
        bool IsLoopCapillarySupported { get; }
        bool IsRinseValveSupported { get; }
        bool IsDrawPositionDetectionSupported { get; }
        bool IsSampleFlushOutFactoreSupported { get; }
        bool IsValveToBypassAfterInjectionSupported { get; }
        bool IsCompleteLoopFillingSupported { get; }
        bool IsPlugModeSupported { get; }
        bool IsWorkingLoopSupported { get; }
        bool IsExternalTraySupported { get; }
        bool IsSyringeTagPresentQuerySupported { get; }
        bool IsFlexCubeExtensionSupported { get; }
        TrayIlluminationSupportEnum TrayIlluminationSupport { get; }
        IReadOnlyBindingList<ISupportedSyringe> SupportedSyringe { get; }
        int NumberOfTraysSupported { get; }
        bool WellplatesSupported { get; }
        bool IsInjectionValvePositionSelectionAfterPowerOnSupported { get; }
        ISupportedMobileFeatures SupportedMobileFeatures { get; }
        /// <summary>
        /// Returns the ISupportedSyringe entry for a given syringe volume, whose speed limits and
        /// defaults are listed in that interface.
        /// </summary>
        ISupportedSyringe SyringeCapabilities(double syringeVolume);
        /// <summary>
        /// This park check takes the current firmware version as a string, unlike the parameterless
        /// flag in the mobile features part.
        /// </summary>
        bool IsParkSupported(String currentFwVersion);

        /// <summary>
        /// Obsolete with a warning only. The message names the working loop capacity display value
        /// Specified flag as its replacement.
        /// </summary>
        [Obsolete(
             "Replaced by WorkingLoopCapacityDisplayValueSpecified which explicitly reflects the fact that working loop selection is supported if the working loop capacity display value is specified.",
             false)]
        bool IsFixedLoopSupported { get; }
    }
}

/*
 * Chooses the display unit for a mixer volume from the predefined mixer volume type whose
 * identifier equals the configured selected mixer volume identifier.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects {
    internal sealed class MixerVolumeValueHelper : DisplayValueHelper {
        public MixerVolumeValueHelper(IConfiguration config, IBusinessObjectWithUnits host, string propertyName) : base(config, host, propertyName){}

        protected override UnitEnum GetDisplayUnit() {
            // The == comparison is case-sensitive, unlike Helper's identifier lookups. With no
            // identifier set or no match, the fixed unit cast from 11 is returned.
            if(((PumpConfig)Configuration).SelectedMixerVolumeIdentifierSpecified) {
                foreach(PredefinedVolumeType type in ((PumpConfig)Configuration).DeviceCapability.SupportedPumpCapabilities.PredefinedMixerVolumeTypes) {
                    if(((PumpConfig)Configuration).SelectedMixerVolumeIdentifier == type.PredefinedVolumeIdentifier) {
                        return type.DisplayUnit;
                    }
                }
            }

            return (UnitEnum)11;
        }
    }
}

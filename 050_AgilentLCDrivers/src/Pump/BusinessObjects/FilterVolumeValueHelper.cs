/*
 * Chooses the display unit for a filter volume by finding the configured filter volume identifier
 * among the device's predefined filter volume types.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects {
    internal sealed class FilterVolumeValueHelper : DisplayValueHelper {
        public FilterVolumeValueHelper(IConfiguration config, IBusinessObjectWithUnits host, string propertyName) : base(config, host, propertyName){}

        protected override UnitEnum GetDisplayUnit() {
            // Identifiers are compared with ==, which is case-sensitive. With no identifier set,
            // or with no match, the fixed fallback unit cast from 11 is returned.
            if(((PumpConfig)Configuration).SelectedFilterVolumeIdentifierSpecified) {
                foreach(PredefinedVolumeType type in ((PumpConfig)Configuration).DeviceCapability.SupportedPumpCapabilities.PredefinedFilterVolumeTypes) {
                    if(((PumpConfig)Configuration).SelectedFilterVolumeIdentifier == type.PredefinedVolumeIdentifier) {
                        return type.DisplayUnit;
                    }
                }
            }

            return (UnitEnum)11;
        }
    }
}

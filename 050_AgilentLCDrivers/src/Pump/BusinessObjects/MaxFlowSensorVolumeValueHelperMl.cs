/*
 * Takes the display unit for a maximum flow sensor volume from the supported flow sensor entry
 * whose type equals the configured FlowSensorVersion, falling back to ml/min when none matches.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects {
    internal sealed class MaxFlowSensorVolumeValueHelperMl : DisplayValueHelper {
        public MaxFlowSensorVolumeValueHelperMl(IConfiguration config, IBusinessObjectWithUnits host, string propertyName) : base(config, host, propertyName){}

        protected override UnitEnum GetDisplayUnit() {
            // The first matching entry wins.
            foreach(SupportedFlowSensorType flowSensorType in ((PumpConfig)Configuration).DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes) {
                if(((PumpConfig)Configuration).FlowSensorVersion == flowSensorType.FlowSensorType) {
                    return flowSensorType.DisplayUnit;
                }
            }

            return UnitEnum.Flow_ml_min;
        }
    }
}

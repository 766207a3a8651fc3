/*
 * Maps the device's flow unit capability to a per-minute flow display unit, either milliliters or
 * microliters, independent of any configured value.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects {
    public sealed class FlowValueHelperMl : DisplayValueHelper {
        public FlowValueHelperMl(IConfiguration config, IBusinessObjectWithUnits host, string propertyName) : base(config, host, propertyName){}

        protected override UnitEnum GetDisplayUnit() {
            switch(((PumpConfig)Configuration).DeviceCapability.SupportedPumpCapabilities.FlowUnit) {
                case PumpCapabilityFlowUnit.Unit_Milliliter: {
                    return UnitEnum.Flow_ml_min;
                }
                case PumpCapabilityFlowUnit.Unit_Microliter: {
                    return UnitEnum.Flow_mul_min;
                }
                // Any other capability flow unit throws ArgumentException rather than falling
                // back, so a new capability value needs its own case here.
                default: {
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", ((PumpConfig)Configuration).DeviceCapability.SupportedPumpCapabilities.FlowUnit));
                }
            }
        }
    }
}

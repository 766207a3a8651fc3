/*
 * Picks the display unit for a primary flow from the method's selected primary flow volume
 * identifier among the device's predefined primary flow volume types.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects {
    internal sealed class PrimaryFlowValueHelper : DisplayValueHelper {
        /// <summary>
        /// This is read on each GetDisplayUnit call and cast to PumpMethod there.
        /// </summary>
        IMethod m_method;
        public PrimaryFlowValueHelper(IConfiguration config, IMethod method, IBusinessObjectWithUnits host, string propertyName) : base(config, host, propertyName) {
            m_method = method;
        }

        protected override UnitEnum GetDisplayUnit() {
            // Both the flow rate and the identifier must be specified. Otherwise, or when no entry
            // matches with case-sensitive ==, ml/min is used.
            if(((PumpMethod)m_method).PrimaryFlowRateSpecified && ((PumpMethod)m_method).SelectedPrimaryFlowVolumeIdentifierSpecified) {
                foreach(PredefinedVolumeType type in ((PumpConfig)Configuration).DeviceCapability.SupportedPumpCapabilities.PredefinedPrimaryFlowVolumeTypes) {
                    if(((PumpMethod)m_method).SelectedPrimaryFlowVolumeIdentifier == type.PredefinedVolumeIdentifier) {
                        return type.DisplayUnit;
                    }
                }
            }

            return UnitEnum.Flow_ml_min;
        }
    }
}

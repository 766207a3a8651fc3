/*
 * Ties the pump characterization part to the pump valve cluster method; it adds nothing of its own
 * and passes every constructor argument straight to MethodPumpCharacterizationBase.
 */
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects {
    public sealed class MethodPumpCharacterization : MethodPumpCharacterizationBase {
        public MethodPumpCharacterization(PumpValveClusterMethod root, MethodPart.DataType type)
            : base(root, type) { }
        /// <summary>
        /// Only a PumpValveClusterMethod root and instances of this same sealed type are accepted
        /// here.
        /// </summary>
        public MethodPumpCharacterization(PumpValveClusterMethod root,
            MethodPumpCharacterization lower, MethodPumpCharacterization upper, MethodPumpCharacterization fullDefault, MethodPumpCharacterization defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue) { }
    }
}

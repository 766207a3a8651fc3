/*
 * Ties the pump parameter part to the pump valve cluster method and changes one behaviour:
 * pressure display values are handled by a PressureValueHelperBar.
 */
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects {
    public sealed class MethodPumpParameterType : MethodPumpParameterTypeBase {
        public MethodPumpParameterType(PumpValveClusterMethod root, MethodPart.DataType type)
            : base(root, type) { }
        public MethodPumpParameterType(PumpValveClusterMethod root,
            MethodPumpParameterType lower, MethodPumpParameterType upper, MethodPumpParameterType fullDefault, MethodPumpParameterType defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue) { }
        /// <summary>
        /// The helper is built from the root method's configuration, this part and the fixed
        /// property name "Pressure".
        /// </summary>
        protected override DisplayValueHelper OnGetPressureDisplayValueHelper() {
            return new PressureValueHelperBar(Root.Configuration, this, "Pressure");
        }
    }
}

/*
 * Ties the method-description-ID part to the pump valve cluster method: the sealed class adds no
 * state or behaviour, and both constructors forward their arguments unchanged to
 * MethodDescriptionIDBase.
 */
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects {
    public sealed class MethodDescriptionID : MethodDescriptionIDBase {
        public MethodDescriptionID(PumpValveClusterMethod root, MethodPart.DataType type)
            : base(root, type) { }
        /// <summary>
        /// All four bound instances must also be of this sealed type.
        /// </summary>
        public MethodDescriptionID(PumpValveClusterMethod root,
            MethodDescriptionID lower, MethodDescriptionID upper, MethodDescriptionID fullDefault, MethodDescriptionID defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue) { }
    }
}

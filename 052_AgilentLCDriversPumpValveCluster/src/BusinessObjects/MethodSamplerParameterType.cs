/*
 * Ties the sampler parameter part to the pump valve cluster method without adding state or
 * overrides; both constructors forward to MethodSamplerParameterTypeBase.
 */
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects {
    public sealed class MethodSamplerParameterType : MethodSamplerParameterTypeBase {
        public MethodSamplerParameterType(PumpValveClusterMethod root, MethodPart.DataType type)
            : base(root, type) { }
        /// <summary>
        /// The lower, upper and default arguments are typed as this sealed class, not as the base.
        /// </summary>
        public MethodSamplerParameterType(PumpValveClusterMethod root,
            MethodSamplerParameterType lower, MethodSamplerParameterType upper, MethodSamplerParameterType fullDefault, MethodSamplerParameterType defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue) { }
    }
}

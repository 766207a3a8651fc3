/*
 * Ties the sampler characterization part to the pump valve cluster method; the sealed class only
 * narrows the root type and forwards each constructor argument unchanged to
 * MethodSamplerCharacterizationBase.
 */
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects {
    public sealed class MethodSamplerCharacterization : MethodSamplerCharacterizationBase {
        public MethodSamplerCharacterization(PumpValveClusterMethod root, MethodPart.DataType type)
            : base(root, type) { }
        /// <summary>
        /// The bound arguments must be of this same sealed type.
        /// </summary>
        public MethodSamplerCharacterization(PumpValveClusterMethod root,
            MethodSamplerCharacterization lower, MethodSamplerCharacterization upper, MethodSamplerCharacterization fullDefault, MethodSamplerCharacterization defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue) { }
    }
}

/*
 * Sampler characterization part used by pump methods. It only forwards a PumpMethod root, plus
 * either a data type or four bound instances, to the base.
 */
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class MethodSamplerCharacterization : MethodSamplerCharacterizationBase
    {
        #region Constructors

        /// <summary>
        /// Builds a characterization of the given data type.
        /// </summary>
        public MethodSamplerCharacterization(PumpMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Builds a characterization from its four bound instances.
        /// </summary>
        public MethodSamplerCharacterization(PumpMethod root, MethodSamplerCharacterization lower,
                MethodSamplerCharacterization upper, MethodSamplerCharacterization fullDefault,
                MethodSamplerCharacterization defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        #endregion Constructors
    }
}

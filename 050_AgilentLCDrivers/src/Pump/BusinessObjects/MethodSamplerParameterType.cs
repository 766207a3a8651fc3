/*
 * Sampler parameter part for pump methods. It only forwards a PumpMethod root, plus either a data
 * type or four bound instances, to the base.
 */
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class MethodSamplerParameterType : MethodSamplerParameterTypeBase
    {
        #region Constructors

        /// <summary>
        /// Builds a parameter part of the given data type.
        /// </summary>
        public MethodSamplerParameterType(PumpMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Builds a parameter part from its four bound instances.
        /// </summary>
        public MethodSamplerParameterType(PumpMethod root, MethodSamplerParameterType lower,
                  MethodSamplerParameterType upper, MethodSamplerParameterType fullDefault,
                  MethodSamplerParameterType defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        #endregion Constructors

    }
}

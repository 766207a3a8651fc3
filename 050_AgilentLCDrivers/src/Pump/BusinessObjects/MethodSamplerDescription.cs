/*
 * Sampler description part for pump methods that supplies the base with its child parts: the
 * description ID, the sampler characterization and the sampler parameter type. Each child has a
 * data-type factory and a factory built from lower, upper, full-default and default instances. The
 * second form casts every argument to the pump-project class, so null passes through and a
 * mismatched derived type throws InvalidCastException.
 */
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class MethodSamplerDescription : MethodSamplerDescriptionBase
    {
        #region Constructors

        /// <summary>
        /// Builds a description of the given data type on a pump method root.
        /// </summary>
        public MethodSamplerDescription(PumpMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Builds a description from four instances of its own type, which the base keeps as its
        /// bound values.
        /// </summary>
        public MethodSamplerDescription(PumpMethod root, MethodSamplerDescription lower,
                                      MethodSamplerDescription upper, MethodSamplerDescription fullDefault,
                                      MethodSamplerDescription defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        #endregion Constructors

        #region Overrides
        /// <summary>
        /// The description ID is the same MethodDescriptionID class the pump description uses.
        /// </summary>
        protected override MethodDescriptionIDBase CreateMethodDescriptionID(
                            LCMethodBaseType root, MethodPart.DataType type)
        {
            return new MethodDescriptionID((PumpMethod)root, type);
        }
        /// <summary>
        /// Creates an empty sampler characterization of the requested data type.
        /// </summary>
        protected override MethodSamplerCharacterizationBase CreateMethodSamplerCharacterization(
                            LCMethodBaseType root, MethodPart.DataType type)
        {
            return new MethodSamplerCharacterization((PumpMethod)root, type);
        }
        /// <summary>
        /// Creates an empty sampler parameter part of the requested data type.
        /// </summary>
        protected override MethodSamplerParameterTypeBase CreateMethodSamplerParameterType(
                            LCMethodBaseType root, MethodPart.DataType type)
        {
            return new MethodSamplerParameterType((PumpMethod)root, type);
        }

        /// <summary>
        /// Casts the four ID instances before building; each must be MethodDescriptionID or null.
        /// </summary>
        protected override MethodDescriptionIDBase CreateMethodDescriptionID(LCMethodBaseType root,
                            MethodDescriptionIDBase lower, MethodDescriptionIDBase upper,
                            MethodDescriptionIDBase fullDefault, MethodDescriptionIDBase defaultValue)
        {

            return new MethodDescriptionID((PumpMethod)root,
                (MethodDescriptionID)lower,
                (MethodDescriptionID)upper,
                (MethodDescriptionID)fullDefault,
                (MethodDescriptionID)defaultValue);
        }

        /// <summary>
        /// Builds the sampler characterization from its bound instances, casting each to
        /// MethodSamplerCharacterization.
        /// </summary>
        protected override MethodSamplerCharacterizationBase CreateMethodSamplerCharacterization(
                            LCMethodBaseType root, MethodSamplerCharacterizationBase lower,
                            MethodSamplerCharacterizationBase upper,
                            MethodSamplerCharacterizationBase fullDefault,
                            MethodSamplerCharacterizationBase defaultValue)
        {

            return new MethodSamplerCharacterization((PumpMethod)root,
                (MethodSamplerCharacterization)lower,
                (MethodSamplerCharacterization)upper,
                (MethodSamplerCharacterization)fullDefault,
                (MethodSamplerCharacterization)defaultValue);
        }

        /// <summary>
        /// Builds the sampler parameter part from its bound instances, casting each to
        /// MethodSamplerParameterType.
        /// </summary>
        protected override MethodSamplerParameterTypeBase CreateMethodSamplerParameterType(
                            LCMethodBaseType root,
                            MethodSamplerParameterTypeBase lower, MethodSamplerParameterTypeBase upper,
                            MethodSamplerParameterTypeBase fullDefault,
                            MethodSamplerParameterTypeBase defaultValue)
        {
            return new MethodSamplerParameterType((PumpMethod)root,
                (MethodSamplerParameterType)lower,
                (MethodSamplerParameterType)upper,
                (MethodSamplerParameterType)fullDefault,
                (MethodSamplerParameterType)defaultValue);
        }

        #endregion Overrides
    }
}

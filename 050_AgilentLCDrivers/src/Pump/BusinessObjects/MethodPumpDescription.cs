/*
 * Pump description part that supplies the base with its child parts: the description ID, the pump
 * characterization and the pump parameter type. Each child has a data-type factory and a factory
 * built from lower, upper, full-default and default instances. In the second form every argument
 * is cast to the pump-specific class, so null passes through and a mismatched derived type throws
 * InvalidCastException.
 */
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class MethodPumpDescription : MethodPumpDescriptionBase
    {
        #region Constructors

        /// <summary>
        /// Builds a description of the given data type on a pump method root.
        /// </summary>
        public MethodPumpDescription(PumpMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Builds a description from four instances of its own type, which the base keeps as its
        /// bound values.
        /// </summary>
        public MethodPumpDescription(PumpMethod root, MethodPumpDescription lower,
                                      MethodPumpDescription upper, MethodPumpDescription fullDefault,
                                      MethodPumpDescription defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        #endregion Constructors

        #region Overrides
        /// <summary>
        /// Type-only factories create empty child parts of the same data type as requested.
        /// </summary>
        protected override MethodDescriptionIDBase CreateMethodDescriptionID(
                            LCMethodBaseType root, MethodPart.DataType type)
        {
            return new MethodDescriptionID((PumpMethod)root, type);
        }
        protected override MethodPumpCharacterizationBase CreateMethodPumpCharacterization(
                            LCMethodBaseType root, MethodPart.DataType type)
        {
            return new MethodPumpCharacterization((PumpMethod)root, type);
        }
        protected override MethodPumpParameterTypeBase CreateMethodPumpParameterType(
                            LCMethodBaseType root, MethodPart.DataType type)
        {
            return new MethodPumpParameterType((PumpMethod)root, type);
        }

        /// <summary>
        /// Casts the four ID instances before building; all four must be MethodDescriptionID or
        /// null.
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
        /// Builds the pump characterization from its bound instances, casting each to
        /// MethodPumpCharacterization.
        /// </summary>
        protected override MethodPumpCharacterizationBase CreateMethodPumpCharacterization(
                            LCMethodBaseType root, MethodPumpCharacterizationBase lower,
                            MethodPumpCharacterizationBase upper, MethodPumpCharacterizationBase fullDefault,
                            MethodPumpCharacterizationBase defaultValue)
        {

            return new MethodPumpCharacterization((PumpMethod)root,
                (MethodPumpCharacterization)lower,
                (MethodPumpCharacterization)upper,
                (MethodPumpCharacterization)fullDefault,
                (MethodPumpCharacterization)defaultValue);
        }

        /// <summary>
        /// Builds the pump parameter part from its bound instances, casting each to
        /// MethodPumpParameterType.
        /// </summary>
        protected override MethodPumpParameterTypeBase CreateMethodPumpParameterType(LCMethodBaseType root,
                            MethodPumpParameterTypeBase lower, MethodPumpParameterTypeBase upper,
                            MethodPumpParameterTypeBase fullDefault, MethodPumpParameterTypeBase defaultValue)
        {
            return new MethodPumpParameterType((PumpMethod)root,
                (MethodPumpParameterType)lower,
                (MethodPumpParameterType)upper,
                (MethodPumpParameterType)fullDefault,
                (MethodPumpParameterType)defaultValue);
        }

        #endregion Overrides
    }
}

/*
 * Supplies the pump valve cluster versions of the sub-parts that MethodPumpDescriptionBase asks
 * for: each protected factory override receives base-typed arguments, casts them to the concrete
 * types of this namespace and returns a new MethodDescriptionID, MethodPumpCharacterization or
 * MethodPumpParameterType. Each part has two overloads, one taking a root and a data type, the
 * other a root plus lower, upper, full-default and default instances. The casts are checked at run
 * time, so a root that is not a PumpValveClusterMethod, or a non-null part of another subclass,
 * throws InvalidCastException.
 */
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects {
    public sealed class MethodPumpDescription : MethodPumpDescriptionBase {
        #region Ctor
        public MethodPumpDescription(PumpValveClusterMethod root, MethodPart.DataType type)
            : base(root, type) { }
        public MethodPumpDescription(PumpValveClusterMethod root,
            MethodPumpDescription lower, MethodPumpDescription upper, MethodPumpDescription fullDefault, MethodPumpDescription defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue) { }
        #endregion
        #region protected
        /// <summary>
        /// The root cast assumes this description always sits under a PumpValveClusterMethod.
        /// </summary>
        protected override MethodDescriptionIDBase CreateMethodDescriptionID(LCMethodBaseType root, MethodPart.DataType type) {
            return new MethodDescriptionID((PumpValveClusterMethod)root, type);
        }
        protected override MethodPumpCharacterizationBase CreateMethodPumpCharacterization(LCMethodBaseType root, MethodPart.DataType type) {
            return new MethodPumpCharacterization((PumpValveClusterMethod)root, type);
        }
        protected override MethodPumpParameterTypeBase CreateMethodPumpParameterType(LCMethodBaseType root, MethodPart.DataType type) {
            return new MethodPumpParameterType((PumpValveClusterMethod)root, type);
        }
        /// <summary>
        /// Null lower, upper or default arguments pass through the casts as null; only a non-null
        /// object of a different type makes them fail.
        /// </summary>
        protected override MethodDescriptionIDBase CreateMethodDescriptionID(LCMethodBaseType root, MethodDescriptionIDBase lower, MethodDescriptionIDBase upper, MethodDescriptionIDBase fullDefault, MethodDescriptionIDBase defaultValue) {
            return new MethodDescriptionID((PumpValveClusterMethod)root,
                (MethodDescriptionID)lower, (MethodDescriptionID)upper, (MethodDescriptionID)fullDefault, (MethodDescriptionID)defaultValue);
        }
        protected override MethodPumpCharacterizationBase CreateMethodPumpCharacterization(LCMethodBaseType root, MethodPumpCharacterizationBase lower, MethodPumpCharacterizationBase upper, MethodPumpCharacterizationBase fullDefault, MethodPumpCharacterizationBase defaultValue) {
            return new MethodPumpCharacterization((PumpValveClusterMethod)root,
                (MethodPumpCharacterization)lower, (MethodPumpCharacterization)upper, (MethodPumpCharacterization)fullDefault, (MethodPumpCharacterization)defaultValue);
        }
        /// <summary>
        /// Creating the concrete subclass here means pressure values of the new parameter part use
        /// that subclass's own display helper.
        /// </summary>
        protected override MethodPumpParameterTypeBase CreateMethodPumpParameterType(LCMethodBaseType root, MethodPumpParameterTypeBase lower, MethodPumpParameterTypeBase upper, MethodPumpParameterTypeBase fullDefault, MethodPumpParameterTypeBase defaultValue) {
            return new MethodPumpParameterType((PumpValveClusterMethod)root,
                (MethodPumpParameterType)lower, (MethodPumpParameterType)upper, (MethodPumpParameterType)fullDefault, (MethodPumpParameterType)defaultValue);
        }
        #endregion
    }
}

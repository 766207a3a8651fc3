/*
 * Supplies the concrete children of a sampler description for the pump valve cluster method. The
 * base class calls these factories to build three kinds of part: a method description ID, a
 * sampler characterization and a sampler parameter type. Each can be built either from a DataType
 * or from four companion instances of the same kind. Every factory casts its root to
 * PumpValveClusterMethod, and the four-argument forms also cast each companion to the concrete
 * type.
 */
using static Agilent.DriverBase.DriverBaseBO.MethodPart;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects 
{
    public sealed class MethodSamplerDescription : MethodSamplerDescriptionBase
    {
        /// <summary>
        /// The root must be a PumpValveClusterMethod, and the second constructor hands its four
        /// companions to the base unchanged.
        /// </summary>
        public MethodSamplerDescription(PumpValveClusterMethod root, DataType type) : base(root, type) { }
        public MethodSamplerDescription(PumpValveClusterMethod root, MethodSamplerDescription lower, MethodSamplerDescription upper, MethodSamplerDescription fullDefault, MethodSamplerDescription defaultValue) : base(root, lower, upper, fullDefault, defaultValue) { }

        protected override MethodDescriptionIDBase CreateMethodDescriptionID(LCMethodBaseType root, DataType type)
        {
            return new MethodDescriptionID((PumpValveClusterMethod)root, type);
        }

        protected override MethodSamplerCharacterizationBase CreateMethodSamplerCharacterization(LCMethodBaseType root,
            DataType type)
        {
            return new MethodSamplerCharacterization((PumpValveClusterMethod)root, type);
        }
        
        protected override MethodSamplerParameterTypeBase CreateMethodSamplerParameterType(LCMethodBaseType root, DataType type)
        {
            return new MethodSamplerParameterType((PumpValveClusterMethod)root, type);
        }

        protected override MethodDescriptionIDBase CreateMethodDescriptionID(LCMethodBaseType root, MethodDescriptionIDBase lower,
            MethodDescriptionIDBase upper, MethodDescriptionIDBase fullDefault, MethodDescriptionIDBase defaultValue)
        {
            // A non-null companion of another MethodDescriptionIDBase subclass makes its cast
            // throw InvalidCastException, while null companions pass through as null.
            return new MethodDescriptionID((PumpValveClusterMethod)root, (MethodDescriptionID)lower, (MethodDescriptionID)upper,
                (MethodDescriptionID)fullDefault, (MethodDescriptionID)defaultValue);
        }

        protected override MethodSamplerCharacterizationBase CreateMethodSamplerCharacterization(LCMethodBaseType root,
            MethodSamplerCharacterizationBase lower, MethodSamplerCharacterizationBase upper, MethodSamplerCharacterizationBase fullDefault,
            MethodSamplerCharacterizationBase defaultValue)
        {
            // The same casting rule applies to characterizations, and the root cast also throws if
            // root is another LCMethodBaseType.
            return new MethodSamplerCharacterization((PumpValveClusterMethod)root, (MethodSamplerCharacterization)lower,
                (MethodSamplerCharacterization)upper, (MethodSamplerCharacterization)fullDefault, (MethodSamplerCharacterization)defaultValue);
        }
        
        protected override MethodSamplerParameterTypeBase CreateMethodSamplerParameterType(LCMethodBaseType root,
            MethodSamplerParameterTypeBase lower, MethodSamplerParameterTypeBase upper, MethodSamplerParameterTypeBase fullDefault,
            MethodSamplerParameterTypeBase defaultValue)
        {
            // Both sampler parameter factories match those in ISET1Model, which builds the same
            // MethodSamplerParameterType.
            return new MethodSamplerParameterType((PumpValveClusterMethod)root, (MethodSamplerParameterType)lower,
                (MethodSamplerParameterType)upper, (MethodSamplerParameterType)fullDefault, (MethodSamplerParameterType)defaultValue);
        }
    }
}

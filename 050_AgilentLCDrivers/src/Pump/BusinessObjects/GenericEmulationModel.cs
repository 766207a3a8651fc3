/*
 * Specializes the generic emulation model for a pump method. The constructors hand a PumpMethod
 * root to the base class. The overrides build pump-specific description parts and read emulation
 * settings from the method and its PumpConfig. Each factory comes in two forms: one builds a part
 * from a data type, the other from lower, upper, full-default and default instances of the same
 * part. Every accessor casts Root or Root.Configuration to the pump types, so a root or
 * configuration of any other type throws InvalidCastException.
 */
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class GenericEmulationModel : GenericEmulationModelBase
    {
        #region Constructors

        /// <summary>
        /// Builds a model of the given data type, tied to a pump method root.
        /// </summary>
        public GenericEmulationModel(PumpMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Builds a model from four instances of its own type, which the base receives as its
        /// lower, upper, full-default and default values.
        /// </summary>
        public GenericEmulationModel(PumpMethod root, GenericEmulationModel lower,
               GenericEmulationModel upper, GenericEmulationModel fullDefault,
               GenericEmulationModel defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        #endregion Constructors

        #region Overrides

        /// <summary>
        /// Casts each base-typed part to MethodPumpDescription before building it. A null argument
        /// casts to null and passes through, but a part of another derived type throws
        /// InvalidCastException.
        /// </summary>
        protected override MethodPumpDescriptionBase CreateMethodPumpDescription(LCMethodBaseType root,
                            MethodPumpDescriptionBase lower, MethodPumpDescriptionBase upper,
                            MethodPumpDescriptionBase fullDefault, MethodPumpDescriptionBase defaultValue)
        {
            return new MethodPumpDescription((PumpMethod)root,
                (MethodPumpDescription)lower,
                (MethodPumpDescription)upper,
                (MethodPumpDescription)fullDefault,
                (MethodPumpDescription)defaultValue);
        }

        /// <summary>
        /// Follows the same cast-and-build pattern to produce the sampler description from its four
        /// bound instances.
        /// </summary>
        protected override MethodSamplerDescriptionBase CreateMethodSamplerDescription(LCMethodBaseType root,
                            MethodSamplerDescriptionBase lower, MethodSamplerDescriptionBase upper,
                            MethodSamplerDescriptionBase fullDefault, MethodSamplerDescriptionBase defaultValue)
        {
            return new MethodSamplerDescription((PumpMethod)root,
                (MethodSamplerDescription)lower,
                (MethodSamplerDescription)upper,
                (MethodSamplerDescription)fullDefault,
                (MethodSamplerDescription)defaultValue);
        }

        /// <summary>
        /// Type-only counterpart that builds an empty pump description of the requested data type.
        /// </summary>
        protected override MethodPumpDescriptionBase CreateMethodPumpDescription(LCMethodBaseType root,
                            MethodPart.DataType type)
        {
            return new MethodPumpDescription((PumpMethod)root, type);
        }

        protected override MethodSamplerDescriptionBase CreateMethodSamplerDescription(LCMethodBaseType root,
                            MethodPart.DataType type)
        {
            return new MethodSamplerDescription((PumpMethod)root, type);
        }

        /// <summary>
        /// Gives the base the ISET1 system descriptions held on the pump method.
        /// </summary>
        protected override ISET1SystemDescriptions GetISET1SystemDescriptions()
        {
            return ((PumpMethod)Root).ISET1SystemDescriptions;
        }

        /// <summary>
        /// Emulation counts as enabled only when the configuration both specifies the flag and sets
        /// it. An unspecified flag yields false whatever its stored value.
        /// </summary>
        protected override bool IsEmulationEnabledByConfig()
        {
            return ((PumpMethod)Root).Configuration.IsEmulationModeEnabledSpecified
                    && ((PumpMethod)Root).Configuration.IsEmulationModeEnabled;
        }

        protected override string GetTargetPumpMixer()
        {
            // Leaves the mixer lookup to Helper, which works from the pump configuration.
            return Helper.GetMixerFromTargetPumpConfig((PumpConfig)Root.Configuration);
        }

        protected override string GetTargetPumpModuleType()
        {
            return Root.Configuration.ModuleType;
        }

        protected override bool GetTargetSamplerSpecified()
        {
            // Tells the base whether EmulationTargetSampler is present. The two getters below read
            // that sampler without checking this flag.
            return ((PumpConfig)Root.Configuration).EmulationTargetSamplerSpecified;
        }

        protected override string GetTargetSamplerModuleType()
        {
            return ((PumpConfig)Root.Configuration).EmulationTargetSampler.Type;
        }
        protected override double GetTargetSamplerSyringe()
        {
            return ((PumpConfig)Root.Configuration).EmulationTargetSampler.Syringe;
        }

        #endregion Overrides
    }//GenericEmulationModel
}

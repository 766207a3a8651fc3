/*
 * Supplies the pump valve cluster's concrete parts, together with method and configuration values,
 * to the shared ISET1 model. Its factory overrides create pump and sampler descriptions and pump
 * and sampler parameter types, each built either from a DataType or from four companion instances
 * cast to the concrete types. The remaining overrides answer questions from the base class:
 * whether emulation and the ISET1 parameters are enabled, the extended solvent name of a channel,
 * and details of the target pump and sampler taken from the configuration. Root must be a
 * PumpValveClusterMethod for each cast of it to succeed.
 */
using static Agilent.DriverBase.DriverBaseBO.MethodPart;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class ISET1Model : ISET1ModelBase
    {
        public ISET1Model(PumpValveClusterMethod root, DataType type) : base(root, type) { }
        public ISET1Model(PumpValveClusterMethod root, ISET1Model lower, ISET1Model upper, ISET1Model fullDefault, ISET1Model defaultValue) : base(root, lower, upper, fullDefault, defaultValue) { }
        
        protected override MethodPumpDescriptionBase CreateMethodPumpDescription(LCMethodBaseType root,
            MethodPumpDescriptionBase lower, MethodPumpDescriptionBase upper, MethodPumpDescriptionBase fullDefault,
            MethodPumpDescriptionBase defaultValue)
        {
            // A non-null argument of another MethodPumpDescriptionBase subclass makes its cast
            // throw InvalidCastException, while nulls pass through.
            return new MethodPumpDescription((PumpValveClusterMethod)root, (MethodPumpDescription)lower, (MethodPumpDescription)upper,
                (MethodPumpDescription)fullDefault, (MethodPumpDescription)defaultValue);
        }

        protected override MethodSamplerDescriptionBase CreateMethodSamplerDescription(LCMethodBaseType root,
            MethodSamplerDescriptionBase lower, MethodSamplerDescriptionBase upper, MethodSamplerDescriptionBase fullDefault,
            MethodSamplerDescriptionBase defaultValue)
        {
            return new MethodSamplerDescription((PumpValveClusterMethod)root, (MethodSamplerDescription)lower,
                (MethodSamplerDescription)upper, (MethodSamplerDescription)fullDefault, (MethodSamplerDescription)defaultValue);
        }

        protected override MethodSamplerParameterTypeBase CreateMethodSamplerParameterType(LCMethodBaseType root,
            MethodSamplerParameterTypeBase lower, MethodSamplerParameterTypeBase upper, MethodSamplerParameterTypeBase fullDefault,
            MethodSamplerParameterTypeBase defaultValue)
        {
            return new MethodSamplerParameterType((PumpValveClusterMethod)root, (MethodSamplerParameterType)lower,
                (MethodSamplerParameterType)upper, (MethodSamplerParameterType)fullDefault, (MethodSamplerParameterType)defaultValue);
        }
        
        protected override MethodPumpParameterTypeBase CreateMethodPumpParameterType(LCMethodBaseType root,
            MethodPumpParameterTypeBase lower, MethodPumpParameterTypeBase upper, MethodPumpParameterTypeBase fullDefault,
            MethodPumpParameterTypeBase defaultValue)
        {
            return new MethodPumpParameterType((PumpValveClusterMethod)root, (MethodPumpParameterType)lower,
                (MethodPumpParameterType)upper, (MethodPumpParameterType)fullDefault, (MethodPumpParameterType)defaultValue);
        }

        protected override MethodPumpDescriptionBase CreateMethodPumpDescription(LCMethodBaseType root, DataType type)
        {
            return new MethodPumpDescription((PumpValveClusterMethod) root, type);
        }

        protected override MethodSamplerDescriptionBase CreateMethodSamplerDescription(LCMethodBaseType root, DataType type)
        {
            return new MethodSamplerDescription((PumpValveClusterMethod)root, type);
        }

        protected override MethodSamplerParameterTypeBase CreateMethodSamplerParameterType(LCMethodBaseType root, DataType type)
        {
            return new MethodSamplerParameterType((PumpValveClusterMethod)root, type);
        }

        protected override MethodPumpParameterTypeBase CreateMethodPumpParameterType(LCMethodBaseType root, DataType type)
        {
            return new MethodPumpParameterType((PumpValveClusterMethod)root, type);
        }

        protected override ISET1SystemDescriptions GetISET1SystemDescriptions()
        {
            return ((PumpValveClusterMethod)Root).ISET1SystemDescriptions;
        }

        protected override bool IsEmulationEnabledByConfig()
        {
            // As in the generic model, emulation is on only when the flag is both specified and
            // set, but here the configuration is reached through the method's own Configuration
            // property.
            return ((PumpValveClusterMethod)Root).Configuration.PumpConfig.IsEmulationModeEnabledSpecified &&
                   ((PumpValveClusterMethod)Root).Configuration.PumpConfig.IsEmulationModeEnabled;
        }

        /// <summary>
        /// A solvent name is returned only when every check passes, and the empty string otherwise,
        /// so a caller cannot tell which check stopped it.
        /// </summary>
        protected override string GetSolventNameFromSolventComposition(int channelIndex)
        {
            // The pump must support extended solvent types, with or without the generic one, and
            // any other SolventTypeDefinitionSupported value ends the method here.
            if((((PumpValveClusterMethod)Root).Configuration.SupportedPumpCapabilities.SolventTypeDefinitionSupported != SolventTypeSupport.Extended) &&
               (((PumpValveClusterMethod)Root).Configuration.SupportedPumpCapabilities.SolventTypeDefinitionSupported != SolventTypeSupport.ExtendedWithoutGeneric))
            {
                return string.Empty;
            }

            // This guards the indexer below: with two channels Count - 1 is 1, so index 2 returns
            // empty while indices 0 and 1 continue.
            if (channelIndex > ((PumpValveClusterMethod)Root).SolventComposition.Count - 1)
            {
                return string.Empty;
            }

            // The channel's solvent name is looked up in the configuration to find that solvent's
            // settings.
            SolventConfiguration solventConfig =
                ((PumpValveClusterConfig)Root.Configuration).FindSolventConfig(
                    ((PumpValveClusterMethod)Root).SolventComposition[channelIndex].SolventName);
            // A missing configuration entry, or one without an extended solvent type, gives the
            // empty string.
            if (solventConfig == null || !solventConfig.ExtendedSolventTypeSpecified)
            {
                return string.Empty;
            }

            // An unused channel gives the empty string even when its solvent is fully configured.
            if (!((PumpValveClusterMethod)Root).SolventComposition[channelIndex].Used)
            {
                return string.Empty;
            }

            // Helper maps the configured extended solvent type to the name that is returned.
            return Helper.GetSolventNameFromExtendedSolvent(solventConfig.ExtendedSolventType);
        }

        protected override bool IsISET1ParameterEnabled()
        {
            // Both the emulation mode and its ISETV1Parameter must be specified, and if either is
            // missing the result is false.
            return ((PumpValveClusterMethod)Root).EmulationModeSpecified &&
                   ((PumpValveClusterMethod)Root).EmulationMode.ISETV1ParameterSpecified;
        }

        protected override bool ISET1ManualSelectSolventModelEnabled()
        {
            // This reads the flag without checking whether the parameter is specified, which is
            // what IsISET1ParameterEnabled reports.
            return ((PumpValveClusterMethod)Root).EmulationMode.ISETV1Parameter.ManualSelectSolventModel;
        }

        protected override string GetTargetPumpMixer()
        {
            // The mixer is taken from the full configuration through the same Helper call that
            // GenericEmulationModel makes.
            return Helper.GetMixerFromTargetPumpConfig((PumpValveClusterConfig)Root.Configuration);
        }

        protected override string GetTargetPumpModuleType()
        {
            return ((PumpValveClusterConfig)Root.Configuration).PumpConfig.ModuleType;
        }

        protected override bool GetTargetSamplerSpecified()
        {
            // This tells whether a target sampler is declared, and the type and syringe getters
            // below read it directly.
            return ((PumpValveClusterConfig) Root.Configuration).PumpConfig.EmulationTargetSamplerSpecified;
        }

        protected override string GetTargetSamplerModuleType()
        {
            return ((PumpValveClusterConfig)Root.Configuration).PumpConfig.EmulationTargetSampler.Type;
        }

        protected override double GetTargetSamplerSyringe()
        {
            return ((PumpValveClusterConfig)Root.Configuration).PumpConfig.EmulationTargetSampler.Syringe;
        }
    }
}

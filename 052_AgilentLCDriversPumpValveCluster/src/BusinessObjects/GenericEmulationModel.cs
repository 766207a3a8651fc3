/*
 * Supplies the pump valve cluster's concrete parts and configuration values to the shared generic
 * emulation model. The factory overrides create MethodPumpDescription and
 * MethodSamplerDescription, either from a DataType or from four companion instances, casting each
 * argument to the concrete type. The other overrides read the target pump and sampler details from
 * the PumpConfig of Root.Configuration, which must be a PumpValveClusterConfig.
 */
using static Agilent.DriverBase.DriverBaseBO.MethodPart;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects 
{
    public sealed class GenericEmulationModel : GenericEmulationModelBase
    {
        public GenericEmulationModel(PumpValveClusterMethod root, DataType type) : base(root, type) { }
        public GenericEmulationModel(PumpValveClusterMethod root, GenericEmulationModel lower, GenericEmulationModel upper, GenericEmulationModel fullDefault, GenericEmulationModel defaultValue) : base(root, lower, upper, fullDefault, defaultValue) { }

        protected override MethodPumpDescriptionBase CreateMethodPumpDescription(LCMethodBaseType root,
            MethodPumpDescriptionBase lower, MethodPumpDescriptionBase upper, MethodPumpDescriptionBase fullDefault,
            MethodPumpDescriptionBase defaultValue)
        {
            // A non-null argument of another MethodPumpDescriptionBase subclass makes its cast
            // throw InvalidCastException, while nulls pass through as null.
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

        protected override MethodPumpDescriptionBase CreateMethodPumpDescription(LCMethodBaseType root, DataType type)
        {
            return new MethodPumpDescription((PumpValveClusterMethod) root, type);
        }

        protected override MethodSamplerDescriptionBase CreateMethodSamplerDescription(LCMethodBaseType root, DataType type)
        {
            return new MethodSamplerDescription((PumpValveClusterMethod)root, type);
        }

        protected override ISET1SystemDescriptions GetISET1SystemDescriptions()
        {
            // System descriptions are read from the root method, as the other emulation parts in
            // this namespace also do.
            return ((PumpValveClusterMethod)Root).ISET1SystemDescriptions;
        }

        protected override bool IsEmulationEnabledByConfig()
        {
            // Emulation is enabled only when the flag is both specified and true, so an
            // unspecified flag gives false even if IsEmulationModeEnabled holds true.
            return ((PumpValveClusterConfig)Root.Configuration).PumpConfig.IsEmulationModeEnabledSpecified && 
                   ((PumpValveClusterConfig)Root.Configuration).PumpConfig.IsEmulationModeEnabled;
        }

        protected override string GetTargetPumpMixer()
        {
            // Helper derives the mixer name from the whole configuration rather than from a single
            // field.
            return Helper.GetMixerFromTargetPumpConfig((PumpValveClusterConfig)Root.Configuration);
        }

        protected override string GetTargetPumpModuleType()
        {
            return ((PumpValveClusterConfig)Root.Configuration).PumpConfig.ModuleType;
        }

        protected override bool GetTargetSamplerSpecified()
        {
            // This reports whether the configuration declares a target sampler, and the two
            // getters below read EmulationTargetSampler directly.
            return ((PumpValveClusterConfig)Root.Configuration).PumpConfig.EmulationTargetSamplerSpecified;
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

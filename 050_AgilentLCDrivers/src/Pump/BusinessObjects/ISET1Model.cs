/*
 * Specializes the ISET1 model for a pump method. Its factory overrides build the pump and sampler
 * description parts and parameter-type parts, each either from a data type or from lower, upper,
 * full-default and default instances cast to their pump-specific types. The remaining overrides
 * answer the base's questions from the PumpMethod root and its PumpConfig: whether emulation and
 * the ISET1 parameter are switched on, which solvent a channel uses, and which target pump and
 * sampler are being emulated. Any root or configuration that is not of the pump type makes the
 * casts throw InvalidCastException.
 */
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class ISET1Model : ISET1ModelBase
    {
        #region Constructors

        /// <summary>
        /// Builds a model of the given data type, tied to a pump method root.
        /// </summary>
        public ISET1Model(PumpMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Builds a model from four instances of its own type, which the base keeps as its lower,
        /// upper, full-default and default values.
        /// </summary>
        public ISET1Model(PumpMethod root, ISET1Model lower,
               ISET1Model upper, ISET1Model fullDefault,
               ISET1Model defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        #endregion Constructors

        #region Overrides

        /// <summary>
        /// Each four-instance factory casts base-typed parts to the pump classes. Null passes
        /// through the cast, while a part of a different derived type throws.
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
        /// Builds the sampler parameter part from its bound instances, as the description factories
        /// do.
        /// </summary>
        protected override MethodSamplerParameterTypeBase CreateMethodSamplerParameterType(
                            LCMethodBaseType root, MethodSamplerParameterTypeBase lower,
                            MethodSamplerParameterTypeBase upper,
                            MethodSamplerParameterTypeBase fullDefault,
                            MethodSamplerParameterTypeBase defaultValue)
        {
            return new MethodSamplerParameterType((PumpMethod)root,
                (MethodSamplerParameterType)lower,
                (MethodSamplerParameterType)upper,
                (MethodSamplerParameterType)fullDefault,
                (MethodSamplerParameterType)defaultValue);
        }

        protected override MethodPumpParameterTypeBase CreateMethodPumpParameterType(
                            LCMethodBaseType root, MethodPumpParameterTypeBase lower,
                            MethodPumpParameterTypeBase upper,
                            MethodPumpParameterTypeBase fullDefault,
                            MethodPumpParameterTypeBase defaultValue)
        {
            return new MethodPumpParameterType((PumpMethod)root,
                (MethodPumpParameterType)lower,
                (MethodPumpParameterType)upper,
                (MethodPumpParameterType)fullDefault,
                (MethodPumpParameterType)defaultValue);
        }

        /// <summary>
        /// The type-only factories below create fresh, empty parts of the requested data type.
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

        protected override MethodSamplerParameterTypeBase CreateMethodSamplerParameterType(
                            LCMethodBaseType root, MethodPart.DataType type)
        {
            return new MethodSamplerParameterType((PumpMethod)root, type);
        }

        protected override MethodPumpParameterTypeBase CreateMethodPumpParameterType(LCMethodBaseType root,
                            MethodPart.DataType type)
        {
            return new MethodPumpParameterType((PumpMethod)root, type);
        }

        /// <summary>
        /// Gives the base the ISET1 system descriptions stored on the pump method.
        /// </summary>
        protected override ISET1SystemDescriptions GetISET1SystemDescriptions()
        {
            return ((PumpMethod)Root).ISET1SystemDescriptions;
        }

        /// <summary>
        /// True only when the configuration both specifies and sets the emulation flag.
        /// </summary>
        protected override bool IsEmulationEnabledByConfig()
        {
            return ((PumpMethod)Root).Configuration.IsEmulationModeEnabledSpecified
                    && ((PumpMethod)Root).Configuration.IsEmulationModeEnabled;
        }

        /// <summary>
        /// Works out a solvent name for one entry of SolventComposition. It returns empty unless
        /// the device supports Extended or ExtendedWithoutGeneric solvent definitions. Otherwise it
        /// takes the extended solvent type of whichever channel is selected, but only if that
        /// channel's type is specified. For example, with Extended support, Channel2 selected and
        /// Channel2ExtendedSolventTypeSpecified false, the first branch fails on selection, the
        /// second fails on the flag, and the result is empty.
        /// </summary>
        protected override string GetSolventNameFromSolventComposition(int channelIndex)
        {
            // Both support levels must be ruled out before the early return, so the check uses AND
            // of two inequalities.
            if ((((PumpMethod)Root).Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported
                != SolventTypeSupport.Extended) &&
                (((PumpMethod)Root).Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported
                != SolventTypeSupport.ExtendedWithoutGeneric))
            {
                return string.Empty;
            }

            // Channel 1 wins only when it is also the selected channel; a specified but unselected
            // channel 1 falls through to the channel 2 test.
            if (((PumpMethod)Root).SolventComposition[channelIndex].Channel1ExtendedSolventTypeSpecified &&
                (((PumpMethod)Root).SolventComposition[channelIndex].SelectedSolventChannel == SelectedSolventChannelEnum.Channel1))
            {
                return Helper.GetSolventNameFromExtendedSolvent
                                    (((PumpMethod)Root).SolventComposition[channelIndex].Channel1ExtendedSolventType);
            }
            else if (((PumpMethod)Root).SolventComposition[channelIndex].Channel2ExtendedSolventTypeSpecified &&
                (((PumpMethod)Root).SolventComposition[channelIndex].SelectedSolventChannel == SelectedSolventChannelEnum.Channel2))
            {
                return Helper.GetSolventNameFromExtendedSolvent
                                    (((PumpMethod)Root).SolventComposition[channelIndex].Channel2ExtendedSolventType);
            }
            // Reached when neither channel is both selected and specified.
            return string.Empty;
        }

        protected override bool IsISET1ParameterEnabled()
        {
            // Requires both the emulation mode and its nested ISET1 parameter to be specified, so
            // that reading ISETV1Parameter is meaningful.
            return ((PumpMethod)Root).EmulationModeSpecified
                && ((PumpMethod)Root).EmulationMode.ISETV1ParameterSpecified;
        }

        protected override bool ISET1ManualSelectSolventModelEnabled()
        {
            // Reads ManualSelectSolventModel directly from the nested parameter and tests no
            // Specified flag, unlike IsISET1ParameterEnabled above.
            return ((PumpMethod)Root).EmulationMode.ISETV1Parameter.ManualSelectSolventModel;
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
            // Tells the base whether EmulationTargetSampler is present. The type and syringe
            // getters read that sampler without checking this flag.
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
    }//ISET1Model
}

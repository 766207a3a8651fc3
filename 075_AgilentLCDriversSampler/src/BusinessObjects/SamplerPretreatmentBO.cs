/*
 * Validates and repairs a sampler pretreatment program, an ordered list of instructions, against
 * the capabilities of the configured sampler. It also supplies the XML schema and serializer for
 * that program and produces localized text for errors, audit-trail entries and reports.
 * DoPlausibilityCheck walks the instructions and sends each one, by type, to a
 * CheckInstructionXxxPlausibility method that appends BOValidationError entries. OnMakePlausible
 * walks a snapshot of the same list and sends each instruction to a MakeInstructionXxxPlausible
 * method; it either adjusts the instruction in place or returns false, and a false result removes
 * the instruction. Both walks pass a single lastRepeat variable by ref to pair repeat and
 * repeat-end instructions. Every capability decision reads flags from Pretreatment.Configuration.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Xml;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using GeneratedSerializers;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// The base class is closed over SamplerPretreatment as the data object and SamplerConfig as
    /// its configuration; the Pretreatment property used throughout is inherited from it.
    /// </summary>
    public class SamplerPretreatmentBO : LCPretreatmentBaseBO<SamplerPretreatment, SamplerConfig>
    {
        /// <summary>
        /// Built once in the constructor over the SamplerPretreatmentResources manager and never
        /// replaced. It supplies localized property names for the min/max error texts,
        /// GetLimitErrorText, GetResourceString, the ResourceMapper override and the report
        /// methods.
        /// </summary>
        private readonly SamplerPretreatmentResourceMapper m_resourceMapper;

        #region Pretreatment BOCreation

        /// <summary>
        /// Delegates to the static factory on SamplerPretreatment and passes this business object
        /// along with the config, so the configuration it builds can refer back to this instance.
        /// </summary>
        protected override IPretreatmentConfiguration CreatePretreatmentConfiguration(SamplerConfig config)
        {
            return SamplerPretreatment.CreatePretreatmentConfiguration(this, config);
        }

        /// <summary>
        /// Internal, so only code in the same assembly can create the object. m_resourceMapper is
        /// assigned only after the base constructor returns, so it is still null while that
        /// constructor runs.
        /// </summary>
        internal SamplerPretreatmentBO(SamplerConfig samplerConfig)
            : base(samplerConfig)
        {
            m_resourceMapper = new SamplerPretreatmentResourceMapper(SamplerPretreatmentResources.ResourceManager);
        }

        #endregion // Pretreatment BO creation

        #region LCBaseBO

        #region Xml schema

        /// <summary>
        /// The schema text comes from CurrentXmlSchemaResources rather than from a file. A change
        /// to the instruction model therefore has to be matched by that resource string.
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.SAMPLERPRETREATMENT_XSD;
        }

        /// <summary>
        /// Returns the schema resource list from ResourceHierarchy unchanged; this class adds
        /// nothing of its own to it.
        /// </summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// Uses the pre-generated SamplerPretreatmentSerializer. Each call to Create returns what
        /// that factory produces, and no serializer is cached here.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return SamplerPretreatmentSerializer.Create();
        }

        #endregion //  Xml schema

        #region Plausibility Check


        #region PlausibilityHelpers
        /// <summary>
        /// Speed_Max, Speed_Default and Speed_Specified are always accepted, while Speed_Rinse is
        /// accepted only on a dual-loop sampler. Any value outside these four members, for example
        /// an integer cast to the enum, throws instead of yielding false. The draw, eject and mix
        /// checks call this before they compare speed values.
        /// </summary>
        private bool IsSpeedModeValid(SpeedModeEnum speedMode)
        {
            switch (speedMode)
            {
                case SpeedModeEnum.Speed_Max:
                case SpeedModeEnum.Speed_Default:
                case SpeedModeEnum.Speed_Specified:
                    return true;
                case SpeedModeEnum.Speed_Rinse:
                    return (Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop);
                default:
                    throw new Exception("Invalid SpeedModeEnum");
            }
        }

        /// <summary>
        /// Reports a repeat that opens while another is still open. In that case lastRepeat stays
        /// on the outer repeat, so the next repeat-end closes the outer one. Example: Repeat A,
        /// Repeat B, End, End gives a nested-repeat error for B, the first End clears A, and the
        /// second End finds lastRepeat null and adds a missing-repeat error.
        /// </summary>
        private static void CheckInstructionRepeatPlausibility(List<BOValidationError> errors, InstructionRepeat repeat, ref InstructionRepeat lastRepeat)
        {
            if (lastRepeat != null)
                errors.Add(new BOValidationError("Parameter", "", null,
                        SamplerPretreatmentResources.Validation_PlausibilityError_NestedRepeat,
                        repeat, repeat.Root));
            else
                lastRepeat = repeat;
        }

        /// <summary>
        /// Mirrors the check: a repeat that opens while another is open returns false, so
        /// OnMakePlausible removes it. Otherwise the repeat becomes the open one. For Repeat A,
        /// Repeat B, End, End, B is removed, the first End closes A and the second End is removed.
        /// </summary>
        private static bool MakeInstructionRepeatPlausible(InstructionRepeat repeat, ref InstructionRepeat lastRepeat)
        {
            if (lastRepeat != null)
                return false;

            lastRepeat = repeat;
            return true;
        }
        /// <summary>
        /// A repeat-end with no open repeat adds a missing-repeat error tied to the end
        /// instruction. Otherwise it closes the open repeat by setting lastRepeat back to null.
        /// </summary>
        private static void CheckInstructionRepeatEndPlausibility(List<BOValidationError> errors, InstructionRepeatEnd repeatEnd, ref InstructionRepeat lastRepeat)
        {
            if (lastRepeat == null)
                errors.Add(new BOValidationError("Parameter", "", null,
                        SamplerPretreatmentResources.Validation_PlausibilityError_MissingRepeat,
                        repeatEnd, repeatEnd.Root));
            else
                lastRepeat = null;
        }

        /// <summary>
        /// Returns false for an unmatched repeat-end so that it gets removed. Otherwise it closes
        /// the open repeat in the same way as the check does.
        /// </summary>
        private static bool MakeInstructionRepeatEndPlausible(InstructionRepeatEnd repeatEnd, ref InstructionRepeat lastRepeat)
        {
            if (lastRepeat == null)
                return false;

            lastRepeat = null;
            return true;
        }

        /// <summary>
        /// Output, external-contact, move, wait-for, remote, inject, wait, increment-position and
        /// reset-position instructions get no checks. Each one still has a Check/Make pair here,
        /// and under the dispatch chains in DoPlausibilityCheck and OnMakePlausible every one of
        /// these types is routed to its own pair.
        /// </summary>
        private static void CheckInstructionOutputPlausibility(List<BOValidationError> errors, InstructionOutput output)
        {
        }

        private static bool MakeInstructionOutputPlausible(InstructionOutput output)
        {
            // nothing to do here, the method still needs to be called from DoPlausibilityCheck<br />
            return true;
        }

        private static void CheckInstructionExtContactsPlausibility(List<BOValidationError> errors, InstructionExtContacts contacts)
        {
        }

        private static bool MakeInstructionExtContactsPlausible(InstructionExtContacts contacts)
        {
            // nothing to do here, the method still needs to be called from DoPlausibilityCheck<br />
            return true;
        }


        private static void CheckInstructionMovePlausibility(List<BOValidationError> errors, InstructionMove move)
        {
        }

        private static bool MakeInstructionMovePlausible(InstructionMove move)
        {
            // nothing to do here, the method still needs to be called from DoPlausibilityCheck<br />
            return true;
        }

        /// <summary>
        /// Counts text elements, not UTF-16 chars, so a letter followed by a combining mark counts
        /// once. An 81-element comment adds an error; an 80-element comment passes.
        /// </summary>
        private static void CheckInstructionCommentPlausibility(List<BOValidationError> errors, InstructionComment comment)
        {
            StringInfo strMaxCommentLength = new StringInfo(comment.Comment);
            if (strMaxCommentLength.LengthInTextElements > 80)
            {
                errors.Add(new BOValidationError("Comment", "Property_PretreatmentInstruction_Comment",
                        null,
                        SamplerPretreatmentResources.Validation_ErrorCommentLength, comment, comment.Root));
            }
        }

        /// <summary>
        /// Shortens an over-long comment to its first 80 characters by Substring. It never asks for
        /// removal, so a comment instruction always survives OnMakePlausible.
        /// </summary>
        private static bool MakeInstructionCommentPlausible(InstructionComment comment)
        {
            StringInfo strMaxCommentLength = new StringInfo(comment.Comment);
            if (strMaxCommentLength.LengthInTextElements > 80)
            {
                comment.Comment = comment.Comment.Substring(0, 80);
            }

            return true;
        }

        private static void CheckInstructionWaitForPlausibility(List<BOValidationError> errors, InstructionWaitFor waitFor)
        {
        }

        private static bool MakeInstructionWaitForPlausible(InstructionWaitFor waitFor)
        {
            // nothing to do here, the method still needs to be called from DoPlausibilityCheck<br />
            return true;
        }

        private static void CheckInstructionRemotePlausibility(List<BOValidationError> errors, InstructionRemote remote)
        {
        }

        private static bool MakeInstructionRemotePlausible(InstructionRemote remote)
        {
            // nothing to do here, the method still needs to be called from DoPlausibilityCheck<br />
            return true;
        }

        /// <summary>
        /// As-method and location sources are always accepted, and FlushPort and Seat only on a
        /// HipAls sampler. Any other value throws rather than returning false.
        /// </summary>
        private bool IsSourceValid(WashSourceEnum source)
        {
            switch (source)
            {
                case WashSourceEnum.WashSource_AsMethod:
                case WashSourceEnum.WashSource_Location:
                    return true;
                case WashSourceEnum.WashSource_FlushPort:
                    return Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls;

                case WashSourceEnum.WashSource_Seat:
                    return Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls;

                default:
                    throw new Exception("Invalid WashSourceEnum");
            }
        }

        /// <summary>
        /// Seat is reported as an invalid source on every sampler, even where IsSourceValid would
        /// accept it. MakeInstructionWashPlausible instead rewrites Seat to FlushPort.
        /// </summary>
        private void CheckInstructionWashPlausibility(List<BOValidationError> errors, InstructionWash wash)
        {
            if (!IsSourceValid(wash.WashSource) || wash.WashSource == WashSourceEnum.WashSource_Seat)
            {
                errors.Add(CreateInvalidEnumPlausibilityError(
                        "WashSource",
                        "PretreatmentInstruction_WashSource",
                        wash, wash.Root, wash.WashSource));
            }

            // A sampler position is validated only when it is marked as specified. A null or empty
            // UILocationString counts as invalid before SamplerConfig.ValidateLocationsString is
            // consulted. The error carries the rejected string in its message and points at the
            // SamplerPosition object. The valve, needle, draw, eject and mix checks use the same
            // block.
            if (wash.SamplerPositionSpecified)
            {
                var locationString = wash.SamplerPosition.UILocationString;
                if (string.IsNullOrEmpty(locationString) ||
                    !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, locationString))
                {
                    errors.Add(
                        new BOValidationError(
                            "UILocationString",
                            "PretreatmentInstruction_SamplerPosition_LocationString",
                            null,
                            String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_WrongSamplerLocation,
                                          wash.SamplerPosition.UILocationString),
                            wash.SamplerPosition, wash.Root));
                }
            }
        }

        /// <summary>
        /// Order matters here: source validity is tested before Seat is rewritten. On a sampler
        /// without HipAls, Seat therefore fails IsSourceValid and the wash is removed. On a HipAls
        /// sampler Seat passes and becomes FlushPort. An invalid position also removes the
        /// instruction, because there is no default position to fall back to.
        /// </summary>
        private bool MakeInstructionWashPlausible(InstructionWash wash)
        {
            if (!IsSourceValid(wash.WashSource))
            {
                return false;
            }

            if (wash.WashSource == WashSourceEnum.WashSource_Seat)
            {
                wash.WashSource = WashSourceEnum.WashSource_FlushPort;
            }

            if (wash.SamplerPositionSpecified)
            {
                var locationString = wash.SamplerPosition.UILocationString;
                if (string.IsNullOrEmpty(locationString) ||
                    !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, locationString))
                {
                    return false;
                }
            }

            return true;
        }

        private static void CheckInstructionInjectPlausibility(List<BOValidationError> errors, InstructionInject inject)
        {
        }

        private static bool MakeInstructionInjectPlausible(InstructionInject inject)
        {
            // nothing to do here, the method still needs to be called from DoPlausibilityCheck<br />
            return true;
        }

        private static void CheckInstructionWaitPlausibility(List<BOValidationError> errors, InstructionWait wait)
        {
        }

        private static bool MakeInstructionWaitPlausible(InstructionWait wait)
        {
            // nothing to do here, the method still needs to be called from DoPlausibilityCheck<br />
            return true;
        }

        /// <summary>
        /// ValveMainpassTime is allowed only when the sampler is not dual-loop; the three other
        /// listed functions are always allowed. Values outside these members throw.
        /// </summary>
        private bool IsValveFuncValid(ValveFuncEnum valveFunc)
        {
            switch (valveFunc)
            {
                case ValveFuncEnum.ValveMainpass:
                case ValveFuncEnum.ValveMainpassStartPulse:
                case ValveFuncEnum.ValveBypass:
                    return true;
                case ValveFuncEnum.ValveMainpassTime:
                    return !Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop;

                default:
                    throw new Exception("Invalid ValveFuncEnum");
            }
        }

        /// <summary>
        /// Five sources are always valid, and ActPosPlusLocationOffset only with HipAls. This
        /// overload is chosen by the ValveSourceEnum argument type, separately from the wash and
        /// draw overloads.
        /// </summary>
        private bool IsSourceValid(ValveSourceEnum source)
        {
            switch (source)
            {
                case ValveSourceEnum.Source_ActPos:
                case ValveSourceEnum.Source_ActPosPlusVial:
                case ValveSourceEnum.Source_Location:
                case ValveSourceEnum.Source_Seat:
                case ValveSourceEnum.Source_Air:
                    return true;

                case ValveSourceEnum.Source_ActPosPlusLocationOffset:
                    return Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls;

                default:
                    throw new Exception("Invalid ValveSourceEnum");
            }
        }

        /// <summary>
        /// The else-if means an invalid source is not reported when the valve function is already
        /// invalid, so at most one enum error comes out of this pair. The source is only looked at
        /// when SourceSpecified is set. The position check runs independently.
        /// </summary>
        private void CheckInstructionValvePlausibility(List<BOValidationError> errors, InstructionValve valve)
        {
            if (!IsValveFuncValid(valve.ValveFunc))
            {
                errors.Add(CreateInvalidEnumPlausibilityError(
                        "ValveFunc",
                        "PretreatmentInstruction_ValveFunc",
                        valve, valve.Root, valve.ValveFunc));
            }
            else if (valve.SourceSpecified && !IsSourceValid(valve.Source))
            {
                errors.Add(CreateInvalidEnumPlausibilityError(
                        "Source",
                        "PretreatmentInstruction_Source",
                        valve, valve.Root, valve.Source));

            }

            if (valve.SamplerPositionSpecified)
            {
                var locationString = valve.SamplerPosition.UILocationString;
                if (string.IsNullOrEmpty(locationString) ||
                    !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, locationString))
                {
                    errors.Add(
                        new BOValidationError(
                            "UILocationString",
                            "PretreatmentInstruction_SamplerPosition_LocationString",
                            null,
                            String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_WrongSamplerLocation,
                                          valve.SamplerPosition.UILocationString),
                            valve.SamplerPosition, valve.Root));
                }
            }
        }

        /// <summary>
        /// Every failed condition returns false and none of them falls back to a default. An
        /// invalid function, a specified but invalid source, or an invalid position therefore
        /// removes the whole valve instruction.
        /// </summary>
        private bool MakeInstructionValvePlausible(InstructionValve valve)
        {
            // Reset method line if line not exists
            if (!IsValveFuncValid(valve.ValveFunc))
            {
                return false;
            }

            if (valve.SourceSpecified && !IsSourceValid(valve.Source))
            {
                return false;
            }

            if (valve.SamplerPositionSpecified)
            {
                var locationString = valve.SamplerPosition.UILocationString;
                if (string.IsNullOrEmpty(locationString) ||
                    !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, locationString))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Needle instructions store their destination in a property named Source, typed as
        /// NeedleDestinationEnum. ActPosPlusLocationOffset needs HipAls; Seat and Upmost need a
        /// dual-loop sampler.
        /// </summary>
        private bool IsDestValid(NeedleDestinationEnum dest)
        {
            switch (dest)
            {
                case NeedleDestinationEnum.Dest_ActPos:
                case NeedleDestinationEnum.Dest_ActPosPlusVial:
                case NeedleDestinationEnum.Dest_Location:
                    return true;
                case NeedleDestinationEnum.Dest_ActPosPlusLocationOffset:
                    return (Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls);

                case NeedleDestinationEnum.Dest_Seat:
                case NeedleDestinationEnum.Dest_Upmost:
                    return (Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop);

                default:
                    throw new Exception("Invalid NeedleDestinationEnum");
            }
        }



        /// <summary>
        /// Two different strings are tested. An empty LocationString adds a missing-location error,
        /// and an empty or invalid UILocationString adds a wrong-location error, so one specified
        /// position can yield both errors.
        /// </summary>
        private void CheckInstructionNeedlePlausibility(List<BOValidationError> errors, InstructionNeedle needle)
        {
            if (needle.SamplerPositionSpecified && string.IsNullOrEmpty(needle.SamplerPosition.LocationString))
                errors.Add(new BOValidationError("Parameter", "", null,
                        SamplerPretreatmentResources.Validation_PlausibilityError_MissingSamplerlocation,
                        needle, needle.Root));

            if (!IsDestValid(needle.Source))
            {
                errors.Add(CreateInvalidEnumPlausibilityError(
                        "Source",
                        "PretreatmentInstruction_Source",
                        needle, needle.Root, needle.Source));
            }

            if (needle.SamplerPositionSpecified)
            {
                var locationString = needle.SamplerPosition.UILocationString;
                if (string.IsNullOrEmpty(locationString) ||
                    !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, locationString))
                {
                    errors.Add(
                        new BOValidationError(
                            "UILocationString",
                            "PretreatmentInstruction_SamplerPosition_LocationString",
                            null,
                            String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_WrongSamplerLocation,
                                          needle.SamplerPosition.UILocationString),
                            needle.SamplerPosition, needle.Root));
                }
            }
        }

        /// <summary>
        /// Only the destination and UILocationString decide whether the needle stays. The
        /// LocationString test that the check method performs has no counterpart here.
        /// </summary>
        private bool MakeInstructionNeedlePlausible(InstructionNeedle needle)
        {
            if (!IsDestValid(needle.Source))
            {
                return false;
            }

            if (needle.SamplerPositionSpecified)
            {
                var locationString = needle.SamplerPosition.UILocationString;
                if (string.IsNullOrEmpty(locationString) ||
                    !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, locationString))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Beyond the five always-valid sources, ActPosPlusLocationOffset requires HipAls, while
        /// FlushSolvent and PlugPos require a dual-loop sampler. Unknown values throw.
        /// </summary>
        private bool IsSourceValid(DrawSourceEnum source)
        {
            switch (source)
            {
                case DrawSourceEnum.Source_ActPos:
                case DrawSourceEnum.Source_ActPosPlusVial:
                case DrawSourceEnum.Source_Location:
                case DrawSourceEnum.Source_Seat:
                case DrawSourceEnum.Source_Air:
                    return true;

                case DrawSourceEnum.Source_ActPosPlusLocationOffset:
                    return Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls;

                case DrawSourceEnum.Source_FlushSolvent:
                case DrawSourceEnum.Source_PlugPos:
                    return Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop;

                default:
                    throw new Exception("Invalid ValveSourceEnum");
            }
        }

        /// <summary>
        /// Each failing rule adds its own error, so one draw can collect source, speed-mode,
        /// volume, speed and position errors together. The speed and volume limits come from
        /// SamplerConfig and the syringe capabilities.
        /// </summary>
        private void CheckInstructionDrawPlausibility(List<BOValidationError> errors, InstructionDraw draw)
        {
            if (!IsSourceValid(draw.Source))
            {
                errors.Add(CreateInvalidEnumPlausibilityError(
                    "Source",
                    "PretreatmentInstruction_Source",
                    draw, draw.Root, draw.Source));
            }

            if (!IsSpeedModeValid(draw.Speed.SpeedMode))
            {
                errors.Add(CreateInvalidEnumPlausibilityError(
                    "SpeedMode",
                    "PretreatmentInstruction_Speed_SpeedMode",
                    draw.Speed, draw.Root, draw.Speed.SpeedMode));
            }

            // The limit is SamplerConfig.GetMaxInjectionVolume for the current configuration. It
            // is applied only when VolumeValueSpecified is set, so an unspecified volume is never
            // compared. The message also shows the volume's unit.
            if (draw.Volume.VolumeValueSpecified && draw.Volume.VolumeValue > SamplerConfig.GetMaxInjectionVolume(Pretreatment.Configuration))
                errors.Add(new BOValidationError("VolumeValue", "Property_PretreatmentInstruction_Volume_VolumeValue", null,
                        String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_Max,
                        m_resourceMapper.GetPropertyName("PretreatmentInstruction_Volume_VolumeValue"),
                        SamplerConfig.GetMaxInjectionVolume(Pretreatment.Configuration),
                        draw.Volume.VolumeValue_Unit),
                        draw.Volume, draw.Root));

            // Speed has to be within the min./max. draw values
            if (draw.Speed.SpeedValueSpecified)
            {
                // The syringe capabilities are looked up for the configured SyringeVolume, so
                // changing the syringe changes the allowed draw-speed range. A value equal to
                // MinDrawSpeed or MaxDrawSpeed passes, because the comparisons are strict.
                SupportedSyringeType caps = Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(Pretreatment.Configuration.SyringeVolume);
                if (draw.Speed.SpeedValue < caps.MinDrawSpeed)
                    errors.Add(new BOValidationError("SpeedValue", "Property_PretreatmentInstruction_Speed_SpeedValue", null,
                            String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_Min,
                            m_resourceMapper.GetPropertyName("PretreatmentInstruction_Speed_SpeedValue"), caps.MinDrawSpeed,
                            draw.Speed.SpeedValue_Unit),
                            draw.Speed, draw.Root));

                if (draw.Speed.SpeedValue > caps.MaxDrawSpeed)
                    errors.Add(new BOValidationError("SpeedValue", "Property_PretreatmentInstruction_Speed_SpeedValue", null,
                            String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_Max,
                            m_resourceMapper.GetPropertyName("PretreatmentInstruction_Speed_SpeedValue"), caps.MaxDrawSpeed,
                            draw.Speed.SpeedValue_Unit),
                            draw.Speed, draw.Root));
            }

            if (draw.SamplerPositionSpecified)
            {
                var locationString = draw.SamplerPosition.UILocationString;
                if (string.IsNullOrEmpty(locationString) ||
                    !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, locationString))
                {
                    errors.Add(
                        new BOValidationError(
                            "UILocationString",
                            "PretreatmentInstruction_SamplerPosition_LocationString",
                            null,
                            String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_WrongSamplerLocation,
                                          draw.SamplerPosition.UILocationString),
                            draw.SamplerPosition, draw.Root));
                }
            }
        }

        /// <summary>
        /// Two kinds of repair are used. An invalid source or sampler position returns false and
        /// removes the draw. A bad speed mode, volume or speed value is replaced from the
        /// instruction's Default object through CopyFrom, and the draw stays.
        /// </summary>
        private bool MakeInstructionDrawPlausible(InstructionDraw draw)
        {
            // Reset method line if line not exists
            if (!IsSourceValid(draw.Source))
                return false;

            // The speed-mode reset runs before the speed-value test below, so a speed copied from
            // Default is itself range-checked. If the Default speed is also out of range, it is
            // simply copied again.
            if (!IsSpeedModeValid(draw.Speed.SpeedMode))
                draw.Speed.CopyFrom((((InstructionDraw)draw.Default).Speed));

            if (draw.Volume.VolumeValueSpecified && draw.Volume.VolumeValue > SamplerConfig.GetMaxInjectionVolume(Pretreatment.Configuration))
                draw.Volume.CopyFrom((((InstructionDraw)draw.Default).Volume));

            if (draw.Speed.SpeedValueSpecified)
            {
                SupportedSyringeType caps = Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(Pretreatment.Configuration.SyringeVolume);
                // One combined test covers both bounds. Example: with MinDrawSpeed 1 and
                // MaxDrawSpeed 100, a specified value of 0.5 or 150 is replaced by the Default
                // speed, while 1 and 100 are kept.
                if (draw.Speed.SpeedValue < caps.MinDrawSpeed || draw.Speed.SpeedValue > caps.MaxDrawSpeed)
                    draw.Speed.CopyFrom((((InstructionDraw)draw.Default).Speed));
            }

            if (draw.SamplerPositionSpecified)
            {
                var locationString = draw.SamplerPosition.UILocationString;
                if (string.IsNullOrEmpty(locationString) ||
                    !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, locationString))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Waste is always a valid eject destination. Seat is valid only when no FlexCube is
        /// installed, and ActPosPlusLocationOffset only with HipAls. Unknown values throw.
        /// </summary>
        private bool IsDestValid(EjectDestinationEnum dest)
        {
            switch (dest)
            {
                case EjectDestinationEnum.Dest_ActPos:
                case EjectDestinationEnum.Dest_ActPosPlusVial:
                case EjectDestinationEnum.Dest_Location:
                case EjectDestinationEnum.Dest_Waste:
                    return true;

                case EjectDestinationEnum.Dest_ActPosPlusLocationOffset:
                    return (Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls);

                case EjectDestinationEnum.Dest_Seat:
                    return (!Pretreatment.Configuration.FlexCubeInstalled);

                default:
                    throw new Exception("Invalid EjectDestinationEnum");
            }
        }

        /// <summary>
        /// Follows the same rules as the draw check, except that the speed is bounded by
        /// MinEjectSpeed and MaxEjectSpeed of the configured syringe rather than by the draw
        /// limits.
        /// </summary>
        private void CheckInstructionEjectPlausibility(List<BOValidationError> errors, InstructionEject eject)
        {
            if (!IsDestValid(eject.Source))
            {
                errors.Add(CreateInvalidEnumPlausibilityError(
                    "Source",
                    "PretreatmentInstruction_Source",
                    eject, eject.Root, eject.Source));
            }

            if (!IsSpeedModeValid(eject.Speed.SpeedMode))
            {
                errors.Add(CreateInvalidEnumPlausibilityError(
                    "SpeedMode",
                    "PretreatmentInstruction_Speed_SpeedMode",
                    eject.Speed, eject.Root, eject.Speed.SpeedMode));
            }

            if (eject.Volume.VolumeValueSpecified && eject.Volume.VolumeValue > SamplerConfig.GetMaxInjectionVolume(Pretreatment.Configuration))
                errors.Add(new BOValidationError("VolumeValue", "Property_PretreatmentInstruction_Volume_VolumeValue", null,
                        String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_Max,
                        m_resourceMapper.GetPropertyName("PretreatmentInstruction_Volume_VolumeValue"),
                        SamplerConfig.GetMaxInjectionVolume(Pretreatment.Configuration),
                        eject.Volume.VolumeValue_Unit),
                        eject.Volume, eject.Root));

            // Speed has to be within the min./max. eject values
            if (eject.Speed.SpeedValueSpecified)
            {
                // The eject limits come from the same syringe lookup as the draw limits.
                // Equal-to-limit values pass.
                SupportedSyringeType caps = Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(Pretreatment.Configuration.SyringeVolume);
                if (eject.Speed.SpeedValue < caps.MinEjectSpeed)
                    errors.Add(new BOValidationError("SpeedValue", "Property_PretreatmentInstruction_Speed_SpeedValue", null,
                            String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_Min,
                            m_resourceMapper.GetPropertyName("PretreatmentInstruction_Speed_SpeedValue"), caps.MinEjectSpeed,
                            eject.Speed.SpeedValue_Unit),
                            eject.Speed, eject.Root));

                if (eject.Speed.SpeedValue > caps.MaxEjectSpeed)
                    errors.Add(new BOValidationError("SpeedValue", "Property_PretreatmentInstruction_Speed_SpeedValue", null,
                            String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_Max,
                            m_resourceMapper.GetPropertyName("PretreatmentInstruction_Speed_SpeedValue"), caps.MaxEjectSpeed,
                            eject.Speed.SpeedValue_Unit),
                            eject.Speed, eject.Root));
            }

            if (eject.SamplerPositionSpecified)
            {
                var locationString = eject.SamplerPosition.UILocationString;
                if (string.IsNullOrEmpty(locationString) ||
                    !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, locationString))
                {
                    errors.Add(
                        new BOValidationError(
                            "UILocationString",
                            "PretreatmentInstruction_SamplerPosition_LocationString",
                            null,
                            String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_WrongSamplerLocation,
                                          eject.SamplerPosition.UILocationString),
                            eject.SamplerPosition, eject.Root));
                }
            }
        }

        /// <summary>
        /// Uses the same repair scheme as the draw method: the destination and position decide
        /// removal, while speed mode, volume and speed are reset from the eject's Default object.
        /// The speed is compared against the eject limits.
        /// </summary>
        private bool MakeInstructionEjectPlausible(InstructionEject eject)
        {
            // Reset method line if line not exists
            if (!IsDestValid(eject.Source))
                return false;

            if (!IsSpeedModeValid(eject.Speed.SpeedMode))
                eject.Speed.CopyFrom((((InstructionEject)eject.Default).Speed));

            if (eject.Volume.VolumeValueSpecified && eject.Volume.VolumeValue > SamplerConfig.GetMaxInjectionVolume(Pretreatment.Configuration))
                eject.Volume.CopyFrom((((InstructionEject)eject.Default).Volume));

            if (eject.Speed.SpeedValueSpecified)
            {
                SupportedSyringeType caps = Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(Pretreatment.Configuration.SyringeVolume);
                if (eject.Speed.SpeedValue < caps.MinEjectSpeed || eject.Speed.SpeedValue > caps.MaxEjectSpeed)
                    eject.Speed.CopyFrom((((InstructionEject)eject.Default).Speed));
            }

            if (eject.SamplerPositionSpecified)
            {
                var locationString = eject.SamplerPosition.UILocationString;
                if (string.IsNullOrEmpty(locationString) ||
                    !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, locationString))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Seat and Air are always accepted. The four position-based sources need HipAls. Washport
        /// returns false on every sampler, so a Washport mix always fails this test, and
        /// MakeInstructionMixPlausible handles it before calling here.
        /// </summary>
        private bool IsSourceValid(MixSourceEnum dest)
        {
            switch (dest)
            {
                case MixSourceEnum.Source_Seat:
                case MixSourceEnum.Source_Air:
                    return true;

                case MixSourceEnum.Source_ActPos:
                case MixSourceEnum.Source_ActPosPlusVial:
                case MixSourceEnum.Source_Location:
                case MixSourceEnum.Source_ActPosPlusLocationOffset:
                    return Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls;

                case MixSourceEnum.Source_Washport:
                    return false;

                default:
                    throw new Exception("Invalid MixSourceEnum");
            }
        }

        /// <summary>
        /// Follows the draw and eject pattern, except that the speed range is the overlap of the
        /// draw and eject ranges, since a mix both draws and ejects.
        /// </summary>
        private void CheckInstructionMixPlausibility(List<BOValidationError> errors, InstructionMix mix)
        {
            if (!IsSourceValid(mix.Source))
            {
                errors.Add(CreateInvalidEnumPlausibilityError(
                    "Source",
                    "PretreatmentInstruction_Source",
                    mix, mix.Root, mix.Source));
            }

            if (!IsSpeedModeValid(mix.Speed.SpeedMode))
            {
                errors.Add(CreateInvalidEnumPlausibilityError(
                    "SpeedMode",
                    "PretreatmentInstruction_Speed_SpeedMode",
                    mix.Speed, mix.Root, mix.Speed.SpeedMode));
            }

            if (mix.Volume.VolumeValueSpecified && mix.Volume.VolumeValue > SamplerConfig.GetMaxInjectionVolume(Pretreatment.Configuration))
                errors.Add(new BOValidationError("VolumeValue", "Property_PretreatmentInstruction_Volume_VolumeValue", null,
                        String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_Max,
                        m_resourceMapper.GetPropertyName("PretreatmentInstruction_Volume_VolumeValue"),
                        SamplerConfig.GetMaxInjectionVolume(Pretreatment.Configuration),
                        mix.Volume.VolumeValue_Unit),
                        mix.Volume, mix.Root));

            // Speed has to be within the min./max. volume/draw speed values
            if (mix.Speed.SpeedValueSpecified)
            {
                SupportedSyringeType caps = Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(Pretreatment.Configuration.SyringeVolume);
                // Taking the larger minimum and the smaller maximum yields the range that suits
                // both strokes. Example: draw 1–100 and eject 2–200 give a mix range of 2–100, so
                // 1.5 is reported as too low and 150 as too high.
                double minSpeed = Math.Max(caps.MinDrawSpeed, caps.MinEjectSpeed);
                double maxSpeed = Math.Min(caps.MaxDrawSpeed, caps.MaxEjectSpeed);

                if (mix.Speed.SpeedValue < minSpeed)
                    errors.Add(new BOValidationError("SpeedValue", "Property_PretreatmentInstruction_Speed_SpeedValue", null,
                            String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_Min,
                            m_resourceMapper.GetPropertyName("PretreatmentInstruction_Speed_SpeedValue"), minSpeed,
                            mix.Speed.SpeedValue_Unit),
                            mix.Speed, mix.Root));

                if (mix.Speed.SpeedValue > maxSpeed)
                    errors.Add(new BOValidationError("SpeedValue", "Property_PretreatmentInstruction_Speed_SpeedValue", null,
                            String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_Max,
                            m_resourceMapper.GetPropertyName("PretreatmentInstruction_Speed_SpeedValue"), maxSpeed,
                            mix.Speed.SpeedValue_Unit),
                            mix.Speed, mix.Root));
            }

            if (mix.SamplerPositionSpecified)
            {
                var locationString = mix.SamplerPosition.UILocationString;
                if (string.IsNullOrEmpty(locationString) ||
                    !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, locationString))
                {
                    errors.Add(
                        new BOValidationError(
                            "UILocationString",
                            "PretreatmentInstruction_SamplerPosition_LocationString",
                            null,
                            String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_WrongSamplerLocation,
                                          mix.SamplerPosition.UILocationString),
                            mix.SamplerPosition, mix.Root));
                }
            }
        }

        /// <summary>
        /// Washport is dealt with before IsSourceValid, which would reject it. On an ALS sampler
        /// the mix is removed; on any other sampler the source becomes Air and the instruction is
        /// then checked like any other mix. The remaining repairs follow the draw pattern, using
        /// the combined speed range.
        /// </summary>
        private bool MakeInstructionMixPlausible(InstructionMix mix)
        {
            if (mix.Source == MixSourceEnum.Source_Washport)
            {
                if (Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsAls)
                    return false;    // method invalid if sampler type is ALS

                mix.Source = MixSourceEnum.Source_Air;  // change to valid source, keep instruction
            }

            // Reset method line if line not exists
            if (!IsSourceValid(mix.Source))
                return false;

            if (!IsSpeedModeValid(mix.Speed.SpeedMode))
                mix.Speed.CopyFrom((((InstructionMix)mix.Default).Speed));

            if (mix.Volume.VolumeValueSpecified && mix.Volume.VolumeValue > SamplerConfig.GetMaxInjectionVolume(Pretreatment.Configuration))
                mix.Volume.CopyFrom((((InstructionMix)mix.Default).Volume));

            if (mix.Speed.SpeedValueSpecified)
            {
                SupportedSyringeType caps = Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(Pretreatment.Configuration.SyringeVolume);

                double minSpeed = Math.Max(caps.MinDrawSpeed, caps.MinEjectSpeed);
                double maxSpeed = Math.Min(caps.MaxDrawSpeed, caps.MaxEjectSpeed);
                // Uses the same intersected range as the check, for example 2–100. A value outside
                // it takes the mix's Default speed rather than causing removal.
                if (mix.Speed.SpeedValue < minSpeed || mix.Speed.SpeedValue > maxSpeed)
                    mix.Speed.CopyFrom((((InstructionMix)mix.Default).Speed));
            }

            if (mix.SamplerPositionSpecified)
            {
                var locationString = mix.SamplerPosition.UILocationString;
                if (string.IsNullOrEmpty(locationString) ||
                    !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, locationString))
                {
                    return false;
                }
            }

            return true;
        }

        private static void CheckInstructionIncrementPositionPlausibility(List<BOValidationError> errors, InstructionIncrementPosition incrementPosition)
        {
        }

        private static bool MakeInstructionIncrementPositionPlausible(InstructionIncrementPosition incrementPosition)
        {
            // nothing to do here, the method still needs to be called from DoPlausibilityCheck<br />
            return true;
        }

        private static void CheckInstructionResetPositionPlausibility(List<BOValidationError> errors, InstructionResetPosition resetPosition)
        {
        }

        private static bool MakeInstructionResetPositionPlausible(InstructionResetPosition resetPosition)
        {
            // nothing to do here, the method still needs to be called from DoPlausibilityCheck<br />
            return true;
        }


        #endregion //PlausibilityHelpers
        /// <summary>
        /// Runs the base checks first and then adds the instruction checks to the same error list.
        /// Each instruction is matched by an is-test chain, and a type that is not in the chain is
        /// left unchecked. The method only reports problems and never changes the pretreatment.
        /// </summary>
        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, SamplerPretreatment pretreatment)
        {
            base.DoPlausibilityCheck(context, errors, pretreatment);  // go to base business object

            #region Plausibility check

            // Holds the repeat that is currently open while the walk proceeds. The repeat and
            // repeat-end checks update it by ref, and the code after the loop reads it.
            InstructionRepeat lastRepeat = null;    //used for validating, if there is a matching repeat to repeat-end
            // important: iterate instructions here and call the functions CheckInstructionXxxPlausibility 
            foreach (var item in new List<PretreatmentInstrBaseType>(pretreatment.PretreatmentInstruction))
            {
                // The first matching type wins and the rest of the chain is skipped. A new
                // instruction type needs a branch both here and in OnMakePlausible, or it goes
                // unchecked and is never repaired.
                if (item is InstructionRepeat)
                    CheckInstructionRepeatPlausibility(errors, (InstructionRepeat)item, ref lastRepeat);
                else if (item is InstructionRepeatEnd)
                    CheckInstructionRepeatEndPlausibility(errors, (InstructionRepeatEnd)item, ref lastRepeat);
                else if (item is InstructionValve)
                    CheckInstructionValvePlausibility(errors, (InstructionValve)item);
                else if (item is InstructionOutput)
                    CheckInstructionOutputPlausibility(errors, (InstructionOutput)item);
                else if (item is InstructionExtContacts)
                    CheckInstructionExtContactsPlausibility(errors, (InstructionExtContacts)item);
                else if (item is InstructionMove)
                    CheckInstructionMovePlausibility(errors, (InstructionMove)item);
                else if (item is InstructionComment)
                    CheckInstructionCommentPlausibility(errors, (InstructionComment)item);
                else if (item is InstructionWaitFor)
                    CheckInstructionWaitForPlausibility(errors, (InstructionWaitFor)item);
                else if (item is InstructionRemote)
                    CheckInstructionRemotePlausibility(errors, (InstructionRemote)item);
                else if (item is InstructionWash)
                    CheckInstructionWashPlausibility(errors, (InstructionWash)item);
                else if (item is InstructionInject)
                    CheckInstructionInjectPlausibility(errors, (InstructionInject)item);
                else if (item is InstructionWait)
                    CheckInstructionWaitPlausibility(errors, (InstructionWait)item);
                else if (item is InstructionNeedle)
                    CheckInstructionNeedlePlausibility(errors, (InstructionNeedle)item);
                else if (item is InstructionDraw)
                    CheckInstructionDrawPlausibility(errors, (InstructionDraw)item);
                else if (item is InstructionEject)
                    CheckInstructionEjectPlausibility(errors, (InstructionEject)item);
                else if (item is InstructionMix)
                    CheckInstructionMixPlausibility(errors, (InstructionMix)item);
                else if (item is InstructionIncrementPosition)
                    CheckInstructionIncrementPositionPlausibility(errors, (InstructionIncrementPosition)item);
                else if (item is InstructionResetPosition)
                    CheckInstructionResetPositionPlausibility(errors, (InstructionResetPosition)item);
            }

            // A repeat still open after the last instruction has no matching end. The error names
            // that repeat and is tied to the whole pretreatment instead of to a single
            // instruction.
            if (lastRepeat != null)    // return the last (nested) repeat that has no end
                errors.Add(new BOValidationError("Parameter", "", null, SamplerPretreatmentResources.Validation_PlausibilityError_MissingEndRepeat, lastRepeat, pretreatment));


            #endregion //Plausibility Check

        }


        /// <summary>
        /// Runs the base repair first and then edits the live instruction list. It iterates a
        /// snapshot copy so that Remove calls on Pretreatment.PretreatmentInstruction do not
        /// disturb the loop. Each Make method either repairs its instruction in place or returns
        /// false to have it removed.
        /// </summary>
        protected override void OnMakePlausible()
        {
            base.OnMakePlausible();

            InstructionRepeat lastRepeat = null;    //used for validating, if there is a matching repeat to repeat-end

            // important: iterate instructions here and call the functions MakeInstructionXxxPlausible 
            foreach (var item in new List<PretreatmentInstrBaseType>(Pretreatment.PretreatmentInstruction))
            {
                // Starts as true, so an instruction of a type that is not in the chain is kept
                // untouched.
                bool enableInstruction = true;
                if (item is InstructionRepeat)
                    enableInstruction = MakeInstructionRepeatPlausible((InstructionRepeat)item, ref lastRepeat);
                else if (item is InstructionRepeatEnd)
                    enableInstruction = MakeInstructionRepeatEndPlausible((InstructionRepeatEnd)item, ref lastRepeat);
                else if (item is InstructionValve)
                    enableInstruction = MakeInstructionValvePlausible((InstructionValve)item);
                else if (item is InstructionOutput)
                    enableInstruction = MakeInstructionOutputPlausible((InstructionOutput)item);
                else if (item is InstructionExtContacts)
                    enableInstruction = MakeInstructionExtContactsPlausible((InstructionExtContacts)item);
                else if (item is InstructionMove)
                    enableInstruction = MakeInstructionMovePlausible((InstructionMove)item);
                else if (item is InstructionComment)
                    enableInstruction = MakeInstructionCommentPlausible((InstructionComment)item);
                else if (item is InstructionWaitFor)
                    enableInstruction = MakeInstructionWaitForPlausible((InstructionWaitFor)item);
                else if (item is InstructionRemote)
                    enableInstruction = MakeInstructionRemotePlausible((InstructionRemote)item);
                else if (item is InstructionWash)
                    enableInstruction = MakeInstructionWashPlausible((InstructionWash)item);
                else if (item is InstructionInject)
                    enableInstruction = MakeInstructionInjectPlausible((InstructionInject)item);
                else if (item is InstructionWait)
                    enableInstruction = MakeInstructionWaitPlausible((InstructionWait)item);
                else if (item is InstructionNeedle)
                    enableInstruction = MakeInstructionNeedlePlausible((InstructionNeedle)item);
                else if (item is InstructionDraw)
                    enableInstruction = MakeInstructionDrawPlausible((InstructionDraw)item);
                else if (item is InstructionEject)
                    enableInstruction = MakeInstructionEjectPlausible((InstructionEject)item);
                else if (item is InstructionMix)
                    enableInstruction = MakeInstructionMixPlausible((InstructionMix)item);
                else if (item is InstructionIncrementPosition)
                    enableInstruction = MakeInstructionIncrementPositionPlausible((InstructionIncrementPosition)item);
                else if (item is InstructionResetPosition)
                    enableInstruction = MakeInstructionResetPositionPlausible((InstructionResetPosition)item);

                // delete instruction if method couldn't set parameter(s) to plausible value(s)
                if (!enableInstruction)
                    Pretreatment.PretreatmentInstruction.Remove(item);
            }

            // A repeat left open after the walk is removed on its own. The instructions that
            // followed it stay in place. Example: Repeat A, Draw, with no end, keeps Draw and
            // drops Repeat A.
            if (lastRepeat != null)
                Pretreatment.PretreatmentInstruction.Remove(lastRepeat);



        }
        #endregion //Plausibility Check

        #region Resource Handling


        /// <summary>
        /// Assumes error.Values holds at least three entries. Entries 0, 1 and 2 are formatted by
        /// ToString into the entry-limit text after the localized property name, and the error's
        /// unit comes last.
        /// </summary>
        protected override string GetLimitErrorText(BOValidationError error)
        {
            return String.Format(SamplerPretreatmentResources.Validation_ErrorEntryLimit,
                                 m_resourceMapper.GetPropertyName(error.PropertyPath), error.Values.GetValue(0).ToString(),
                                 error.Values.GetValue(1).ToString(), error.Values.GetValue(2).ToString(), error.Unit);
        }

        /// <summary>
        /// Every lookup goes through m_resourceMapper, so it sees only the strings of the sampler
        /// pretreatment resource set that the mapper wraps.
        /// </summary>
        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        /// <summary>
        /// Builds the audit-trail text for one edit of the instruction list. Added reads only the
        /// new instruction and row, Deleted only the old ones, Changed both, and Moved the old
        /// instruction together with both row indices. Each branch relies on the object it reads
        /// being a PretreatmentInstrBaseType. Instruction names are localized with the mapper of
        /// the matching side, old or new.
        /// </summary>
        protected override string GetPretreatmentAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper)
        {
            PretreatmentInstrBaseType oldInstr = (entry.OldObject as PretreatmentInstrBaseType);
            PretreatmentInstrBaseType newInstr = (entry.NewObject as PretreatmentInstrBaseType);

            // Any operation other than the four listed falls through and returns an empty string.
            switch (entry.Operation)
            {
                case OperationEnum.Added:
                    return String.Format(
                        SamplerPretreatmentResources.AuditTrail_AddedPretreatmentinstruction,
                        entry.NewRowIndex,
                        newMapper.GetPretreatmentInstruction(newInstr.Function),
                        newInstr.Parameter);

                // The format arguments run in this order: old row, old function name, old
                // parameter, then new row, new function name, new parameter. The resource text has
                // to use the same placeholder order.
                case OperationEnum.Changed:
                    return String.Format(
                        SamplerPretreatmentResources.AuditTrail_ChangedPretreatmentinstruction,
                        entry.OldRowIndex,
                        oldMapper.GetPretreatmentInstruction(oldInstr.Function),
                        oldInstr.Parameter,

                        entry.NewRowIndex,
                        newMapper.GetPretreatmentInstruction(newInstr.Function),
                        newInstr.Parameter
                        );

                case OperationEnum.Deleted:
                    return String.Format(
                        SamplerPretreatmentResources.AuditTrail_DeletedPretreatmentinstruction,
                        entry.OldRowIndex,
                        oldMapper.GetPretreatmentInstruction(oldInstr.Function),
                        oldInstr.Parameter);
                // Unlike the other cases, the parameter comes before the function name here,
                // followed by the old and new row indices.
                case OperationEnum.Moved:
                    return String.Format(SamplerPretreatmentResources.AuditTrail_MovedPretreatmentinstruction,
                        oldInstr.Parameter, oldMapper.GetPretreatmentInstruction(oldInstr.Function),
                            entry.OldRowIndex, entry.NewRowIndex);
            }

            return String.Empty;
        }

        /// <summary>
        /// Every property is included in reports; only its localized name comes from the mapper.
        /// </summary>
        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
        }

        /// <summary>
        /// The mapper first fills in the localized name and value. For the instruction-function
        /// property, the value is then replaced by the localized instruction name, and that relies
        /// on the value being a string. Nothing is excluded from reports.
        /// </summary>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString,
                                                         out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;

            if (propertyName == "PretreatmentInstruction_Function")
            {
                localizedValue = m_resourceMapper.GetPretreatmentInstruction(value as string);
            }
        }

        #endregion //Resource Handling

        #endregion //LCBaseBO
    }
}

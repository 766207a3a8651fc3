/*
 * Checks and repairs a sampler pretreatment program, which is an ordered list of instructions,
 * against what the configured device can do. DoPlausibilityCheck walks the list and sends each
 * instruction, by its runtime type, to a Check method that adds BOValidationError entries and
 * changes nothing. OnMakePlausible walks the same list and sends each instruction to the matching
 * Make method, which either repairs it in place by copying default sub-objects or returns false so
 * that it is removed. Both passes carry one lastRepeat variable through the repeat handlers to
 * pair repeat and repeat-end instructions. The IsXxxValid helpers read capability flags and are
 * shared by both passes, and one resource mapper supplies localized names for messages, limit
 * errors and audit-trail text.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using System.Xml.Serialization;
using System.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Supplies the sampler-specific overrides of LCPretreatmentBaseBO: the schema and serializer
    /// sources, per-instruction plausibility rules for both the check and the repair pass, and
    /// localized text for validation errors and audit-trail entries.
    /// </summary>
    public class SamplerPretreatmentBO : LCPretreatmentBaseBO<SamplerPretreatment, SamplerConfig>
    {       
        /// <summary>
        /// Assigned once in the constructor and never reassigned afterwards. Every localized
        /// property name in validation messages, limit error texts, resource lookups and
        /// audit-trail text comes from this one mapper.
        /// </summary>
        private readonly SamplerPretreatmentResourceMapper m_resourceMapper;

        #region Init ------------------------------------------------------
        /// <summary>
        /// Delegates to the static factory on SamplerPretreatment, passing both this business
        /// object and the sampler config it receives.
        /// </summary>
        protected override IPretreatmentConfiguration CreatePretreatmentConfiguration(SamplerConfig config)
        {
            return SamplerPretreatment.CreatePretreatmentConfiguration(this, config);
        }

        /// <summary>
        /// Internal, so only code in this assembly can create instances. The base constructor runs
        /// before this body, so m_resourceMapper is still null while the base constructor runs; any
        /// override reached from there would see no mapper.
        /// </summary>
        internal SamplerPretreatmentBO(SamplerConfig samplerConfig)
            : base(samplerConfig)
        {
            // The mapper wraps the pretreatment resource set, which is the same set used directly
            // for the message format strings in the plausibility methods below.
            m_resourceMapper = new SamplerPretreatmentResourceMapper(SamplerPretreatmentResources.ResourceManager);
        }

        /// <summary>
        /// Supplies the sampler pretreatment XSD as text from the schema resources.
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.SAMPLERPRETREATMENT_XSD;
        }

        /// <summary>
        /// The list of schema resource managers comes from ResourceHierarchy rather than from this
        /// class's own resources.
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
        /// Uses a pre-generated serializer for SamplerPretreatment instead of building one by
        /// reflection.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.SamplerPretreatmentSerializer.Create();
        }

        /// <summary>
        /// Max, Default and Specified speed modes are always accepted. Speed_Rinse is accepted only
        /// when the device capabilities report IsDualLoop. Any other value, such as an integer cast
        /// outside the declared members, throws instead of returning false, so the running
        /// plausibility pass stops on it.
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
                    // Used by the draw, eject and mix checks, which decide from this result
                    // whether to report an error or to reset the speed to its default.
                    return Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop;
                            
                default:
                    throw new Exception("Invalid SpeedModeEnum");
            }
        }
        #endregion

        #region Plausibility --------------------------------------------------
        /// <summary>
        /// lastRepeat holds the repeat that is currently open. A repeat that arrives while another
        /// is open is reported as nested, and the outer repeat stays open; otherwise the new repeat
        /// becomes the open one. Example: Repeat A, Repeat B, End gives one nested-repeat error on
        /// B, and the End then closes A.
        /// </summary>
        private static void CheckInstructionRepeatPlausibility(List<BOValidationError> errors, InstructionRepeat repeat, ref InstructionRepeat lastRepeat)
        {
            if (lastRepeat != null)
                errors.Add(new BOValidationError("Parameter", "", null, SamplerPretreatmentResources.Validation_PlausibilityError_NestedRepeat, repeat, repeat.Root));
            else
                lastRepeat = repeat;
        }

        /// <summary>
        /// Uses the same pairing rule as the check, but a nested repeat returns false, so
        /// OnMakePlausible deletes it while the outer repeat stays open. Nesting is therefore
        /// flattened to a single level.
        /// </summary>
        private static bool MakeInstructionRepeatPlausible(InstructionRepeat repeat, ref InstructionRepeat lastRepeat)
        {
            if (lastRepeat != null)
                return false;
            else
                lastRepeat = repeat;

            return true;
        }

        /// <summary>
        /// An end with no open repeat is reported as missing its repeat. Otherwise it closes the
        /// open repeat by clearing lastRepeat, and the caller's final test relies on that to find a
        /// repeat that was never closed.
        /// </summary>
        private static void CheckInstructionRepeatEndPlausibility(List<BOValidationError> errors, InstructionRepeatEnd repeatEnd, ref InstructionRepeat lastRepeat)
        {
            if (lastRepeat == null)
                errors.Add(new BOValidationError("Parameter", "", null, SamplerPretreatmentResources.Validation_PlausibilityError_MissingRepeat, repeatEnd, repeatEnd.Root));
            else
                lastRepeat = null;
        }

        /// <summary>
        /// Returns false for an unmatched end so that it is removed. Tracing Repeat, Repeat, End,
        /// End: the second Repeat is removed, the first End closes the first Repeat, and the second
        /// End finds lastRepeat null and is removed. The result is Repeat, End.
        /// </summary>
        private static bool MakeInstructionRepeatEndPlausible(InstructionRepeatEnd repeatEnd, ref InstructionRepeat lastRepeat)
        {
            if (lastRepeat == null)
                return false;
            else
                lastRepeat = null;

            return true;
        }
    
        /// <summary>
        /// Output, ext-contacts, move, comment, wait-for, remote, inject and wait instructions have
        /// no sampler-specific rules here. Their Check methods add nothing and their Make methods
        /// return true, so this class never removes them.
        /// </summary>
        private static void CheckInstructionOutputPlausibility(List<BOValidationError> errors, InstructionOutput output)
        {
        }

        private static bool MakeInstructionOutputPlausible(InstructionOutput output)
        {
            return true;
        }
    
        private static void CheckInstructionExtContactsPlausibility(List<BOValidationError> errors, InstructionExtContacts contacts )
        {
        }

        private static bool MakeInstructionExtContactsPlausible(InstructionExtContacts contacts)
        {
            return true;
        }

        private static void CheckInstructionMovePlausibility(List<BOValidationError> errors, InstructionMove move)
        {
        }

        private static bool MakeInstructionMovePlausible(InstructionMove move)
        {
            return true;
        }

        private static void CheckInstructionCommentPlausibility(List<BOValidationError> errors, InstructionComment comment)
        {
        }

        private static bool MakeInstructionCommentPlausible(InstructionComment comment)
        {
            return true;
        }

        private static void CheckInstructionWaitForPlausibility(List<BOValidationError> errors, InstructionWaitFor waitFor)
        {
        }

        private static bool MakeInstructionWaitForPlausible(InstructionWaitFor waitFor)
        {
            return true;
        }

        private static void CheckInstructionRemotePlausibility(List<BOValidationError> errors, InstructionRemote remote)
        {
        }

        private static bool MakeInstructionRemotePlausible(InstructionRemote remote)
        {
            return true;
        }

        /// <summary>
        /// AsMethod and Location are always allowed, while FlushPort and Seat are allowed only when
        /// IsHipAls is set. Undeclared values throw.
        /// </summary>
        private bool IsSourceValid(WashSourceEnum source)
        {
            switch (source)
            {
                case WashSourceEnum.WashSource_AsMethod:
                case WashSourceEnum.WashSource_Location:
                    return true;

                case WashSourceEnum.WashSource_FlushPort:
                case WashSourceEnum.WashSource_Seat:
                    return Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls;

                default:
                    throw new Exception("Invalid WashSourceEnum");
            }
        }

        /// <summary>
        /// Seat is reported as invalid even where IsSourceValid accepts it, so the check pass flags
        /// a Seat wash source on every device. The repair pass handles Seat differently and
        /// rewrites it to FlushPort.
        /// </summary>
        private void CheckInstructionWashPlausibility(List<BOValidationError> errors, InstructionWash wash)
        {
            if(!IsSourceValid(wash.WashSource) || (wash.WashSource == WashSourceEnum.WashSource_Seat))
            	errors.Add(CreateInvalidEnumPlausibilityError("WashSource", "PretreatmentInstruction_WashSource", wash, wash.Root, wash.WashSource));
           
            // When a sampler position is present, an empty UI location string, or one that
            // SamplerConfig.ValidateLocationsString rejects for the current configuration, adds an
            // error. The error is attached to the position sub-object and formats the rejected
            // string into the message. The valve, needle, draw, eject and mix checks repeat this
            // same rule.
            if(wash.SamplerPositionSpecified)
            {
                string posStr = wash.SamplerPosition.UILocationString;

                if(String.IsNullOrEmpty(posStr) || !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, posStr))
	                errors.Add(new BOValidationError("UILocationString", "PretreatmentInstruction_SamplerPosition_LocationString", null, String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_WrongSamplerLocation, wash.SamplerPosition.UILocationString), wash.SamplerPosition, wash.Root));
            }
        }

        /// <summary>
        /// Returns false, so the instruction is removed, when the source is not allowed on this
        /// device. Seat is replaced by FlushPort only after that test, so on a device without
        /// IsHipAls a Seat wash is removed rather than converted. On a device with IsHipAls it
        /// survives as FlushPort.
        /// </summary>
        private bool MakeInstructionWashPlausible(InstructionWash wash)
        {
            if (!IsSourceValid(wash.WashSource))
                return false;

            if (wash.WashSource == WashSourceEnum.WashSource_Seat)
                wash.WashSource = WashSourceEnum.WashSource_FlushPort;

            // A location that cannot be used is not repaired: the whole instruction is removed.
            // The same holds in every Make method below that checks a position.
            if (wash.SamplerPositionSpecified)
            {
                string posStr = wash.SamplerPosition.UILocationString;

                if (String.IsNullOrEmpty(posStr) || !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, posStr))
                    return false;
            }

            return true;
        }

        private static void CheckInstructionInjectPlausibility(List<BOValidationError> errors, InstructionInject inject)
        {
        }

        private static bool MakeInstructionInjectPlausible(InstructionInject inject)
        {
            return true;
        }

        private static void CheckInstructionWaitPlausibility(List<BOValidationError> errors, InstructionWait wait)
        {
        }

        private static bool MakeInstructionWaitPlausible(InstructionWait wait)
        {
            return true;
        }

        /// <summary>
        /// Mainpass, MainpassStartPulse and Bypass are always allowed. ValveMainpassTime follows
        /// the reverse of the rinse-speed rule: it is allowed only when IsDualLoop is false.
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
        /// The five position, seat and air sources are always allowed. ActPosPlusLocationOffset
        /// needs IsHipAls, and undeclared values throw.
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
        /// Because of the else-if, the source is checked only when the valve function is valid, so
        /// a valve instruction gets at most one enum error. The position check runs independently
        /// and can add a second error. An unspecified source is never checked.
        /// </summary>
        private void CheckInstructionValvePlausibility(List<BOValidationError> errors, InstructionValve valve)
        {
            if(!IsValveFuncValid(valve.ValveFunc))
            	errors.Add(CreateInvalidEnumPlausibilityError("ValveFunc", "PretreatmentInstruction_ValveFunc", valve, valve.Root, valve.ValveFunc));
            else if(valve.SourceSpecified && !IsSourceValid(valve.Source))
            	errors.Add(CreateInvalidEnumPlausibilityError("Source", "PretreatmentInstruction_Source", valve, valve.Root, valve.Source));
            
            if(valve.SamplerPositionSpecified)
            {
                string posStr = valve.SamplerPosition.UILocationString;

                if(String.IsNullOrEmpty(posStr) || !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, posStr))
	                errors.Add(new BOValidationError("UILocationString", "PretreatmentInstruction_SamplerPosition_LocationString", null, String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_WrongSamplerLocation, valve.SamplerPosition.UILocationString), valve.SamplerPosition, valve.Root));
            }
        }

        /// <summary>
        /// Nothing on a valve instruction is repaired. An invalid function, an invalid specified
        /// source or an unusable position each returns false and removes the instruction.
        /// </summary>
        private bool MakeInstructionValvePlausible(InstructionValve valve)
        {
            if (!IsValveFuncValid(valve.ValveFunc))
                return false;

            if (valve.SourceSpecified && !IsSourceValid(valve.Source))
                return false;

            if (valve.SamplerPositionSpecified)
            {
                string posStr = valve.SamplerPosition.UILocationString;

                if (String.IsNullOrEmpty(posStr) || !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, posStr))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// ActPos, ActPosPlusVial and Location are always allowed, ActPosPlusLocationOffset needs
        /// IsHipAls, and undeclared values throw. The needle instruction keeps this destination in
        /// a property named Source.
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
                    return Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls;

                default:
                    throw new Exception("Invalid NeedleDestinationEnum");
            }
        }

        /// <summary>
        /// Two separate position rules apply. The first reads LocationString and reports a missing
        /// location, and the second reads UILocationString and reports a wrong one. A position with
        /// both strings empty therefore yields two errors.
        /// </summary>
        private void CheckInstructionNeedlePlausibility(List<BOValidationError> errors, InstructionNeedle needle)
        {
            if(needle.SamplerPositionSpecified && String.IsNullOrEmpty(needle.SamplerPosition.LocationString))
                errors.Add(new BOValidationError("Parameter", "", null, SamplerPretreatmentResources.Validation_PlausibilityError_MissingSamplerlocation, needle, needle.Root));

            // This is checked even when no position is specified, unlike the location rules around
            // it.
            if(!IsDestValid(needle.Source))
                errors.Add(CreateInvalidEnumPlausibilityError("Source", "PretreatmentInstruction_Source", needle, needle.Root, needle.Source));
           
            if(needle.SamplerPositionSpecified)
            {
                string posStr = needle.SamplerPosition.UILocationString;

                if (String.IsNullOrEmpty(posStr) || !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, posStr))
                    errors.Add(new BOValidationError("UILocationString", "PretreatmentInstruction_SamplerPosition_LocationString", null, String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_WrongSamplerLocation, needle.SamplerPosition.UILocationString), needle.SamplerPosition, needle.Root));
            }
        }

        /// <summary>
        /// Only the destination and the UI location string are tested; LocationString is not
        /// examined. An instruction that the check pass flagged only for an empty LocationString
        /// therefore survives this pass unchanged.
        /// </summary>
        private bool MakeInstructionNeedlePlausible(InstructionNeedle needle)
        {
            if (!IsDestValid(needle.Source))
                return false;

            if (needle.SamplerPositionSpecified)
            {
                string posStr = needle.SamplerPosition.UILocationString;

                if (String.IsNullOrEmpty(posStr) || !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, posStr))
                    return false;
            }
            
            return true;
        }
    
        /// <summary>
        /// Uses the same rule set as the valve source: the ActPos, ActPosPlusVial, Location, Seat
        /// and Air sources are always allowed, and the location-offset source needs IsHipAls.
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

                default:
                    throw new Exception("Invalid ValveSourceEnum");
            }
        }

        /// <summary>
        /// Each rule adds its own error, so one draw instruction can collect several. Enum errors
        /// go on the instruction or on its Speed sub-object, volume errors on Volume, and location
        /// errors on SamplerPosition.
        /// </summary>
        private void CheckInstructionDrawPlausibility(List<BOValidationError> errors, InstructionDraw draw)
        {
            if(!IsSourceValid(draw.Source))
                errors.Add(CreateInvalidEnumPlausibilityError("Source", "PretreatmentInstruction_Source", draw, draw.Root, draw.Source));

            if(!IsSpeedModeValid(draw.Speed.SpeedMode))
                errors.Add(CreateInvalidEnumPlausibilityError("SpeedMode", "PretreatmentInstruction_Speed_SpeedMode", draw.Speed, draw.Root, draw.Speed.SpeedMode));
            
            // Only an upper volume limit is enforced, taken from
            // SamplerConfig.GetMaxInjectionVolume for the current configuration. There is no lower
            // bound, and an unspecified volume is not tested. The message carries the limit and
            // the volume's unit.
            if(draw.Volume.VolumeValueSpecified && draw.Volume.VolumeValue > SamplerConfig.GetMaxInjectionVolume(Pretreatment.Configuration))
                errors.Add(new BOValidationError("VolumeValue", "Property_PretreatmentInstruction_Volume_VolumeValue", null, String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_Max, m_resourceMapper.GetPropertyName("PretreatmentInstruction_Volume_VolumeValue"), SamplerConfig.GetMaxInjectionVolume(Pretreatment.Configuration), draw.Volume.VolumeValue_Unit), draw.Volume, draw.Root));

            // Speed limits come from the capabilities of the syringe looked up by
            // Configuration.SyringeVolume. Draw uses the MinDrawSpeed and MaxDrawSpeed pair, and
            // each limit that is crossed produces its own Min or Max error quoting that bound.
            if(draw.Speed.SpeedValueSpecified)
            {
                SupportedSyringeType syringe = Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(Pretreatment.Configuration.SyringeVolume);
                if(draw.Speed.SpeedValue < syringe.MinDrawSpeed)
                    errors.Add(new BOValidationError("SpeedValue", "Property_PretreatmentInstruction_Speed_SpeedValue", null, String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_Min, m_resourceMapper.GetPropertyName("PretreatmentInstruction_Speed_SpeedValue"), syringe.MinDrawSpeed, draw.Speed.SpeedValue_Unit), draw.Speed, draw.Root));
                if(draw.Speed.SpeedValue > syringe.MaxDrawSpeed)
                    errors.Add(new BOValidationError("SpeedValue", "Property_PretreatmentInstruction_Speed_SpeedValue", null, String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_Max, m_resourceMapper.GetPropertyName("PretreatmentInstruction_Speed_SpeedValue"), syringe.MaxDrawSpeed, draw.Speed.SpeedValue_Unit), draw.Speed, draw.Root));
            }
    
            if(draw.SamplerPositionSpecified)
            {
                string posStr = draw.SamplerPosition.UILocationString;

                if(String.IsNullOrEmpty(posStr) || !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, posStr))
	                errors.Add(new BOValidationError("UILocationString", "PretreatmentInstruction_SamplerPosition_LocationString", null, String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_WrongSamplerLocation, draw.SamplerPosition.UILocationString), draw.SamplerPosition, draw.Root));
            }
        }

        /// <summary>
        /// Unlike the source and the position, speed and volume can be repaired: the faulty
        /// sub-object is overwritten from the instruction's Default. Default is cast to
        /// InstructionDraw, so it must be an InstructionDraw, or the cast throws.
        /// </summary>
        private bool MakeInstructionDrawPlausible(InstructionDraw draw)
        {
            if (!IsSourceValid(draw.Source))
                return false;

            // An invalid speed mode is reset by copying the whole default Speed, which replaces
            // the speed value as well as the mode.
            if (!IsSpeedModeValid(draw.Speed.SpeedMode))
                draw.Speed.CopyFrom(((InstructionDraw)draw.Default).Speed);

            // The volume repair copies the default Volume, which replaces both the value and
            // whatever else the sub-object holds.
            if(draw.Volume.VolumeValueSpecified && draw.Volume.VolumeValue > SamplerConfig.GetMaxInjectionVolume(Pretreatment.Configuration))
                draw.Volume.CopyFrom(((InstructionDraw)draw.Default).Volume);

            // This runs after any speed-mode reset, so it tests the default speed if one was just
            // copied in. Repairs made above stay on the object even when a bad position below
            // removes the instruction.
            if (draw.Speed.SpeedValueSpecified)
            {
                SupportedSyringeType syringe = Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(Pretreatment.Configuration.SyringeVolume);
                // One combined range test suffices here, since either violation is repaired the
                // same way, by copying the default Speed.
                if ((draw.Speed.SpeedValue < syringe.MinDrawSpeed) || (draw.Speed.SpeedValue > syringe.MaxDrawSpeed))
                    draw.Speed.CopyFrom(((InstructionDraw)draw.Default).Speed);
            }

            if (draw.SamplerPositionSpecified)
            {
                string posStr = draw.SamplerPosition.UILocationString;

                if (String.IsNullOrEmpty(posStr) || !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, posStr))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Waste is also always allowed here. Dest_Seat is allowed only when FlexCubeInstalled is
        /// false. This is the only validity helper in this class that reads a configuration flag
        /// instead of a sampler capability flag.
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
                    return Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls;

                case EjectDestinationEnum.Dest_Seat:
                    return !Pretreatment.Configuration.FlexCubeInstalled;

                default:
                    throw new Exception("Invalid EjectDestinationEnum");
            }
        }

        /// <summary>
        /// Mirrors the draw check, but uses the eject speed pair MinEjectSpeed and MaxEjectSpeed.
        /// The destination is again stored in Source.
        /// </summary>
        private void CheckInstructionEjectPlausibility(List<BOValidationError> errors, InstructionEject eject)
        {
            if(!IsDestValid(eject.Source))
                errors.Add(CreateInvalidEnumPlausibilityError("Source", "PretreatmentInstruction_Source", eject, eject.Root, eject.Source));

            if(!IsSpeedModeValid(eject.Speed.SpeedMode))
                errors.Add(CreateInvalidEnumPlausibilityError("SpeedMode", "PretreatmentInstruction_Speed_SpeedMode", eject.Speed, eject.Root, eject.Speed.SpeedMode));
            
            if(eject.Volume.VolumeValueSpecified && eject.Volume.VolumeValue > SamplerConfig.GetMaxInjectionVolume(Pretreatment.Configuration))
                errors.Add(new BOValidationError("VolumeValue", "Property_PretreatmentInstruction_Volume_VolumeValue", null, String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_Max, m_resourceMapper.GetPropertyName("PretreatmentInstruction_Volume_VolumeValue"), SamplerConfig.GetMaxInjectionVolume(Pretreatment.Configuration), eject.Volume.VolumeValue_Unit), eject.Volume, eject.Root));
            if(eject.Speed.SpeedValueSpecified)
            {
                SupportedSyringeType syringe = Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(Pretreatment.Configuration.SyringeVolume);
                if(eject.Speed.SpeedValue < syringe.MinEjectSpeed)
                    errors.Add(new BOValidationError("SpeedValue", "Property_PretreatmentInstruction_Speed_SpeedValue", null, String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_Min, m_resourceMapper.GetPropertyName("PretreatmentInstruction_Speed_SpeedValue"), syringe.MinEjectSpeed, eject.Speed.SpeedValue_Unit), eject.Speed, eject.Root));
                if(eject.Speed.SpeedValue > syringe.MaxEjectSpeed)
                    errors.Add(new BOValidationError("SpeedValue", "Property_PretreatmentInstruction_Speed_SpeedValue", null, String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_Max, m_resourceMapper.GetPropertyName("PretreatmentInstruction_Speed_SpeedValue"), syringe.MaxEjectSpeed, eject.Speed.SpeedValue_Unit), eject.Speed, eject.Root));
            }
            
            if(eject.SamplerPositionSpecified)
            {
                string posStr = eject.SamplerPosition.UILocationString;
                if(String.IsNullOrEmpty(posStr) || !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, posStr))
                    errors.Add(new BOValidationError("UILocationString", "PretreatmentInstruction_SamplerPosition_LocationString", null, String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_WrongSamplerLocation, eject.SamplerPosition.UILocationString), eject.SamplerPosition, eject.Root));
            }
        }

        /// <summary>
        /// Follows the same repair order as draw. A bad destination removes the instruction. A bad
        /// speed mode, volume or speed value is reset from the InstructionEject default, and a bad
        /// position removes the instruction.
        /// </summary>
        private bool MakeInstructionEjectPlausible(InstructionEject eject)
        {
            if (!IsDestValid(eject.Source))
                return false;

            if (!IsSpeedModeValid(eject.Speed.SpeedMode))
                eject.Speed.CopyFrom(((InstructionEject)eject.Default).Speed);
            
            if(eject.Volume.VolumeValueSpecified && eject.Volume.VolumeValue > SamplerConfig.GetMaxInjectionVolume(Pretreatment.Configuration))
                eject.Volume.CopyFrom(((InstructionEject)eject.Default).Volume);

            if (eject.Speed.SpeedValueSpecified)
            {
                SupportedSyringeType syringe = Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(Pretreatment.Configuration.SyringeVolume);
                if ((eject.Speed.SpeedValue < syringe.MinEjectSpeed) || (eject.Speed.SpeedValue > syringe.MaxEjectSpeed))
                    eject.Speed.CopyFrom(((InstructionEject)eject.Default).Speed);
            }
            
            if(eject.SamplerPositionSpecified)
            {
                string posStr = eject.SamplerPosition.UILocationString;

                if (String.IsNullOrEmpty(posStr) || !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, posStr))
                    return false;
            }

            return true;
        }
        
        /// <summary>
        /// The rules are reversed from the other sources: only Seat and Air are always allowed, and
        /// all the position-based sources need IsHipAls. Washport is never valid here;
        /// MakeInstructionMixPlausible handles it before calling this helper.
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
                    return  false;

                default:
                    throw new Exception("Invalid MixSourceEnum");
            }
        }

        /// <summary>
        /// A Washport source always raises an error in this pass, because IsSourceValid returns
        /// false for it, whatever the device.
        /// </summary>
        private void CheckInstructionMixPlausibility(List<BOValidationError> errors, InstructionMix mix)
        {
            if(!IsSourceValid(mix.Source))
                errors.Add(CreateInvalidEnumPlausibilityError("Source", "PretreatmentInstruction_Source", mix, mix.Root, mix.Source));
            
            if(!IsSpeedModeValid(mix.Speed.SpeedMode))
                errors.Add(CreateInvalidEnumPlausibilityError("SpeedMode", "PretreatmentInstruction_Speed_SpeedMode", mix.Speed, mix.Root, mix.Speed.SpeedMode));

            if(mix.Volume.VolumeValueSpecified && mix.Volume.VolumeValue > SamplerConfig.GetMaxInjectionVolume(Pretreatment.Configuration))
                errors.Add(new BOValidationError("VolumeValue", "Property_PretreatmentInstruction_Volume_VolumeValue", null, String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_Max, m_resourceMapper.GetPropertyName("PretreatmentInstruction_Volume_VolumeValue"), SamplerConfig.GetMaxInjectionVolume(Pretreatment.Configuration), mix.Volume.VolumeValue_Unit), mix.Volume, mix.Root));
            
            if(mix.Speed.SpeedValueSpecified)
            {
                SupportedSyringeType syringe = Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(Pretreatment.Configuration.SyringeVolume);
                // The accepted range is the overlap of the draw and eject ranges. Example: draw
                // 10–100 and eject 20–80 give minSpeed 20 and maxSpeed 80, so a value of 90 fails
                // as too high. If the two ranges do not overlap, every specified value fails.
                double minSpeed = Math.Max(syringe.MinDrawSpeed, syringe.MinEjectSpeed);
                double maxSpeed = Math.Min(syringe.MaxDrawSpeed, syringe.MaxEjectSpeed);
                if(mix.Speed.SpeedValue < minSpeed)
                    errors.Add(new BOValidationError("SpeedValue", "Property_PretreatmentInstruction_Speed_SpeedValue", null, String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_Min, m_resourceMapper.GetPropertyName("PretreatmentInstruction_Speed_SpeedValue"), minSpeed, mix.Speed.SpeedValue_Unit), mix.Speed, mix.Root));
                if(mix.Speed.SpeedValue > maxSpeed)
                    errors.Add(new BOValidationError("SpeedValue", "Property_PretreatmentInstruction_Speed_SpeedValue", null, String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_Max, m_resourceMapper.GetPropertyName("PretreatmentInstruction_Speed_SpeedValue"), maxSpeed, mix.Speed.SpeedValue_Unit), mix.Speed, mix.Root));
            }
    
            if(mix.SamplerPositionSpecified)
            {
                string posStr = mix.SamplerPosition.UILocationString;

                if(String.IsNullOrEmpty(posStr) || !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, posStr))
	                errors.Add(new BOValidationError("UILocationString", "PretreatmentInstruction_SamplerPosition_LocationString", null, String.Format(SamplerPretreatmentResources.Validation_PlausibilityError_WrongSamplerLocation, mix.SamplerPosition.UILocationString), mix.SamplerPosition, mix.Root));
            }
        }

        /// <summary>
        /// A Washport source is converted to Air unless IsAls is set, in which case the instruction
        /// is removed. The conversion must come before IsSourceValid, which rejects Washport
        /// outright. Air is always valid, so a converted mix passes the source test.
        /// </summary>
        private bool MakeInstructionMixPlausible(InstructionMix mix)
        {
            if (mix.Source == MixSourceEnum.Source_Washport)
            {
                if (Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsAls)
                    return false;
                else
                    mix.Source = MixSourceEnum.Source_Air;
            }
            
            if (!IsSourceValid(mix.Source))
                return false;

            // After this point the rules match draw and eject: speed and volume are reset from the
            // InstructionMix default, while a bad source or position removes the instruction.
            if (!IsSpeedModeValid(mix.Speed.SpeedMode))
                mix.Speed.CopyFrom(((InstructionMix)mix.Default).Speed);

            if(mix.Volume.VolumeValueSpecified && mix.Volume.VolumeValue > SamplerConfig.GetMaxInjectionVolume(Pretreatment.Configuration))
                mix.Volume.CopyFrom(((InstructionMix)mix.Default).Volume);

            if (mix.Speed.SpeedValueSpecified)
            {
                SupportedSyringeType syringe = Pretreatment.Configuration.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(Pretreatment.Configuration.SyringeVolume);
                double minSpeed = Math.Max(syringe.MinDrawSpeed, syringe.MinEjectSpeed);
                double maxSpeed = Math.Min(syringe.MaxDrawSpeed, syringe.MaxEjectSpeed);
                
                // Uses the same overlapping range as the check, so an instruction accepted here
                // also passes the speed rule of the check pass.
                if ((mix.Speed.SpeedValue < minSpeed) || (mix.Speed.SpeedValue > maxSpeed))
                    mix.Speed.CopyFrom(((InstructionMix)mix.Default).Speed);
            }
    
            if (mix.SamplerPositionSpecified)
            {
                string posStr = mix.SamplerPosition.UILocationString;

                if (String.IsNullOrEmpty(posStr) || !SamplerConfig.ValidateLocationsString(Pretreatment.Configuration, posStr))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// The base checks run first. Then each instruction is sent by runtime type through a chain
        /// of is-tests, and the first test that matches wins, so the order matters if instruction
        /// types derive from one another. An instruction whose type is not listed passes without
        /// any sampler-specific check.
        /// </summary>
        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, SamplerPretreatment pretreatment)
        {
            base.DoPlausibilityCheck(context, errors, pretreatment);
            InstructionRepeat lastRepeat = null;
            // Enumerates a copy of the instruction list; this pass never changes the list itself.
            List<PretreatmentInstrBaseType> tempList = new List<PretreatmentInstrBaseType>(pretreatment.PretreatmentInstruction);

            foreach (PretreatmentInstrBaseType instruction in tempList)
            {
                if (instruction is InstructionRepeat)
                    CheckInstructionRepeatPlausibility(errors, (InstructionRepeat)instruction, ref lastRepeat);
                else if (instruction is InstructionRepeatEnd)
                    CheckInstructionRepeatEndPlausibility(errors, (InstructionRepeatEnd)instruction, ref lastRepeat);
                else if (instruction is InstructionValve)
                    CheckInstructionValvePlausibility(errors, (InstructionValve)instruction);
                else if (instruction is InstructionOutput)
                    CheckInstructionOutputPlausibility(errors, (InstructionOutput)instruction);
                else if (instruction is InstructionExtContacts)
                    CheckInstructionExtContactsPlausibility(errors, (InstructionExtContacts)instruction);
                else if (instruction is InstructionMove)
                    CheckInstructionMovePlausibility(errors, (InstructionMove)instruction);
                else if (instruction is InstructionComment)
                    CheckInstructionCommentPlausibility(errors, (InstructionComment)instruction);
                else if (instruction is InstructionWaitFor)
                    CheckInstructionWaitForPlausibility(errors, (InstructionWaitFor)instruction);
                else if (instruction is InstructionRemote)
                    CheckInstructionRemotePlausibility(errors, (InstructionRemote)instruction);
                else if (instruction is InstructionWash)
                    CheckInstructionWashPlausibility(errors, (InstructionWash)instruction);
                else if (instruction is InstructionInject)
                    CheckInstructionInjectPlausibility(errors, (InstructionInject)instruction);
                else if (instruction is InstructionWait)
                    CheckInstructionWaitPlausibility(errors, (InstructionWait)instruction);
                else if (instruction is InstructionNeedle)
                    CheckInstructionNeedlePlausibility(errors, (InstructionNeedle)instruction);
                else if (instruction is InstructionDraw)
                    CheckInstructionDrawPlausibility(errors, (InstructionDraw)instruction);
                else if (instruction is InstructionEject)
                    CheckInstructionEjectPlausibility(errors, (InstructionEject)instruction);
                else if (instruction is InstructionMix)
                    CheckInstructionMixPlausibility(errors, (InstructionMix)instruction);
            }

            // A repeat still open after the last instruction has no end. Its error is attached to
            // the repeat itself, with the whole pretreatment as the root.
            if (lastRepeat != null)
                errors.Add(new BOValidationError("Parameter", "", null, SamplerPretreatmentResources.Validation_PlausibilityError_MissingEndRepeat, lastRepeat, pretreatment));
        }
       
        /// <summary>
        /// Repairs in place. Each instruction's Make method either adjusts it and returns true, or
        /// returns false to have it removed. Types not handled by the chain keep result at true and
        /// are left alone.
        /// </summary>
        protected override void OnMakePlausible()
        {
            base.OnMakePlausible();
            
            InstructionRepeat lastRepeat = null;

            // The loop runs over a snapshot, because removing from a List<T> while a foreach
            // enumerates it throws InvalidOperationException. Removals go to the live list
            // instead.
            List<PretreatmentInstrBaseType> tempList = new List<PretreatmentInstrBaseType>(Pretreatment.PretreatmentInstruction);
            foreach (PretreatmentInstrBaseType instruction in tempList)
            {
                bool result = true;
                if (instruction is InstructionRepeat)
                    result = MakeInstructionRepeatPlausible((InstructionRepeat)instruction, ref lastRepeat);
                else if (instruction is InstructionRepeatEnd)
                    result = MakeInstructionRepeatEndPlausible((InstructionRepeatEnd)instruction, ref lastRepeat);
                else if (instruction is InstructionValve)
                    result = MakeInstructionValvePlausible((InstructionValve)instruction);
                else if (instruction is InstructionOutput)
                    result = MakeInstructionOutputPlausible((InstructionOutput)instruction);
				else if (instruction is InstructionExtContacts)
                    result = MakeInstructionExtContactsPlausible((InstructionExtContacts)instruction);
                else if (instruction is InstructionMove)
                    result = MakeInstructionMovePlausible((InstructionMove)instruction);
                else if (instruction is InstructionComment)
                    result = MakeInstructionCommentPlausible((InstructionComment)instruction);
                else if (instruction is InstructionWaitFor)
                    result = MakeInstructionWaitForPlausible((InstructionWaitFor)instruction);
                else if (instruction is InstructionRemote)
                    result = MakeInstructionRemotePlausible((InstructionRemote)instruction);
               	else if (instruction is InstructionWash)
                    result = MakeInstructionWashPlausible((InstructionWash)instruction);
                else if (instruction is InstructionInject)
                    result = MakeInstructionInjectPlausible((InstructionInject)instruction);
                else if (instruction is InstructionWait)
                    result = MakeInstructionWaitPlausible((InstructionWait)instruction);
                else if (instruction is InstructionNeedle)
                    result = MakeInstructionNeedlePlausible((InstructionNeedle)instruction);
                else if (instruction is InstructionDraw)
                    result = MakeInstructionDrawPlausible((InstructionDraw)instruction);
                else if (instruction is InstructionEject)
                    result = MakeInstructionEjectPlausible((InstructionEject)instruction);
                else if (instruction is InstructionMix)
                    result = MakeInstructionMixPlausible((InstructionMix)instruction);

                if (!result)
                {
                    // Removal happens immediately, so later instructions are still tested against
                    // the lastRepeat state produced by the ones kept before them.
                    Pretreatment.PretreatmentInstruction.Remove(instruction);
                }
            }

            // A repeat still open after the loop is removed too. As a result, the kept repeats and
            // ends alternate, starting with a repeat, and the repaired program holds no unclosed
            // repeat.
            if (lastRepeat != null)
                Pretreatment.PretreatmentInstruction.Remove(lastRepeat);
        }

        /// <summary>
        /// Expects error.Values to hold at least three entries, which are formatted in order after
        /// the localized property name and before error.Unit. A null entry would throw when
        /// ToString is called on it.
        /// </summary>
        protected override string GetLimitErrorText(BOValidationError error)
        {
            return String.Format(SamplerPretreatmentResources.Validation_ErrorEntryLimit, m_resourceMapper.GetPropertyName(error.PropertyPath),
                error.Values.GetValue(0).ToString(), error.Values.GetValue(1).ToString(), error.Values.GetValue(2).ToString(),
                error.Unit);
        }
        #endregion

        #region Resource mapping ------------------------------------------------
        /// <summary>
        /// Gets the localized string for the given resource name
        /// </summary>
        public override string GetResourceString(string resourceName)
        {
            // Resource lookups go through the same mapper that is used for the validation and
            // audit-trail text.
            return m_resourceMapper.GetString(resourceName);
        }

        /// <summary>
        /// The resourcemanager of the dll, which should be used for resourcemapping
        /// </summary>
        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }
        #endregion

        #region Audit trail -----------------------------------------------  
        /// <summary>
        /// Builds one audit line for each operation. Added reads only the new instruction and its
        /// row, Deleted only the old one, Changed both, and Moved the old instruction with both row
        /// indexes. Any other operation yields an empty string.
        /// </summary>
        protected override string GetPretreatmentAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper)
        {
            // The as-casts give null for objects that are not instructions, which would throw once
            // Function or Parameter is read in the matching case.
            PretreatmentInstrBaseType oldInstruction = entry.OldObject as PretreatmentInstrBaseType;
            PretreatmentInstrBaseType newInstruction = entry.NewObject as PretreatmentInstrBaseType;

            switch (entry.Operation)
            {
                case OperationEnum.Added:
                    // Each case maps the instruction's Function to its localized name through the
                    // mapper that belongs to the same side, old or new.
                    return String.Format(SamplerPretreatmentResources.AuditTrail_AddedPretreatmentinstruction, entry.NewRowIndex, newMapper.GetPretreatmentInstruction(newInstruction.Function), newInstruction.Parameter);
                case OperationEnum.Changed:
                    return String.Format(SamplerPretreatmentResources.AuditTrail_ChangedPretreatmentinstruction, entry.OldRowIndex, oldMapper.GetPretreatmentInstruction(oldInstruction.Function), oldInstruction.Parameter, entry.NewRowIndex, newMapper.GetPretreatmentInstruction(newInstruction.Function), newInstruction.Parameter); 
                case OperationEnum.Deleted:
                    return String.Format(SamplerPretreatmentResources.AuditTrail_DeletedPretreatmentinstruction, entry.OldRowIndex, oldMapper.GetPretreatmentInstruction(oldInstruction.Function), oldInstruction.Parameter);
                case OperationEnum.Moved:
                    return String.Format(SamplerPretreatmentResources.AuditTrail_MovedPretreatmentinstruction, oldInstruction.Parameter, oldMapper.GetPretreatmentInstruction(oldInstruction.Function), entry.OldRowIndex, entry.NewRowIndex);
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Gets localized name and attributes that control exporting the object in the Audit Trail
        /// </summary>
        /// <param name="propertyName">Property name in Backing Object</param>
        /// <param name="localizedName">Localized name</param>
        /// <param name="bExcludeFromReport">True if the property should NOT be exported to Audit Trail, false if the property should be exported to Audit Trail</param>
        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            // No property is ever excluded; the name shown is always the mapper's localized name
            // for the property.
            localizedName = this.m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
        }

        /// <summary>
        /// Gets localized name, localized value, and attributes that control exporting the object in the Audit Trail
        /// </summary>
        /// <param name="propertyName">Property name in Backing Object</param>
        /// <param name="value">Retrieved value of property in Backing Object, used when member values needs to be translated</param>
        /// <param name="formatString">Format string of the result</param>
        /// <param name="localizedName">Localized name</param>
        /// <param name="localizedValue">Localized value</param>
        /// <param name="bExcludeFromReport">True if the property should NOT be exported to Audit Trail, false if the property should be exported to Audit Trail</param>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            this.m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;

            // For the instruction function, the generic value text is replaced by the localized
            // instruction name. A value that is not a string reaches the mapper as null.
            if (propertyName == "PretreatmentInstruction_Function")
            {
                localizedValue = m_resourceMapper.GetPretreatmentInstruction(value as string);
            }
        }
        #endregion
    }
}

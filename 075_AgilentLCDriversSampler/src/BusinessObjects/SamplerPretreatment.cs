/*
 * Builds the sampler's pretreatment program and everything it needs to be edited and stored.
 * Static helpers build the option lists (a resource label paired with an enum or integer value)
 * for the instruction editors, adding or dropping entries by device capability.
 * GetFunctionMappings decides which instruction kinds are offered.
 * OnGetPretreatmentInstructionTypeFromSeralizer turns a stored instruction type into the matching
 * business type, which is the kind of Type the two OnCreateInstruction factories recognise. A
 * private configuration class creates SamplerPretreatment objects that hold a reference back to
 * it.
 */
using System.Collections.Generic;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using static Agilent.LCDrivers.LCBaseBO.PretreatmentPart;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using serializer = Agilent.LCDrivers.Sampler.Serializer;
using PRE = Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources;
using Type = System.Type;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Specialises the base pretreatment for the sampler. It adds no fields: the re-declared
    /// properties only narrow inherited references to sampler types, and the overrides supply the
    /// sampler's instruction catalogue, factories and serializer type mapping.
    /// </summary>
    public sealed class SamplerPretreatment : PretreatmentBaseType
    {
        #region Option positions
        /// <summary>
        /// Positions of the draw sources in the list GetSamplerDrawSourceEnumStringList gives:
        /// sample, location, seat, air, vial plus, sample plus, flush solvent, plug position.
        /// </summary>
        public enum SamplerDrawSourceEnumType
        {
            /// <summary>
            /// Members take the values 0 to 7 in declaration order, and each value is read as an
            /// index into the draw source list. Indexes 0 to 4 are always present; index 5 exists
            /// only on HipAls devices, and 6 and 7 only when the device is both HipAls and
            /// DualLoop. On any other device the list ends at index 4.
            /// </summary>
            Wasteposition,
            Location,
            Standardbottle,
            Compressedair,
            Secondaryneedlewash,
            Sample,
            Flushport,
            Transportposition
        }

        /// <summary>
        /// Positions of the speeds in the list GetSamplerSpeedEnumStringList gives: default,
        /// maximum, value, rinse.
        /// </summary>
        public enum SamplerSpeedEnumType
        {
            /// <summary>
            /// Values 0 to 3 index the speed list. Index 3 exists only on DualLoop devices, where
            /// the rinse entry is appended.
            /// </summary>
            Speed10,
            Speed50,
            Fixed,
            Speedoptimized
        }

        /// <summary>
        /// Positions of the offsets in the list GetSamplerOffsetEnumStringList gives: default, value.
        /// </summary>
        public enum SamplerOffsetEnumType
        {
            /// <summary>
            /// Values 0 and 1 index the offset list, whose two entries are returned
            /// unconditionally.
            /// </summary>
            None,
            UseOffset
        }
        #endregion

        #region Type specific
        /// <summary>
        /// Each re-declared property below only casts the value held by the base class, so the base
        /// stays the single owner. A base object of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new SamplerConfig Configuration { get { return (SamplerConfig)base.Configuration; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new SamplerPretreatment Root { get { return (SamplerPretreatment)base.Root; } }

        /// <summary>
        /// The limit and default companions are cast in the same way. A null base value passes
        /// through the cast as null, because casting a null reference does not throw.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new SamplerPretreatment LowerLimit { get { return (SamplerPretreatment)base.LowerLimit; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new SamplerPretreatment UpperLimit { get { return (SamplerPretreatment)base.UpperLimit; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new SamplerPretreatment FullDefault { get { return (SamplerPretreatment)base.FullDefault; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new SamplerPretreatment Default { get { return (SamplerPretreatment)base.Default; } }
        #endregion

        #region Enum related
        /// <summary>
        /// Three valve functions are always offered. The timed main-pass entry is appended only
        /// when the device is not DualLoop, so a dual-loop sampler gets three entries and any other
        /// sampler gets four.
        /// </summary>
        public static List<EnumerationValue> GetSamplerValveEnumStringList(SamplerDeviceCapabilityType deviceCapability)
        {
            List<EnumerationValue> result = new List<EnumerationValue>();
            result.Add(new EnumerationValue(PRE.String_Valve_Mainpass, ValveFuncEnum.ValveMainpass));
            result.Add(new EnumerationValue(PRE.String_Valve_MainStart, ValveFuncEnum.ValveMainpassStartPulse));
            result.Add(new EnumerationValue(PRE.String_Valve_Bypass, ValveFuncEnum.ValveBypass));
            if (!deviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                result.Add(new EnumerationValue(PRE.String_Valve_MainIn, ValveFuncEnum.ValveMainpassTime));
            }
            return result;
        }

        /// <summary>
        /// A fixed list of three needle functions matching NeedleFuncEnum: up, seat and into the
        /// vial.
        /// </summary>
        public static List<EnumerationValue> GetSamplerNeedleEnumStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(PRE.String_Needle_Up, NeedleFuncEnum.Needle_Up),
                new EnumerationValue(PRE.String_Needle_Seat, NeedleFuncEnum.Needle_Seat),
                new EnumerationValue(PRE.String_Needle_Into, NeedleFuncEnum.Needle_Vial)
            };
        }

        /// <summary>
        /// Two fixed entries pairing the open and closed labels with ExtContactsModeEnum values.
        /// </summary>
        public static List<EnumerationValue> GetSamplerContactsStateEnumStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(PRE.String_ContactsState_Open, ExtContactsModeEnum.ExtCont_Open),
                new EnumerationValue(PRE.String_ContactsState_Closed, ExtContactsModeEnum.ExtCont_Closed)
            };
        }

        /// <summary>
        /// The contacts are paired with plain integers 0 to 3 instead of an enum, so a selection
        /// yields the contact index itself, for example C gives 2.
        /// </summary>
        public static List<EnumerationValue> GetSamplerContactsEnumStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(PRE.String_Contacts_A, 0),
                new EnumerationValue(PRE.String_Contacts_B, 1),
                new EnumerationValue(PRE.String_Contacts_C, 2),
                new EnumerationValue(PRE.String_Contacts_D, 3)
            };
        }

        /// <summary>
        /// Two fixed entries; Offset_Defined is the value the instruction texts test before they
        /// show an offset value.
        /// </summary>
        public static List<EnumerationValue> GetSamplerOffsetEnumStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(PRE.String_Offset_Default, OffsetEnum.Offset_Default),
                new EnumerationValue(PRE.String_Offset_Value, OffsetEnum.Offset_Defined)
            };
        }

        /// <summary>
        /// Default, maximum and specified speed are always offered; rinse is appended only on
        /// DualLoop devices, giving four entries there and three elsewhere.
        /// </summary>
        public static List<EnumerationValue> GetSamplerSpeedEnumStringList(SamplerDeviceCapabilityType deviceCapability)
        {
            List<EnumerationValue> result = new List<EnumerationValue>();
            result.Add(new EnumerationValue(PRE.String_Speed_Default, SpeedModeEnum.Speed_Default));
            result.Add(new EnumerationValue(PRE.String_Speed_Maximum, SpeedModeEnum.Speed_Max));
            result.Add(new EnumerationValue(PRE.String_Speed_Value, SpeedModeEnum.Speed_Specified));
            if (deviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                result.Add(new EnumerationValue(PRE.String_Speed_Rinse, SpeedModeEnum.Speed_Rinse));
            }
            return result;
        }

        /// <summary>
        /// Three fixed volume modes: default, maximum and a specified value.
        /// </summary>
        public static List<EnumerationValue> GetSamplerAmountEnumStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(PRE.String_Amount_Default, VolumeModeEnum.Vol_Default),
                new EnumerationValue(PRE.String_Amount_Maximum, VolumeModeEnum.Vol_Max),
                new EnumerationValue(PRE.String_Amount_Value, VolumeModeEnum.Vol_Specified)
            };
        }

        /// <summary>
        /// Five sources are always offered, and the "sample plus" location-offset source is
        /// appended only on HipAls devices, giving six entries there.
        /// </summary>
        public static List<EnumerationValue> GetSamplerValveSourceEnumStringList(SamplerDeviceCapabilityType deviceCapability)
        {
            List<EnumerationValue> result = new List<EnumerationValue>();
            result.Add(new EnumerationValue(PRE.String_Source_Sample, ValveSourceEnum.Source_ActPos));
            result.Add(new EnumerationValue(PRE.String_Source_Location, ValveSourceEnum.Source_Location));
            result.Add(new EnumerationValue(PRE.String_Source_Seat, ValveSourceEnum.Source_Seat));
            result.Add(new EnumerationValue(PRE.String_Source_Air, ValveSourceEnum.Source_Air));
            result.Add(new EnumerationValue(PRE.String_Source_VialPlus, ValveSourceEnum.Source_ActPosPlusVial));
            if (deviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                result.Add(new EnumerationValue(PRE.String_Source_SamplePlus, ValveSourceEnum.Source_ActPosPlusLocationOffset));
            }
            return result;
        }

        /// <summary>
        /// DualLoop is checked only inside the HipAls branch. A HipAls dual-loop device gets 8
        /// entries, a HipAls device without DualLoop gets 6, and any device without HipAls gets 5,
        /// even when it is DualLoop.
        /// </summary>
        public static List<EnumerationValue> GetSamplerDrawSourceEnumStringList(SamplerDeviceCapabilityType deviceCapability)
        {
            List<EnumerationValue> result = new List<EnumerationValue>();
            result.Add(new EnumerationValue(PRE.String_Source_Sample, DrawSourceEnum.Source_ActPos));
            result.Add(new EnumerationValue(PRE.String_Source_Location, DrawSourceEnum.Source_Location));
            result.Add(new EnumerationValue(PRE.String_Source_Seat, DrawSourceEnum.Source_Seat));
            result.Add(new EnumerationValue(PRE.String_Source_Air, DrawSourceEnum.Source_Air));
            result.Add(new EnumerationValue(PRE.String_Source_VialPlus, DrawSourceEnum.Source_ActPosPlusVial));
            if (deviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                result.Add(new EnumerationValue(PRE.String_Source_SamplePlus, DrawSourceEnum.Source_ActPosPlusLocationOffset));
                if (deviceCapability.SupportedSamplerCapabilities.IsDualLoop)
                {
                    result.Add(new EnumerationValue(PRE.String_Source_Flush, DrawSourceEnum.Source_FlushSolvent));
                    result.Add(new EnumerationValue(PRE.String_Source_Plug, DrawSourceEnum.Source_PlugPos));
                }
            }
            return result;
        }

        /// <summary>
        /// The two branches do not overlap: an ALS device gets only seat and air (2 entries), while
        /// every other device gets six sources. Unlike the draw and valve lists, the "sample plus"
        /// entry here is not tied to HipAls.
        /// </summary>
        public static List<EnumerationValue> GetSamplerMixSourceEnumStringList(SamplerDeviceCapabilityType deviceCapability)
        {
            List<EnumerationValue> result = new List<EnumerationValue>();
            if (deviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                result.Add(new EnumerationValue(PRE.String_Source_Seat, MixSourceEnum.Source_Seat));
                result.Add(new EnumerationValue(PRE.String_Source_Air, MixSourceEnum.Source_Air));
            }
            else
            {
                result.Add(new EnumerationValue(PRE.String_Source_Sample, MixSourceEnum.Source_ActPos));
                result.Add(new EnumerationValue(PRE.String_Source_Location, MixSourceEnum.Source_Location));
                result.Add(new EnumerationValue(PRE.String_Source_Seat, MixSourceEnum.Source_Seat));
                result.Add(new EnumerationValue(PRE.String_Source_Air, MixSourceEnum.Source_Air));
                result.Add(new EnumerationValue(PRE.String_Source_VialPlus, MixSourceEnum.Source_ActPosPlusVial));
                result.Add(new EnumerationValue(PRE.String_Source_SamplePlus, MixSourceEnum.Source_ActPosPlusLocationOffset));
            }
            return result;
        }

        /// <summary>
        /// Takes the whole configuration because it needs FlexCubeInstalled as well as the
        /// capabilities. The base list has 3 entries, HipAls adds 2, and a missing flex cube adds
        /// the seat last; a HipAls device without a flex cube therefore gets 6 entries with the
        /// seat at index 5.
        /// </summary>
        public static List<EnumerationValue> GetSamplerEjectDestinationEnumStringList(SamplerConfig config)
        {
            List<EnumerationValue> result = new List<EnumerationValue>();
            result.Add(new EnumerationValue(PRE.String_Destination_Sample, EjectDestinationEnum.Dest_ActPos));
            result.Add(new EnumerationValue(PRE.String_Destination_Location, EjectDestinationEnum.Dest_Location));
            result.Add(new EnumerationValue(PRE.String_Destination_VialPlus, EjectDestinationEnum.Dest_ActPosPlusVial));

            if (config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                result.Add(new EnumerationValue(PRE.String_Destination_SamplePlus, EjectDestinationEnum.Dest_ActPosPlusLocationOffset));
                result.Add(new EnumerationValue(PRE.String_Destination_Waste, EjectDestinationEnum.Dest_Waste));
            }
            // Seat is offered as an eject destination only when no flex cube is installed.
            if (!config.FlexCubeInstalled)
            {
                result.Add(new EnumerationValue(PRE.String_Destination_Seat, EjectDestinationEnum.Dest_Seat));
            }
            return result;
        }

        /// <summary>
        /// Three destinations always; HipAls adds "sample plus" (4 entries), and HipAls together
        /// with DualLoop also adds seat and upmost (6 entries). A DualLoop device without HipAls
        /// stays at 3.
        /// </summary>
        public static List<EnumerationValue> GetSamplerNeedleDestinationEnumStringList(SamplerDeviceCapabilityType deviceCapability)
        {
            List<EnumerationValue> result = new List<EnumerationValue>();
            result.Add(new EnumerationValue(PRE.String_Destination_Sample, NeedleDestinationEnum.Dest_ActPos));
            result.Add(new EnumerationValue(PRE.String_Destination_Location, NeedleDestinationEnum.Dest_Location));
            result.Add(new EnumerationValue(PRE.String_Destination_VialPlus, NeedleDestinationEnum.Dest_ActPosPlusVial));
            if (deviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                result.Add(new EnumerationValue(PRE.String_Destination_SamplePlus, NeedleDestinationEnum.Dest_ActPosPlusLocationOffset));
                if (deviceCapability.SupportedSamplerCapabilities.IsDualLoop)
                {
                    result.Add(new EnumerationValue(PRE.String_Destination_Seat, NeedleDestinationEnum.Dest_Seat));
                    result.Add(new EnumerationValue(PRE.String_Destination_Upmost, NeedleDestinationEnum.Dest_Upmost));
                }
            }
            return result;
        }

        /// <summary>
        /// "As method" and location are always offered; the flush port is appended only on HipAls
        /// devices.
        /// </summary>
        public static List<EnumerationValue> GetSamplerNeedleWashDestinationEnumStringList(SamplerDeviceCapabilityType deviceCapability)
        {
            List<EnumerationValue> result = new List<EnumerationValue>();
            result.Add(new EnumerationValue(PRE.String_Destination_AsMethod, WashSourceEnum.WashSource_AsMethod));
            result.Add(new EnumerationValue(PRE.String_Destination_Location, WashSourceEnum.WashSource_Location));
            if (deviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                result.Add(new EnumerationValue(PRE.String_Destination_Flushport, WashSourceEnum.WashSource_FlushPort));
            }
            return result;
        }

        /// <summary>
        /// A subset of the remote-line list: it leaves out not-ready and prepare. The "ready" label
        /// is paired with RemoteLine_PowerOn here and in the list below.
        /// </summary>
        public static List<EnumerationValue> GetSamplerWaitForEnumStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(PRE.String_RemoteLine_Ready, RemoteLineEnum.RemoteLine_PowerOn),
                new EnumerationValue(PRE.String_RemoteLine_Start, RemoteLineEnum.RemoteLine_Start),
                new EnumerationValue(PRE.String_RemoteLine_StartRequest, RemoteLineEnum.RemoteLine_StartRequest),
                new EnumerationValue(PRE.String_RemoteLine_Stop, RemoteLineEnum.RemoteLine_Stop)
            };
        }

        /// <summary>
        /// The full set of six remote lines used by the remote instruction.
        /// </summary>
        public static List<EnumerationValue> GetSamplerRemoteLineEnumStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(PRE.String_RemoteLine_Ready, RemoteLineEnum.RemoteLine_PowerOn),
                new EnumerationValue(PRE.String_RemoteLine_NotReady, RemoteLineEnum.RemoteLine_NotReady),
                new EnumerationValue(PRE.String_RemoteLine_Start, RemoteLineEnum.RemoteLine_Start),
                new EnumerationValue(PRE.String_RemoteLine_Stop, RemoteLineEnum.RemoteLine_Stop),
                new EnumerationValue(PRE.String_RemoteLine_Prepare, RemoteLineEnum.RemoteLine_Prepare),
                new EnumerationValue(PRE.String_RemoteLine_StartRequest, RemoteLineEnum.RemoteLine_StartRequest)
            };
        }
        #endregion

        #region constructor
        /// <summary>
        /// Builds an empty pretreatment of the given data type; the configuration passed in is the
        /// object that created it, as in MyPretreatmentConfiguration below.
        /// </summary>
        public SamplerPretreatment(IPretreatmentConfiguration pretreatmentConfiguration, LCBaseBO.PretreatmentPart.DataType type)
            : base(pretreatmentConfiguration, type)
        {
        }

        /// <summary>
        /// Builds a pretreatment tied to its lower and upper limit, full default and default
        /// companions, which the base class receives unchanged.
        /// </summary>
        public SamplerPretreatment(IPretreatmentConfiguration pretreatmentConfiguration, SamplerPretreatment lower, SamplerPretreatment upper, SamplerPretreatment fullDefault, SamplerPretreatment defaultData)
            : base(pretreatmentConfiguration, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        /// <summary>
        /// Supplies the empty serializer root object that the base class fills when writing this
        /// program.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new serializer.SamplerPretreatment();
        }

        #region function mappings
        /// <summary>
        /// The instance form passes its own sampler configuration to the static overload, so both
        /// return the same list for the same device.
        /// </summary>
        public override List<PretreatmentFunctionMapping> GetFunctionMappings()
        {

            return GetFunctionMappings(this.Configuration);
        }

        /// <summary>
        /// Core instructions are appended unconditionally; Move, Output, ExtContacts,
        /// IncrementPosition and ResetPosition depend on the device and its configuration. The list
        /// order follows the order of the Add calls.
        /// </summary>
        public static List<PretreatmentFunctionMapping> GetFunctionMappings(SamplerConfig configuration)
        {
            List<PretreatmentFunctionMapping> mappings = new List<PretreatmentFunctionMapping>();

            mappings.Add(new PretreatmentFunctionMapping(typeof(InstructionDraw), PRE.PT_InstructionDraw));
            mappings.Add(new PretreatmentFunctionMapping(typeof(InstructionEject), PRE.PT_InstructionEject));
            mappings.Add(new PretreatmentFunctionMapping(typeof(InstructionMix), PRE.PT_InstructionMix));
            mappings.Add(new PretreatmentFunctionMapping(typeof(InstructionInject), PRE.PT_InstructionInject));

            // Move is offered only on ALS devices.
            if (configuration.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                mappings.Add(new PretreatmentFunctionMapping(typeof(InstructionMove), PRE.PT_InstructionMove));
            }

            mappings.Add(new PretreatmentFunctionMapping(typeof(InstructionWait), PRE.PT_InstructionWait));
            mappings.Add(new PretreatmentFunctionMapping(typeof(InstructionValve), PRE.PT_InstructionValve));
            mappings.Add(new PretreatmentFunctionMapping(typeof(InstructionNeedle), PRE.PT_InstructionNeedle));
            mappings.Add(new PretreatmentFunctionMapping(typeof(InstructionWash), PRE.PT_InstructionWash));
            mappings.Add(new PretreatmentFunctionMapping(typeof(InstructionRemote), PRE.PT_InstructionRemote));
            mappings.Add(new PretreatmentFunctionMapping(typeof(InstructionWaitFor), PRE.PT_InstructionWaitFor));
            mappings.Add(new PretreatmentFunctionMapping(typeof(InstructionRepeat), PRE.PT_InstructionRepeat));
            mappings.Add(new PretreatmentFunctionMapping(typeof(InstructionRepeatEnd), PRE.PT_InstructionRepeatEnd));
            mappings.Add(new PretreatmentFunctionMapping(typeof(InstructionComment), PRE.PT_InstructionComment));

            // All three conditions must hold for Output: board supported, board installed and BCD
            // usage set to injector program output. With the board supported and installed but
            // another BCD usage, only ExtContacts is added.
            if (configuration.DeviceCapability.SupportedSamplerCapabilities.IsExternalContactsBoardSupported)
            {
                if (configuration.IsExternalContactsBoardInstalled)
                {
                    if (configuration.BCDUsage == BCDUsageEnum.InjectorProgramOutput)
                    {
                        mappings.Add(new PretreatmentFunctionMapping(typeof(InstructionOutput), PRE.PT_InstructionOutput));
                    }

                    mappings.Add(new PretreatmentFunctionMapping(typeof(InstructionExtContacts), PRE.PT_InstructionExtContacts));
                }
            }

            // The position increment and reset instructions are offered only on DualLoop devices.
            if (configuration.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                mappings.Add(new PretreatmentFunctionMapping(typeof(InstructionIncrementPosition), PRE.PT_InstructionIncrementPosition));
                mappings.Add(new PretreatmentFunctionMapping(typeof(InstructionResetPosition), PRE.PT_InstructionResetPosition));
            }

            return mappings;
        }
        #endregion

        /// <summary>
        /// Factory for instructions built from limit and default templates. Each branch casts the
        /// four templates to the same concrete type as t, so a template of another type throws
        /// InvalidCastException. For InstructionNeedle the templates must be non-null, because its
        /// constructor reads their nested SamplerPosition and Offset. Types not listed here go to
        /// the base class.
        /// </summary>
        protected override PretreatmentInstrBaseType OnCreateInstruction(Type t, PretreatmentBaseType root, PretreatmentInstrBaseType lower, PretreatmentInstrBaseType upper, PretreatmentInstrBaseType fullDefault, PretreatmentInstrBaseType defaultData)
        {
            if (t == typeof(InstructionDraw)) return new InstructionDraw((SamplerPretreatment)root, (InstructionDraw)lower, (InstructionDraw)upper, (InstructionDraw)fullDefault, (InstructionDraw)defaultData);
            if (t == typeof(InstructionEject)) return new InstructionEject((SamplerPretreatment)root, (InstructionEject)lower, (InstructionEject)upper, (InstructionEject)fullDefault, (InstructionEject)defaultData);
            if (t == typeof(InstructionMix)) return new InstructionMix((SamplerPretreatment)root, (InstructionMix)lower, (InstructionMix)upper, (InstructionMix)fullDefault, (InstructionMix)defaultData);
            if (t == typeof(InstructionInject)) return new InstructionInject((SamplerPretreatment)root, (InstructionInject)lower, (InstructionInject)upper, (InstructionInject)fullDefault, (InstructionInject)defaultData);
            // This factory has no capability checks, so it also builds types that
            // GetFunctionMappings leaves out for the current device, such as Move on a non-ALS
            // device.
            if (t == typeof(InstructionMove)) return new InstructionMove((SamplerPretreatment)root, (InstructionMove)lower, (InstructionMove)upper, (InstructionMove)fullDefault, (InstructionMove)defaultData);
            if (t == typeof(InstructionWait)) return new InstructionWait((SamplerPretreatment)root, (InstructionWait)lower, (InstructionWait)upper, (InstructionWait)fullDefault, (InstructionWait)defaultData);
            if (t == typeof(InstructionValve)) return new InstructionValve((SamplerPretreatment)root, (InstructionValve)lower, (InstructionValve)upper, (InstructionValve)fullDefault, (InstructionValve)defaultData);
            if (t == typeof(InstructionNeedle)) return new InstructionNeedle((SamplerPretreatment)root, (InstructionNeedle)lower, (InstructionNeedle)upper, (InstructionNeedle)fullDefault, (InstructionNeedle)defaultData);
            if (t == typeof(InstructionWash)) return new InstructionWash((SamplerPretreatment)root, (InstructionWash)lower, (InstructionWash)upper, (InstructionWash)fullDefault, (InstructionWash)defaultData);
            if (t == typeof(InstructionRemote)) return new InstructionRemote((SamplerPretreatment)root, (InstructionRemote)lower, (InstructionRemote)upper, (InstructionRemote)fullDefault, (InstructionRemote)defaultData);
            if (t == typeof(InstructionWaitFor)) return new InstructionWaitFor((SamplerPretreatment)root, (InstructionWaitFor)lower, (InstructionWaitFor)upper, (InstructionWaitFor)fullDefault, (InstructionWaitFor)defaultData);
            if (t == typeof(InstructionRepeat)) return new InstructionRepeat((SamplerPretreatment)root, (InstructionRepeat)lower, (InstructionRepeat)upper, (InstructionRepeat)fullDefault, (InstructionRepeat)defaultData);
            if (t == typeof(InstructionRepeatEnd)) return new InstructionRepeatEnd((SamplerPretreatment)root, (InstructionRepeatEnd)lower, (InstructionRepeatEnd)upper, (InstructionRepeatEnd)fullDefault, (InstructionRepeatEnd)defaultData);
            if (t == typeof(InstructionComment)) return new InstructionComment((SamplerPretreatment)root, (InstructionComment)lower, (InstructionComment)upper, (InstructionComment)fullDefault, (InstructionComment)defaultData);
            if (t == typeof(InstructionOutput)) return new InstructionOutput((SamplerPretreatment)root, (InstructionOutput)lower, (InstructionOutput)upper, (InstructionOutput)fullDefault, (InstructionOutput)defaultData);
            if (t == typeof(InstructionExtContacts)) return new InstructionExtContacts((SamplerPretreatment)root, (InstructionExtContacts)lower, (InstructionExtContacts)upper, (InstructionExtContacts)fullDefault, (InstructionExtContacts)defaultData);
            if (t == typeof(InstructionIncrementPosition)) return new InstructionIncrementPosition((SamplerPretreatment)root, (InstructionIncrementPosition)lower, (InstructionIncrementPosition)upper, (InstructionIncrementPosition)fullDefault, (InstructionIncrementPosition)defaultData);
            if (t == typeof(InstructionResetPosition)) return new InstructionResetPosition((SamplerPretreatment)root, (InstructionResetPosition)lower, (InstructionResetPosition)upper, (InstructionResetPosition)fullDefault, (InstructionResetPosition)defaultData);

            return base.OnCreateInstruction(t, root, lower, upper, fullDefault, defaultData);
        }

        /// <summary>
        /// Factory for a fresh instruction of one data type. It covers the same eighteen types as
        /// the template factory above, and any other type goes to the base class.
        /// </summary>
        protected override PretreatmentInstrBaseType OnCreateInstruction(Type t, PretreatmentBaseType root, LCBaseBO.PretreatmentPart.DataType type)
        {
            if (t == typeof (InstructionDraw)) return new InstructionDraw((SamplerPretreatment)root, type);
            if (t == typeof (InstructionEject)) return new InstructionEject((SamplerPretreatment)root, type);
            if (t == typeof (InstructionMix)) return new InstructionMix((SamplerPretreatment)root, type);
            if (t == typeof (InstructionInject)) return new InstructionInject((SamplerPretreatment)root, type);
            if (t == typeof (InstructionMove)) return new InstructionMove((SamplerPretreatment)root, type);
            if (t == typeof (InstructionWait)) return new InstructionWait((SamplerPretreatment)root, type);
            if (t == typeof (InstructionValve)) return new InstructionValve((SamplerPretreatment)root, type);
            if (t == typeof (InstructionNeedle)) return new InstructionNeedle((SamplerPretreatment)root, type);
            if (t == typeof (InstructionWash)) return new InstructionWash((SamplerPretreatment)root, type);
            if (t == typeof (InstructionRemote)) return new InstructionRemote((SamplerPretreatment)root, type);
            if (t == typeof (InstructionWaitFor)) return new InstructionWaitFor((SamplerPretreatment)root, type);
            if (t == typeof (InstructionRepeat)) return new InstructionRepeat((SamplerPretreatment)root, type);
            if (t == typeof (InstructionRepeatEnd)) return new InstructionRepeatEnd((SamplerPretreatment)root, type);
            if (t == typeof (InstructionComment)) return new InstructionComment((SamplerPretreatment)root, type);
            if (t == typeof (InstructionOutput)) return new InstructionOutput((SamplerPretreatment)root, type);
            if (t == typeof (InstructionExtContacts)) return new InstructionExtContacts((SamplerPretreatment)root, type);
            if (t == typeof (InstructionIncrementPosition)) return new InstructionIncrementPosition((SamplerPretreatment)root, type);
            if (t == typeof (InstructionResetPosition)) return new InstructionResetPosition((SamplerPretreatment)root, type);

            return base.OnCreateInstruction(t, root, type);
        }

        /// <summary>
        /// Maps each stored instruction type one-to-one to the business type of the same name, and
        /// the result is what the factories above test against. A serializer type that is not
        /// listed is resolved by the base class.
        /// </summary>
        protected override Type OnGetPretreatmentInstructionTypeFromSeralizer(Type serializerInstructionType)
        {
            if (serializerInstructionType == typeof(serializer.InstructionDraw)) return typeof(InstructionDraw);
            if (serializerInstructionType == typeof(serializer.InstructionEject)) return typeof(InstructionEject);
            if (serializerInstructionType == typeof(serializer.InstructionMix)) return typeof(InstructionMix);
            if (serializerInstructionType == typeof(serializer.InstructionInject)) return typeof(InstructionInject);
            if (serializerInstructionType == typeof(serializer.InstructionMove)) return typeof(InstructionMove);
            if (serializerInstructionType == typeof(serializer.InstructionWait)) return typeof(InstructionWait);
            if (serializerInstructionType == typeof(serializer.InstructionValve)) return typeof(InstructionValve);
            if (serializerInstructionType == typeof(serializer.InstructionNeedle)) return typeof(InstructionNeedle);
            if (serializerInstructionType == typeof(serializer.InstructionWash)) return typeof(InstructionWash);
            if (serializerInstructionType == typeof(serializer.InstructionRemote)) return typeof(InstructionRemote);
            if (serializerInstructionType == typeof(serializer.InstructionWaitFor)) return typeof(InstructionWaitFor);
            if (serializerInstructionType == typeof(serializer.InstructionRepeat)) return typeof(InstructionRepeat);
            if (serializerInstructionType == typeof(serializer.InstructionRepeatEnd)) return typeof(InstructionRepeatEnd);
            if (serializerInstructionType == typeof(serializer.InstructionComment)) return typeof(InstructionComment);
            if (serializerInstructionType == typeof(serializer.InstructionOutput)) return typeof(InstructionOutput);
            if (serializerInstructionType == typeof(serializer.InstructionExtContacts)) return typeof(InstructionExtContacts);
            if (serializerInstructionType == typeof(serializer.InstructionIncrementPosition)) return typeof(InstructionIncrementPosition);
            if (serializerInstructionType == typeof(serializer.InstructionResetPosition)) return typeof(InstructionResetPosition);

            return base.OnGetPretreatmentInstructionTypeFromSeralizer(serializerInstructionType);
        }

        /// <summary>
        /// Entry point used to build the configuration object that SamplerPretreatment's
        /// constructors expect; the caller supplies the access object and device configuration that
        /// the base class receives.
        /// </summary>
        internal static IPretreatmentConfiguration CreatePretreatmentConfiguration(ITemporaryPretreatmentBOAccess boAccess, ConfigBaseType config)
        {
            return new MyPretreatmentConfiguration(boAccess, config);
        }

        #region Helper class for memory configuration

        /// <summary>
        /// Configuration that creates sampler pretreatments. Both overloads pass this instance as
        /// the pretreatment's configuration, so every pretreatment it creates refers back to it.
        /// </summary>
        private class MyPretreatmentConfiguration : PretreatmentConfigurationBase
        {
            public MyPretreatmentConfiguration(ITemporaryPretreatmentBOAccess boAccess, ConfigBaseType config) : base(boAccess,config)
            {
            }

            protected override PretreatmentBaseType CreatePretreatment(LCBaseBO.PretreatmentPart.DataType type)
            {
                return new SamplerPretreatment(this, type);
            }

            protected override PretreatmentBaseType CreatePretreatment(PretreatmentBaseType lower, PretreatmentBaseType upper, PretreatmentBaseType fullDefault, PretreatmentBaseType defaultData)
            {
                // The four companions are cast to SamplerPretreatment; a companion of any other
                // pretreatment type throws InvalidCastException here, before the constructor runs.
                return new SamplerPretreatment(this, (SamplerPretreatment) lower, (SamplerPretreatment) upper, (SamplerPretreatment) fullDefault, (SamplerPretreatment) defaultData);
            }
        }
        #endregion
    }
}

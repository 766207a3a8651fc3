/*
 * Holds one pump method: its flow, pressure limits, stroke, compressibility, solvent composition
 * and optional settings such as mixer, purge, QuickMix and emulation, each exposed for data
 * binding with a matching "Specified" flag. The "Specified" flags are derived from the pump
 * configuration: UpdateConfigBackingFields copies capability values into private properties, and
 * their setters recompute the dependent flags only when a value changes. Separate validity fields
 * record whether the method actually holds a value for each optional setting. Those fields are set
 * when reading the serialized method or copying another method, checked against the flags in
 * OnIsConsistentWithConfig, and reconciled in OnAdaptToConfig. The remaining code converts to and
 * from the serializer object, builds emulated variants of the method through an external emulation
 * model, and merges imported solvent blending tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using LsdmSe = Agilent.LCSystem.Emulation.Model_r1;
using Agilent.LCDrivers.Pump.Serializer;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    //When editing this code please take not of the update statements
    public sealed class PumpMethod : LCMethodBaseType, IPumpMethod
    {
        /// <summary>
        /// Backing list for SolventComposition. It is a field initializer, so it exists before the
        /// base constructor runs and before either constructor registers it as a nested list.
        /// Callers inside the class edit it through InnerList. Interface callers only receive the
        /// read-only wrapper.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<MethodSolventElementType, IMethodSolventElement> m_solventComposition = new BindingListWithReadOnlyInterface<MethodSolventElementType, IMethodSolventElement>();
        #region constructors

        /// <summary>
        /// Builds a method of a single data kind, such as a limit or default set, with no link to
        /// reference methods. MyMethodConfiguration.CreateMethod(type) calls it. Every nested
        /// object is created first, then registered, and only then is Init run. Init reads QuickMix
        /// and EmulationMode, so it needs them to exist.
        /// </summary>
        private PumpMethod(
            IMethodConfiguration configuration,
            MethodPart.DataType type
            ) : base(configuration, type)
        {
            // Each nested settings object gets this method as its owner and the same data kind, so
            // it matches the owner's role.
            m_strokeA = new MinimumStrokeType(this, type);
            m_strokeB = new MinimumStrokeType(this, type);
            m_compressA = new CompressibilityType(this, type);
            m_compressB = new CompressibilityType(this, type);
            m_columnFlowReadyCondition = new ColumnFlowReadyConditionType(this, type);
            m_methodFlowSensorSolventCalibration = new MethodFlowSensorSolventCalibrationDefinitionType(this, type);
            m_emulationMode = new EmulationModeType(this, type);
            m_AutomaticPurge = new AutomaticPurgeType(this, type);
            m_mixerSelection = new MixerSelectionType(this, type);
            m_quickMix = new QuickMix(this, type);
            // Registration hands the nested objects to the base class. Registration happens after
            // all construction, so no half-built object is registered. Both constructors register
            // in the same order.
            RegisterNestedObject(m_strokeA);
            RegisterNestedObject(m_strokeB);
            RegisterNestedObject(m_compressA);
            RegisterNestedObject(m_compressB);
            RegisterNestedObject(m_columnFlowReadyCondition);
            RegisterNestedObject(m_emulationMode);
            RegisterNestedObjectList(m_solventComposition);
            RegisterNestedObject(m_methodFlowSensorSolventCalibration);
            RegisterNestedObject(m_AutomaticPurge);
            RegisterNestedObject(m_mixerSelection);
            RegisterNestedObject(m_quickMix);

            // Init has to run last. The Specified updates and the value helpers read configuration
            // through Root and touch the nested objects created above.
            Init();
        }

        /// <summary>
        /// Builds a working method linked to four reference methods: lower limit, upper limit, full
        /// default and default. Each nested object is paired with its counterpart in those four, so
        /// all four must be fully built PumpMethod instances whose nested objects exist.
        /// GenerateEmulationMethod also uses this constructor to create a copy that shares this
        /// method's references.
        /// </summary>
        internal PumpMethod(
            IMethodConfiguration configuration,
            PumpMethod lower,
            PumpMethod upper,
            PumpMethod fullDefault,
            PumpMethod defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData)
        {
            // Each nested object receives the matching nested object of every reference method, in
            // the order lower, upper, full default, default, which is the order the constructor
            // takes its arguments.
            m_strokeA = new MinimumStrokeType(this, lower.StrokeA, upper.StrokeA, fullDefault.StrokeA, defaultData.StrokeA);
            m_strokeB = new MinimumStrokeType(this, lower.StrokeB, upper.StrokeB, fullDefault.StrokeB, defaultData.StrokeB);
            m_compressA = new CompressibilityType(this, lower.CompressA, upper.CompressA, fullDefault.CompressA, defaultData.CompressA);
            m_compressB = new CompressibilityType(this, lower.CompressB, upper.CompressB, fullDefault.CompressB, defaultData.CompressB);
            m_columnFlowReadyCondition = new ColumnFlowReadyConditionType(this, lower.ColumnFlowReadyCondition, upper.ColumnFlowReadyCondition, fullDefault.ColumnFlowReadyCondition, defaultData.ColumnFlowReadyCondition);
            m_methodFlowSensorSolventCalibration = new MethodFlowSensorSolventCalibrationDefinitionType(this, lower.FlowSensorSolventCalibration, upper.FlowSensorSolventCalibration, fullDefault.FlowSensorSolventCalibration, defaultData.FlowSensorSolventCalibration);
            m_emulationMode = new EmulationModeType(this, lower.EmulationMode, upper.EmulationMode, fullDefault.EmulationMode, defaultData.EmulationMode);
            m_AutomaticPurge = new AutomaticPurgeType(this, lower.AutomaticPurge, upper.AutomaticPurge, fullDefault.AutomaticPurge, defaultData.AutomaticPurge);
            m_mixerSelection = new MixerSelectionType(this, lower.MixerSelection, upper.MixerSelection, fullDefault.MixerSelection, defaultData.MixerSelection);
            m_quickMix = new QuickMix(this, lower.QuickMix, upper.QuickMix, fullDefault.QuickMix, defaultData.QuickMix);

            RegisterNestedObject(m_strokeA);
            RegisterNestedObject(m_strokeB);
            RegisterNestedObject(m_compressA);
            RegisterNestedObject(m_compressB);
            RegisterNestedObject(m_columnFlowReadyCondition);
            RegisterNestedObject(m_emulationMode);
            RegisterNestedObjectList(m_solventComposition);
            RegisterNestedObject(m_methodFlowSensorSolventCalibration);
            RegisterNestedObject(m_AutomaticPurge);
            RegisterNestedObject(m_mixerSelection);
            RegisterNestedObject(m_quickMix);

            // Same Init as the single-kind constructor, so both paths start with identical derived
            // flags and helpers.
            Init();
        }
        #endregion

        #region Error-logged enum conversions

        /// <summary>
        /// Converts the serialized primary channel into the business enum. Every named member maps
        /// one to one. Any other value, such as an out-of-range number cast to the enum, throws
        /// ArgumentException naming the value. OnCopyFromSerializer calls this even on the
        /// full-method path where PrimaryChannelSpecified may be false, so the serialized field
        /// must still hold a valid member.
        /// </summary>
        private static PrimaryChannelEnum MapPrimaryChannel(Serializer.PrimaryChannelEnum src)
        {
            switch (src)
            {
                case Serializer.PrimaryChannelEnum.Automatic:
                    return PrimaryChannelEnum.Automatic;
                case Serializer.PrimaryChannelEnum.ChannelA:
                    return PrimaryChannelEnum.ChannelA;
                case Serializer.PrimaryChannelEnum.ChannelB:
                    return PrimaryChannelEnum.ChannelB;
                case Serializer.PrimaryChannelEnum.ChannelC:
                    return PrimaryChannelEnum.ChannelC;
                case Serializer.PrimaryChannelEnum.ChannelD:
                    return PrimaryChannelEnum.ChannelD;
                default:
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", src));
            }
        }

        /// <summary>
        /// Reverse of the mapping above, used by OnCopyToSerializer. It throws ArgumentException
        /// for any value outside the five known channels.
        /// </summary>
        private static Serializer.PrimaryChannelEnum MapPrimaryChannel(PrimaryChannelEnum src)
        {
            switch (src)
            {
                case PrimaryChannelEnum.Automatic:
                    return Serializer.PrimaryChannelEnum.Automatic;
                case PrimaryChannelEnum.ChannelA:
                    return Serializer.PrimaryChannelEnum.ChannelA;
                case PrimaryChannelEnum.ChannelB:
                    return Serializer.PrimaryChannelEnum.ChannelB;
                case PrimaryChannelEnum.ChannelC:
                    return Serializer.PrimaryChannelEnum.ChannelC;
                case PrimaryChannelEnum.ChannelD:
                    return Serializer.PrimaryChannelEnum.ChannelD;
                default:
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", src));
            }
        }
        /// <summary>
        /// Two-way mapping for stroke mode follows. Only Synchronized and NotSynchronized are
        /// accepted in either direction; anything else throws ArgumentException.
        /// </summary>
        private static StrokeModeEnum MapStrokeMode(Serializer.StrokeModeEnum src)
        {
            switch (src)
            {
                case Serializer.StrokeModeEnum.Synchronized:
                    return StrokeModeEnum.Synchronized;
                case Serializer.StrokeModeEnum.NotSynchronized:
                    return StrokeModeEnum.NotSynchronized;
                default:
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", src));
            }
        }

        private static Serializer.StrokeModeEnum MapStrokeMode(StrokeModeEnum src)
        {
            switch (src)
            {
                case StrokeModeEnum.Synchronized:
                    return Serializer.StrokeModeEnum.Synchronized;
                case StrokeModeEnum.NotSynchronized:
                    return Serializer.StrokeModeEnum.NotSynchronized;
                default:
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", src));
            }
        }
        /// <summary>
        /// Two-way mapping for operation mode: only Micro_Mode and Normal_Mode are accepted, and
        /// any other value throws ArgumentException with the value's text.
        /// </summary>
        private static OperationModeEnum MapOperationMode(Serializer.OperationModeEnum src)
        {
            switch (src)
            {
                case Serializer.OperationModeEnum.Micro_Mode:
                    return OperationModeEnum.Micro_Mode;
                case Serializer.OperationModeEnum.Normal_Mode:
                    return OperationModeEnum.Normal_Mode;
                default:
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", src.ToString()));
            }
        }
        private static Serializer.OperationModeEnum MapOperationMode(OperationModeEnum src)
        {
            switch (src)
            {
                case OperationModeEnum.Micro_Mode:
                    return Serializer.OperationModeEnum.Micro_Mode;
                case OperationModeEnum.Normal_Mode:
                    return Serializer.OperationModeEnum.Normal_Mode;
                default:
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", src.ToString()));
            }
        }
        /// <summary>
        /// Two-way mapping for the fast composition change setting: only the On and Off members are
        /// accepted, and any other value throws ArgumentException.
        /// </summary>
        private static FastCompositionChangeEnum MapFastCompositionChange(Serializer.FastCompositionChangeEnum src)
        {
            switch (src)
            {
                case Serializer.FastCompositionChangeEnum.FastCompositionChange_On:
                    return FastCompositionChangeEnum.FastCompositionChange_On;
                case Serializer.FastCompositionChangeEnum.FastCompositionChange_Off:
                    return FastCompositionChangeEnum.FastCompositionChange_Off;
                default:
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", src.ToString()));
            }
        }

        private static Serializer.FastCompositionChangeEnum MapFastCompositionChange(FastCompositionChangeEnum src)
        {
            switch (src)
            {
                case FastCompositionChangeEnum.FastCompositionChange_On:
                    return Serializer.FastCompositionChangeEnum.FastCompositionChange_On;
                case FastCompositionChangeEnum.FastCompositionChange_Off:
                    return Serializer.FastCompositionChangeEnum.FastCompositionChange_Off;
                default:
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", src.ToString()));
            }
        }
        #endregion

        #region support backing fields
        /// <summary>
        /// Kept only on this object. OnCopyToSerializer and OnCopyFromSerializer transfer it, but
        /// it has no validity field and no Specified flag.
        /// </summary>
        private bool m_useSolventTypes;
        /// <summary>
        /// The fields ending in "Valid" record whether the method really holds a value for an
        /// optional setting. OnCopyFromSerializer sets them from whether the serialized data
        /// carried the item. OnCopyFrom copies them, and OnAdaptToConfig reconciles them with the
        /// configuration-derived Specified flags.
        /// </summary>
        private bool m_strokeAValid;
        private StrokeModeEnum m_strokeMode;
        private bool m_strokeModeValid;
        private readonly MinimumStrokeType m_strokeA;
        private readonly MinimumStrokeType m_strokeB;
        private bool m_strokeBValid;
        private readonly CompressibilityType m_compressA;
        private readonly CompressibilityType m_compressB;
        private bool m_compressBValid;
        /// <summary>
        /// Value helpers for the pressure limits, flow and primary flow. Init creates them, and the
        /// public properties read and write through them. OnConfigChange calls them, so it relies
        /// on Init having run.
        /// </summary>
        private PressureValueHelperBar m_lowPressureLimitHelper;
        private PressureValueHelperBar m_highPressureLimitHelper;
        private double m_maximumFlowRamp;
        private PrimaryChannelEnum m_primaryChannel;
        private bool m_primaryChannelValid;
        private double m_flowRampDown;
        private bool m_flowRampDownValid;
        private MixerTypeEnum m_expectedMixerType;
        private bool m_expectedMixerTypeValid;

        private OperationModeEnum m_operationMode;
        private bool m_operationModeValid;

        private readonly ColumnFlowReadyConditionType m_columnFlowReadyCondition;
        private bool m_columnFlowReadyConditionValid;

        private bool m_primaryFlowRateValid;
        private FlowValueHelperMl m_flowHelper;
        private PrimaryFlowValueHelper m_primaryFlowHelper;

        private FastCompositionChangeEnum m_fastCompositionChange;
        private bool m_fastCompositionChangeValid;

        /// <summary>
        /// Identifier of a predefined primary flow volume, or empty. Setting it, through
        /// OnPropertyChanged, can overwrite PrimaryFlowRate with the matching predefined value.
        /// </summary>
        private string m_selectedPrimaryFlowVolumeIdentifier;

        private readonly MethodFlowSensorSolventCalibrationDefinitionType m_methodFlowSensorSolventCalibration;
        private bool m_methodFlowSensorSolventCalibrationValid;
        private readonly EmulationModeType m_emulationMode;
        private bool m_emulationModeValid;

        /// <summary>
        /// Bound to the UI. Init seeds it directly from the installed mixer's custom string without
        /// a change notification. UpdateCustomMixerTypeSpecified refreshes it through the property
        /// when the custom mixer applies.
        /// </summary>
        private string m_customMixerType;

        private readonly AutomaticPurgeType m_AutomaticPurge;
        private bool m_automaticPurgeValid;

        private readonly MixerSelectionType m_mixerSelection;
        private bool m_mixerSelectionValid;

        private bool m_quickMixValid;
        private readonly QuickMix m_quickMix;

        #region derived from configuration data
        /// <summary>
        /// Copies of device capability values, written only by UpdateConfigBackingFields through
        /// the private properties below. A change to any of them triggers the recomputation of the
        /// Specified flags that depend on it.
        /// </summary>
        private bool m_isStrokeSynchronizationSupported;
        private bool m_isStrokeSupported;
        private int m_numberOfStrokeSettingsSupported;
        private int m_numberOfCompressibilitySettingsSupported;
        private int m_numberOfPumpChannels;
        private int m_numberOfDriveAssemblies;
        private bool m_isFlowRampDownSettingSupported;
        private bool m_isPrepFlowRampDownSettingSupported;
        private bool m_isAutomaticPurgeSupported;
        private int m_numberOfSupportedMixerTypes;
        private bool m_isOperationModeSelectionSupported; 
        private bool m_isPrimaryFlowRateSettingSupported;
        private bool m_isFastCompositionChangeSupported;
        private bool m_isColumnFlowReadyConditionChangeSupported;
        private bool m_isMethodFlowSensorSolventCalibrationSupported;
        #endregion

        #region support strings
        /// <summary>
        /// Display metadata for the two ramp values. Unlike the flow and pressure metadata, these
        /// are plain stored strings, not helper-backed.
        /// </summary>
        private string m_maximumFlowRampUnit;
        private string m_maximumFlowRampFormatString;
        private string m_maximumFlowRampInputMask;
        private string m_flowRampDownFormatString;
        private string m_flowRampDownInputMask;
        private string m_flowRampDownUnit;

        #endregion
        /// <summary>
        /// Services fetched once from Configuration.ServiceProvider on first use and cached for the
        /// object's lifetime.
        /// </summary>
        private ISolventTypeDefinitionsService m_solventTypeDefinitionService;
        private IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionService;
        private IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;
        #endregion

        #region derived
        /// <summary>
        /// Derived "Specified" flags: whether the current configuration makes each setting
        /// applicable. Their private setters raise property change only when the value flips.
        /// </summary>
        private bool m_strokeModeSpecified;
        private bool m_strokeASpecified;
        private bool m_strokeBSpecified;
        private bool m_compressBSpecified;
        private bool m_primaryChannelSpecified;
        private bool m_flowRampDownSpecified;
        private bool m_AutomaticPurgeSpecified;
        private bool m_expectedMixerTypeSpecified;
        private bool m_operationModeSpecified;

        private bool m_primaryFlowRateSpecified;
        private bool m_fastCompositionChangeSpecified;

        /// <summary>
        /// The "ChangePossible" flags combine capability support with the current operation mode.
        /// They are recomputed whenever OperationMode or the matching capability changes, and again
        /// on config change.
        /// </summary>
        private bool m_isColumnFlowReadyConditionChangePossible;
        private bool m_columnFlowReadyConditionSpecified;
        private bool m_selectedPrimaryFlowVolumeIdentifierSpecified;

        private bool m_isPrimaryFlowRateChangePossible;
        private bool m_methodFlowSensorSolventCalibrationSpecified;

        private bool m_emulationModeSpecified;
        private bool m_customMixerTypeSpecified;

        private bool m_mixerSelectionSpecified;
        private bool m_quickMixSpecified;
        private bool m_solventCompositionSpecified;
        private bool m_isFastCompositionChangePossible;

        /// <summary>
        /// Hint text shown beside the fast composition change setting. It is empty whenever such a
        /// change is not possible.
        /// </summary>
        private string m_fastCompositionChangeHint_DisplayValue;

        private bool m_isPrimaryChannelSupported;
        #endregion

        #region public properties

        #region Static methods
        /// <summary>
        /// Display list for the compressibility mode selector: a value-set entry and a
        /// no-compensation entry, in that order.
        /// </summary>
        public static List<EnumerationValue> GetCompressibilityModeEnumStringList()
        {
            List<EnumerationValue> resultList = new List<EnumerationValue>();
            resultList.Add(new EnumerationValue(PumpMethodResources.String_CompressibilityMode_Value, CompressibilityModeEnum.CompressibilityValueSet));
            resultList.Add(new EnumerationValue(PumpMethodResources.String_CompressibilityMode_NoCompensation, CompressibilityModeEnum.NoCompensation));
            return resultList;
        }

        /// <summary>
        /// Display list for the automatic purge selector: a value-set entry followed by the
        /// no-purge entry.
        /// </summary>
        public static List<EnumerationValue> GetAutomaticPurgeModeEnumStringList()
        {
            List<EnumerationValue> resultList = new List<EnumerationValue>();
            resultList.Add(new EnumerationValue(PumpMethodResources.String_AutomaticPurge_Value,
              AutomaticPurgeModeEnum.AutomaticPurgeValueSet));
            resultList.Add(new EnumerationValue(PumpMethodResources.String_AutomaticPurge_NoAutomaticPurge, AutomaticPurgeModeEnum.NoAutomaticPurge));
            return resultList;
        }

        /// <summary>
        /// Always starts with Automatic, then adds channels A to D up to the given count. For
        /// example, 2 gives Automatic, A and B. A count of 0 or below yields Automatic only, and
        /// anything above 4 still stops at D.
        /// </summary>
        public static List<EnumerationValue> GetPrimaryChannelEnumStringList(int numberOfSolventChannels)
        {
            List<EnumerationValue> enumList = new List<EnumerationValue>();

            enumList.Add(new EnumerationValue(PumpMethodResources.String_PrimaryChannel_Automatic, PrimaryChannelEnum.Automatic));
            if (numberOfSolventChannels >= 1)
            {
                enumList.Add(new EnumerationValue(PumpMethodResources.String_PrimaryChannel_ChannelA, PrimaryChannelEnum.ChannelA));
            }
            if (numberOfSolventChannels >= 2)
            {
                enumList.Add(new EnumerationValue(PumpMethodResources.String_PrimaryChannel_ChannelB, PrimaryChannelEnum.ChannelB));
            }
            if (numberOfSolventChannels >= 3)
            {
                enumList.Add(new EnumerationValue(PumpMethodResources.String_PrimaryChannel_ChannelC, PrimaryChannelEnum.ChannelC));
            }
            if (numberOfSolventChannels >= 4)
            {
                enumList.Add(new EnumerationValue(PumpMethodResources.String_PrimaryChannel_ChannelD, PrimaryChannelEnum.ChannelD));
            }

            return enumList;
        }

        /// <summary>
        /// The stroke selector is keyed by a bool: true stands for the automatic stroke entry and
        /// false for an explicit value.
        /// </summary>
        public static List<EnumerationValue> GetAutomaticStrokeValueStringList()
        {
            List<EnumerationValue> resultList = new List<EnumerationValue>();
            resultList.Add(new EnumerationValue(PumpMethodResources.String_StrokeAutomatic, true));
            resultList.Add(new EnumerationValue(PumpMethodResources.String_Stroke_Value, false));
            return resultList;
        }

        /// <summary>
        /// Seal wash selector entries, in the order off, single wash, periodic wash.
        /// </summary>
        public static List<EnumerationValue> GetSealWashModeEnumStringList()
        {
            List<EnumerationValue> resultList = new List<EnumerationValue>();
            resultList.Add(new EnumerationValue(PumpMethodResources.String_SealWashMode_Off, SealWashOptionEnum.Off));
            resultList.Add(new EnumerationValue(PumpMethodResources.String_SealWashMode_SingleWash, SealWashOptionEnum.SingleWash));
            resultList.Add(new EnumerationValue(PumpMethodResources.String_SealWashMode_PeriodicWash, SealWashOptionEnum.PeriodicWash));
            return resultList;
        }
        /// <summary>
        /// Entries for choosing between solvent channel 1 and channel 2, with short localized names
        /// from the resources.
        /// </summary>
        public static List<EnumerationValue> GetSelectedSolventChannel_EnumStringList()
        {
            List<EnumerationValue> resultList = new List<EnumerationValue>();
            resultList.Add(new EnumerationValue(PumpMethodResources.Enum_ShortNameSelectedSolventChannelEnum_Channel1, SelectedSolventChannelEnum.Channel1));
            resultList.Add(new EnumerationValue(PumpMethodResources.Enum_ShortNameSelectedSolventChannelEnum_Channel2, SelectedSolventChannelEnum.Channel2));
            return resultList;
        }

        /// <summary>
        /// Lists every mixer type the device reports, with a localized name looked up by
        /// ResourceMapper from the enum value. The order follows the capability list.
        /// </summary>
        public static List<EnumerationValue> GetExpectedMixerTypesEnumStringList(PumpConfig configuration)
        {
            ResourceMapper mapper = new ResourceMapper(PumpMethodResources.ResourceManager);
            List<EnumerationValue> resultList = new List<EnumerationValue>();
            foreach (SupportedMixerType type in configuration.DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes)
            {
                resultList.Add(new EnumerationValue(mapper.GetEnumValue(type.MixerType), type.MixerType));
            }
            // A custom mixer is offered only when the configuration has an installed mixer that
            // carries a custom string. That string is shown as the entry's display text and mapped
            // to MixerTypeEnum.CustomMixer.
            if (configuration.InstalledMixerSpecified && configuration.InstalledMixer.CustomMixerSpecified)
            {
                resultList.Add(new EnumerationValue(configuration.InstalledMixer.CustomMixer, MixerTypeEnum.CustomMixer));
            }
            return resultList;
        }

        /// <summary>
        /// Builds its list the same way as GetExpectedMixerTypesEnumStringList: the supported types
        /// first, then the custom mixer entry when the installed mixer defines one.
        /// </summary>
        public static List<EnumerationValue> GetSelectedMixerTypesEnumStringList(PumpConfig configuration)
        {
            ResourceMapper mapper = new ResourceMapper(PumpMethodResources.ResourceManager);
            List<EnumerationValue> resultList = new List<EnumerationValue>();
            foreach (SupportedMixerType type in configuration.DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes)
            {
                    resultList.Add(new EnumerationValue(mapper.GetEnumValue(type.MixerType), type.MixerType));
            }
            if (configuration.InstalledMixerSpecified && configuration.InstalledMixer.CustomMixerSpecified)
            {
                resultList.Add(new EnumerationValue(configuration.InstalledMixer.CustomMixer, MixerTypeEnum.CustomMixer));
            }
            return resultList;
        }

        /// <summary>
        /// Returns the timetable functions the method can offer. It is an instance method because
        /// the composition entry depends on this method's QuickMix state, not only on the
        /// configuration.
        /// </summary>
        public List<TimetableFunctionMapping> GetFunctionEnumStringList(PumpConfig configuration)
        {
            List<TimetableFunctionMapping> resultList = new List<TimetableFunctionMapping>();
            // Only pumps with more than one channel get a composition function, and only one of
            // the two kinds is offered. With QuickMix applicable and enabled it is the QuickMix
            // composition change; otherwise it is the plain one. A single-channel pump gets none.
            if (configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels > 1)
            {
                //showing only one timetable function ChangeSolventCompositionType or ChangeQuickMixSolventCompositionType
                //for two channel pump -  user can choose solvent channel to be blended in (channel1 or channel2)
                if (QuickMixSpecified && QuickMix.Enabled)
                {
                    resultList.Add(new TimetableFunctionMapping(typeof(ChangeQuickMixSolventCompositionType), PumpMethodResources.TT_ChangeQuickMixSolventCompositionType));
                }
                else
                {
                    resultList.Add(new TimetableFunctionMapping(typeof(ChangeSolventCompositionType), PumpMethodResources.TT_ChangeSolventCompositionType));
                }
            }

            // Flow and pressure changes are offered for every configuration.
            resultList.Add(new TimetableFunctionMapping(typeof(ChangeFlowType), PumpMethodResources.TT_ChangeFlowType));
            resultList.Add(new TimetableFunctionMapping(typeof(ChangePressureType), PumpMethodResources.TT_ChangePressureType));
            
            // External contact switching is added only when the contacts board is reported as
            // installed.
            if (configuration.IsExternalContactsBoardInstalled)
            {
                resultList.Add(new TimetableFunctionMapping(typeof(ChangeExternalContacts), PumpMethodResources.TT_ChangeExternalContacts));
            }
            return resultList;
        }
        #endregion

        #region Timetable entries
        /// <summary>
        /// Operation mode selector: the micro flow entry first, then normal flow.
        /// </summary>
        public static List<EnumerationValue> GetOperationModeEnumStringList()
        {
            List<EnumerationValue> resultList = new List<EnumerationValue>();
            resultList.Add(new EnumerationValue(PumpMethodResources.String_OperationMode_Micro_Flow, OperationModeEnum.Micro_Mode));
            resultList.Add(new EnumerationValue(PumpMethodResources.String_OperationMode_Normal_Flow, OperationModeEnum.Normal_Mode));

            return resultList;
        }

        /// <summary>
        /// Fast composition change selector: On first, then Off.
        /// </summary>
        public static List<EnumerationValue> GetFastCompositionChangeEnumStringList()
        {
            List<EnumerationValue> resultList = new List<EnumerationValue>();
            resultList.Add(new EnumerationValue(PumpMethodResources.String_FastCompositionChange_On, FastCompositionChangeEnum.FastCompositionChange_On));
            resultList.Add(new EnumerationValue(PumpMethodResources.String_FastCompositionChange_Off, FastCompositionChangeEnum.FastCompositionChange_Off));

            return resultList;
        }

        /// <summary>
        /// Each predefined primary flow volume from the capabilities becomes an entry. Its display
        /// text is fetched from the resources by the key the capability names, and its value is the
        /// volume identifier, which SelectedPrimaryFlowVolumeIdentifier later holds.
        /// </summary>
        public List<EnumerationValue> GetPredefinedPrimaryFlowVolumeTypeStringList()
        {
            //create StringList of Predetermined PrimaryFlow Volumes
            List<EnumerationValue> predefinedPrimaryFlowVolumeList = new List<EnumerationValue>();
            foreach (PredefinedVolumeType predefinedVolumeType in this.Configuration.DeviceCapability.SupportedPumpCapabilities.PredefinedPrimaryFlowVolumeTypes)
            {
                predefinedPrimaryFlowVolumeList.Add(new EnumerationValue(PumpMethodResources.ResourceManager.GetString(predefinedVolumeType.PredefinedVolumeIdentifierResourceString), predefinedVolumeType.PredefinedVolumeIdentifier));
            }
            // An empty capability list is treated as an error, not returned as an empty list, so
            // callers never bind a selector with no choices.
            if (predefinedPrimaryFlowVolumeList.Count == 0)
            {
                // Could not succeed in retrieving the predefined volumes from the Configuration
                throw new Exception("No predefined Primary Flow volume types available in capabilities!");
            }
            else
            {
                return predefinedPrimaryFlowVolumeList;
            }
        }

        /// <summary>
        /// One entry per calibration definition from the service. The display text is "name
        /// (description)" and the value is the name alone. For example, a definition named W with
        /// description Water shows as "W (Water)" and stores "W".
        /// </summary>
        public List<EnumerationValue> GetFlowSensorSolventCalibrationTypesEnumList(IFlowSensorSolventCalibrationService flowSensorSolventCalibrationService)
        {
            string formatString = "{0} ({1})";
            List<EnumerationValue> SolventCalibrationList = new List<EnumerationValue>();
            foreach (FlowSensorSolventCalibrationDefinitionType calibrationType in flowSensorSolventCalibrationService.FlowSensorSolventCalibrationDefinitions.FlowSensorSolventCalibrationArray)
            {
                SolventCalibrationList.Add(new EnumerationValue(string.Format(formatString, calibrationType.FlowSensorSolventCalibrationName, calibrationType.FlowSensorSolventCalibrationDescription), calibrationType.FlowSensorSolventCalibrationName));
            }
            return SolventCalibrationList;
        }
        #endregion 
        #endregion
        #region interface implementation
        /// <summary>
        /// Entry point for the method framework: returns the factory that knows how to build
        /// PumpMethod instances for the given access object and configuration.
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }
        /// <summary>
        /// Factory used by the base method configuration. Both overrides return PumpMethod, and the
        /// linked variant casts its four reference methods, so they must already be PumpMethod
        /// instances.
        /// </summary>
        private class MyMethodConfiguration : MethodConfigurationBase
        {
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
                : base(boAccess, config)
            {
            }

            /// <summary>
            /// Builds a method of one data kind through the private constructor.
            /// </summary>
            protected override Agilent.DriverBase.DriverBaseBO.MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                return new PumpMethod(this, type);
            }

            /// <summary>
            /// Builds a working method linked to its reference methods through the internal
            /// constructor.
            /// </summary>
            protected override Agilent.DriverBase.DriverBaseBO.MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                return new PumpMethod(this, (PumpMethod)lower, (PumpMethod)upper, (PumpMethod)fullDefault, (PumpMethod)defaultData);
            }
        }
        #region support stuff
        /// <summary>
        /// Brings every derived flag and helper into a consistent first state. Callers are the two
        /// constructors.
        /// </summary>
        private void Init()
        {
            this.UpdateConfigBackingFields(); //notice: this will Init m_isStrokeSynchronizationSupported.
            this.UpdateStrokeModeSpecified(); //NB! This update method works due to the order m_isStrokeSynchronizationSupported and m_strokeModeSpecified
            //are Inited in the code file.
            this.UpdateStrokeBSpecified();
            // The setters in UpdateConfigBackingFields only recompute when a capability differs
            // from the field's initial false or 0. These explicit calls cover the flags whose
            // capability value happens to equal that initial value, so every flag is computed at
            // least once.
            this.UpdateCompressBSpecified();
            this.UpdatePrimaryChannelSpecified();
            this.UpdateFlowRampDownSpecified();
            this.UpdateExpectedMixerTypeSpecified();

            this.UpdateOperationModeSpecified();
            this.UpdatePrimaryFlowRateSpecified();
            this.UpdateFastCompositionChangeSpecified();
            this.UpdateIsColumnFlowReadyConditionChangePossible();
            this.UpdateSelectedPrimaryFlowVolumeIdentifierSpecified();
            this.UpdateIsPrimaryFlowRateChangePossible();
            this.UpdateColumnFlowReadyConditionSpecified();
            this.UpdateMethodFlowSensorSolventCalibrationSpecified();
            this.UpdateCustomMixerTypeSpecified();
            // The fast-composition possibility must be updated before the hint, because the hint
            // reads IsFastCompositionChangePossible. The same order is kept in OnConfigChange, the
            // OperationMode setter and the IsFastCompositionChangeSupported setter.
            this.UpdateIsFastCompositionChangePossible();
            this.UpdateFastCompositionChangeHint_DisplayValue();

            //Update the object "backing fields":
            this.m_lowPressureLimitHelper = new PressureValueHelperBar(Root.Configuration, this, "LowPressureLimit");
            this.m_highPressureLimitHelper = new PressureValueHelperBar(Root.Configuration, this, "HighPressureLimit");
            // The helpers are created only after the flags. Each one binds to this method and the
            // named property, and reads its unit and limits from the root configuration.
            this.m_flowHelper = new FlowValueHelperMl(Root.Configuration, this, "Flow");
            this.m_primaryFlowHelper = new PrimaryFlowValueHelper(Root.Configuration, this, this, "PrimaryFlowRate");
            //Copy standard value into control-exposed backing field.
            this.m_customMixerType = this.Configuration.InstalledMixer.CustomMixer;
            //forward the created event to all the parameter helper objects...)
            this.m_lowPressureLimitHelper.Init(new DisplayValueHelper.PropertyChangedDelegate(this.OnPropertyChanged));
            // Init hands every helper the same OnPropertyChanged callback, so helper-driven
            // changes reach bound controls and the switch in the override below.
            this.m_highPressureLimitHelper.Init(new DisplayValueHelper.PropertyChangedDelegate(this.OnPropertyChanged));
            this.m_flowHelper.Init(new DisplayValueHelper.PropertyChangedDelegate(this.OnPropertyChanged));
            this.m_primaryFlowHelper.Init(new DisplayValueHelper.PropertyChangedDelegate(this.OnPropertyChanged));
        }
        /// <summary>
        /// Call this method to read the Config and update the local control exposed properties accordingly.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            // Reads the root configuration as PumpConfig, so the root's configuration must be a
            // pump configuration. Every assignment goes through a private property whose setter
            // refreshes its dependent flags only on change.
            PumpConfig conf = ((PumpConfig)Root.Configuration);
            this.IsStrokeSynchronizationSupported = conf.DeviceCapability.SupportedPumpCapabilities.IsStrokeSynchronizationSupported;
            this.NumberOfStrokeSettingsSupported = conf.DeviceCapability.SupportedPumpCapabilities.NumberOfStrokeSettingsSupported;
            this.NumberOfCompressibilitySettingsSupported = conf.DeviceCapability.SupportedPumpCapabilities.NumberOfCompressibilitySettingsSupported;
            this.NumberOfDriveAssemblies = conf.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies;
            this.NumberOfPumpChannels = conf.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels;
            this.IsFlowRampDownSettingSupported = conf.DeviceCapability.SupportedPumpCapabilities.IsFlowRampDownSettingSupported;
            this.IsPrepFlowRampDownSettingSupported = conf.DeviceCapability.SupportedPumpCapabilities.IsPrepFlowRampDownSettingSupported;
            this.NumberOfSupportedMixerTypes = conf.DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes.Count;
            this.IsOperationModeSelectionSupported = conf.DeviceCapability.SupportedPumpCapabilities.IsPumpOperationModeSelectionSupported;
            this.IsPrimaryFlowRateSettingSupported = conf.DeviceCapability.SupportedPumpCapabilities.IsPrimaryFlowRateSupported;
            this.IsFastCompositionChangeSupported = conf.DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported;
            this.IsColumnFlowReadyConditionChangeSupported = conf.DeviceCapability.SupportedPumpCapabilities.IsColumnFlowReadyConditionSupported;
            this.IsMethodFlowSensorSolventCalibrationSupported = conf.DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSupported;
            this.IsAutomaticPurgeSupported = conf.DeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported;
            this.IsStrokeSupported = conf.DeviceCapability.SupportedPumpCapabilities.IsStrokeSupported;
            this.IsPrimaryChannelSupported = conf.DeviceCapability.SupportedPumpCapabilities.IsPrimaryChannelSupported;
            // These flags are read straight from the configuration rather than cached, so they are
            // recomputed here on every call. That covers both Init and OnConfigChange.
            this.UpdateEmulationModeSpecified();
            this.UpdateCustomMixerTypeSpecified();
            this.UpdateMixerSelectionSpecified();
            this.UpdateQuickMixSpecified();
            this.UpdateSolventCompositionSpecified();
        }
        /// <summary>
        /// Runs after the base class handles a configuration change. It re-reads the capabilities,
        /// then lets the helpers refresh their units and limits.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            this.UpdateConfigBackingFields();
            //Config has changed, and in case the specific setting has been accessed, update the value-helpers...
            this.m_lowPressureLimitHelper.NotifyConfigChanged();
            this.m_highPressureLimitHelper.NotifyConfigChanged();
            this.m_flowHelper.NotifyConfigChanged();
            this.m_primaryFlowHelper.NotifyConfigChanged();
            // The flags that depend on both configuration and operation mode are refreshed last,
            // with the hint after its possibility flag.
            this.UpdateIsFastCompositionChangePossible();
            this.UpdateFastCompositionChangeHint_DisplayValue();
            this.UpdateIsColumnFlowReadyConditionChangePossible();
            this.UpdateIsPrimaryFlowRateChangePossible();
        }

        /// <summary>
        /// Each private capability property below has the same shape: the getter returns the cached
        /// value, and the setter stores a new value and recomputes the dependent Specified flag
        /// only when the value actually changes. Here the dependent flag is StrokeModeSpecified,
        /// which in turn refreshes StrokeBSpecified.
        /// </summary>
        private bool IsStrokeSynchronizationSupported
        {
            get
            {
                return this.m_isStrokeSynchronizationSupported;
            }
            set
            {
                if (this.m_isStrokeSynchronizationSupported != value)
                {
                    this.m_isStrokeSynchronizationSupported = value;
                    this.UpdateStrokeModeSpecified();
                }
            }
        }

        /// <summary>
        /// Feeds PrimaryChannelSpecified. UpdatePrimaryChannelSpecified reads only this flag.
        /// </summary>
        private bool IsPrimaryChannelSupported
        {
            get
            {
                return this.m_isPrimaryChannelSupported;
            }
            set
            {
                if (this.m_isPrimaryChannelSupported != value)
                {
                    this.m_isPrimaryChannelSupported = value;
                    this.UpdatePrimaryChannelSpecified();
                }
            }
        }

        /// <summary>
        /// Feeds StrokeASpecified. This setter is the only caller of UpdateStrokeASpecified, so
        /// StrokeASpecified stays false unless the capability reports true.
        /// </summary>
        private bool IsStrokeSupported
        {
            get
            {
                return this.m_isStrokeSupported;
            }
            set
            {
                if (this.m_isStrokeSupported != value)
                {
                    this.m_isStrokeSupported = value;
                    this.UpdateStrokeASpecified();
                }
            }
        }


        /// <summary>
        /// StrokeB becomes applicable only with more than one stroke setting. See
        /// UpdateStrokeBSpecified.
        /// </summary>
        private int NumberOfStrokeSettingsSupported
        {
            get
            {
                return this.m_numberOfStrokeSettingsSupported;
            }
            set
            {
                if (this.m_numberOfStrokeSettingsSupported != value)
                {
                    this.m_numberOfStrokeSettingsSupported = value;
                    this.UpdateStrokeBSpecified();
                }
            }
        }

        /// <summary>
        /// CompressB becomes applicable only with more than one compressibility setting.
        /// </summary>
        private int NumberOfCompressibilitySettingsSupported
        {
            get
            {
                return this.m_numberOfCompressibilitySettingsSupported;
            }
            set
            {
                if (this.m_numberOfCompressibilitySettingsSupported != value)
                {
                    this.m_numberOfCompressibilitySettingsSupported = value;
                    this.UpdateCompressBSpecified();
                }
            }
        }

        /// <summary>
        /// Besides recomputing the primary channel flag, this count is what OnAdaptToConfig and
        /// OnIsConsistentWithConfig use for the expected number of solvent elements.
        /// </summary>
        private int NumberOfPumpChannels
        {
            get
            {
                return this.m_numberOfPumpChannels;
            }
            set
            {
                if (this.m_numberOfPumpChannels != value)
                {
                    this.m_numberOfPumpChannels = value;
                    this.UpdatePrimaryChannelSpecified();
                }
            }
        }

        /// <summary>
        /// A change in the drive assembly count also triggers UpdatePrimaryChannelSpecified, which
        /// reads only IsPrimaryChannelSupported.
        /// </summary>
        private int NumberOfDriveAssemblies
        {
            get
            {
                return this.m_numberOfDriveAssemblies;
            }
            set
            {
                if (this.m_numberOfDriveAssemblies != value)
                {
                    this.m_numberOfDriveAssemblies = value;
                    this.UpdatePrimaryChannelSpecified();
                }
            }
        }

        /// <summary>
        /// Flow ramp-down applies when either this setting or its prep variant is supported. Both
        /// setters call the same update.
        /// </summary>
        private bool IsFlowRampDownSettingSupported
        {
            get
            {
                return this.m_isFlowRampDownSettingSupported;
            }
            set
            {
                if (this.m_isFlowRampDownSettingSupported != value)
                {
                    this.m_isFlowRampDownSettingSupported = value;
                    this.UpdateFlowRampDownSpecified();
                }
            }
        }

        /// <summary>
        /// The prep variant of the ramp-down capability. See UpdateFlowRampDownSpecified.
        /// </summary>
        private bool IsPrepFlowRampDownSettingSupported
        {
            get
            {
                return this.m_isPrepFlowRampDownSettingSupported;
            }
            set
            {
                if (this.m_isPrepFlowRampDownSettingSupported != value)
                {
                    this.m_isPrepFlowRampDownSettingSupported = value;
                    this.UpdateFlowRampDownSpecified();
                }
            }
        }

        /// <summary>
        /// AutomaticPurgeSpecified simply mirrors the capability. It is called only from the setter
        /// below.
        /// </summary>
        private void UpdateAutomaticPurgeSpecified()
        {
            this.AutomaticPurgeSpecified = this.IsAutomaticPurgeSupported;
        }

        /// <summary>
        /// Writing a changed value refreshes AutomaticPurgeSpecified. With the initial false and a
        /// false capability, the flag stays false without a call.
        /// </summary>
        private bool IsAutomaticPurgeSupported
        {
            get { return this.m_isAutomaticPurgeSupported; }
            set
            {
                if (this.m_isAutomaticPurgeSupported != value)
                {
                    this.m_isAutomaticPurgeSupported = value;
                    this.UpdateAutomaticPurgeSpecified();
                }

            }
        }


        /// <summary>
        /// Mixer count from the capability list. Any change refreshes ExpectedMixerTypeSpecified,
        /// which also needs the mixer tag check capability.
        /// </summary>
        private int NumberOfSupportedMixerTypes
        {
            get
            {
                return this.m_numberOfSupportedMixerTypes;
            }
            set
            {
                if (this.m_numberOfSupportedMixerTypes != value)
                {
                    this.m_numberOfSupportedMixerTypes = value;
                    this.UpdateExpectedMixerTypeSpecified();
                }
            }
        }

        /// <summary>
        /// OperationModeSpecified mirrors this capability.
        /// </summary>
        private bool IsOperationModeSelectionSupported
        {
            get { return this.m_isOperationModeSelectionSupported; }
            set
            {
                if (this.m_isOperationModeSelectionSupported != value)
                {
                    this.m_isOperationModeSelectionSupported = value;
                    this.UpdateOperationModeSpecified();
                }
            }
        }

        /// <summary>
        /// Primary flow support drives both the Specified flag and the change-possible flag. The
        /// latter also needs Micro_Mode.
        /// </summary>
        private bool IsPrimaryFlowRateSettingSupported
        {
            get { return this.m_isPrimaryFlowRateSettingSupported; }
            set
            {
                if (this.m_isPrimaryFlowRateSettingSupported != value)
                {
                    this.m_isPrimaryFlowRateSettingSupported = value;
                    this.UpdatePrimaryFlowRateSpecified();
                    this.UpdateIsPrimaryFlowRateChangePossible();
                }
            }
        }

        /// <summary>
        /// Fast composition change support affects three derived values. They are recomputed in
        /// dependency order: Specified, then Possible, then the hint that reads Possible.
        /// </summary>
        private bool IsFastCompositionChangeSupported
        {
            get { return this.m_isFastCompositionChangeSupported; }
            set
            {
                if (this.m_isFastCompositionChangeSupported != value)
                {
                    this.m_isFastCompositionChangeSupported = value;
                    this.UpdateFastCompositionChangeSpecified();
                    this.UpdateIsFastCompositionChangePossible();
                    this.UpdateFastCompositionChangeHint_DisplayValue();
                }
            }
        }

        /// <summary>
        /// Only the change-possible flag depends on this cached value.
        /// ColumnFlowReadyConditionSpecified reads the configuration directly.
        /// </summary>
        private bool IsColumnFlowReadyConditionChangeSupported
        {
            get { return this.m_isColumnFlowReadyConditionChangeSupported; }
            set
            {
                if (this.m_isColumnFlowReadyConditionChangeSupported != value)
                {
                    this.m_isColumnFlowReadyConditionChangeSupported = value;
                    this.UpdateIsColumnFlowReadyConditionChangePossible();
                }
            }
        }

        /// <summary>
        /// The flow sensor capability makes the method-specific solvent calibration applicable.
        /// </summary>
        private bool IsMethodFlowSensorSolventCalibrationSupported
        {
            get { return this.m_isMethodFlowSensorSolventCalibrationSupported; }
            set
            {
                if (this.m_isMethodFlowSensorSolventCalibrationSupported != value)
                {
                    this.m_isMethodFlowSensorSolventCalibrationSupported = value;
                    this.UpdateMethodFlowSensorSolventCalibrationSpecified();
                }
            }
        }

        #endregion
        #region business object exposed properties
        /// <summary>
        /// Unit:      ml/min
        /// Range:     0.001 to 5 ml/min (primary channel) (The range of non-primary flow threads depends on the given drive assembly type e.g. Dual Head = 0.001 ml/min to 10 ml/min for each channel)
        /// Purpose:   NB! This is the primary flow. Flow for each solvent = part_composition*this primary flow.
        /// Remarks:   Must check that the primary flow i affected by change of method.
        ///            This value is only used for backup if the solvent-wise flow is in-valid (Is always updated when checking Total Flow validity).
        ///            Setting this flow will change all the solvent flows given the composition settings of the solvents.
        /// </summary>
        public double Flow
        {
            // The value comes from the flow helper, which holds the stored flow and converts it
            // for display.
            get
            {
                return this.m_flowHelper.Value;
            }
            // The incoming value is normalized with Helper.NormalizeDoubleValue before it reaches
            // the helper. The helper then raises the change notification through the callback set
            // in Init.
            set
            {
                this.m_flowHelper.Value = Helper.NormalizeDoubleValue(value, 5);
            }
        }

        /// <summary>
        /// if true this method will use solvent types instead of the given solvents (instead of A1B1C1D1 can one apply TFA, Water, DMSO etc.)
        /// this is a control exposed feature only - not separately stored in the serializer obj.
        /// </summary>
        public bool UseSolventTypes
        {
            get { return m_useSolventTypes; }
            // Turning solvent types off also disables QuickMix before the notification is raised,
            // so a bound view never sees QuickMix enabled without solvent types. Turning them on
            // leaves QuickMix untouched.
            set
            {
                if (this.m_useSolventTypes != value)
                {
                    m_useSolventTypes = value;
                    if (!m_useSolventTypes)
                    {
                        this.QuickMix.Enabled = false; // disable QuickMix if SolventType handling is disabled
                    }
                    this.OnPropertyChanged("UseSolventTypes");
                }
            }
        }

        /// <summary>
        /// 'Synchronized' or 'NotSynchronized'
        /// </summary>
        public StrokeModeEnum StrokeMode
        {
            get
            {
                return this.m_strokeMode;
            }
            // A new stroke mode immediately re-evaluates StrokeBSpecified, because StrokeB applies
            // only in NotSynchronized mode.
            set
            {
                if (this.m_strokeMode != value)
                {
                    this.m_strokeMode = value;
                    this.OnPropertyChanged("StrokeMode");
                    this.UpdateStrokeBSpecified();
                }
            }
        }

        /// <summary>
        /// StrokeModeSpecified mirrors the stroke synchronization capability. The setter then
        /// cascades to StrokeBSpecified.
        /// </summary>
        private void UpdateStrokeModeSpecified()
        {
            this.StrokeModeSpecified = this.IsStrokeSynchronizationSupported;
        }

        private void UpdateStrokeASpecified()
        {
            this.StrokeASpecified = this.IsStrokeSupported;
        }

        /// <summary>
        /// Specifies if the "StrokeB" is applicable.
        /// </summary>
        public bool StrokeModeSpecified
        {
            get { return m_strokeModeSpecified; }
            // When stroke mode stops being applicable, UpdateStrokeBSpecified treats the mode as
            // Synchronized. That makes StrokeB inapplicable too.
            private set
            {
                if (m_strokeModeSpecified != value)
                {
                    m_strokeModeSpecified = value;
                    OnPropertyChanged("StrokeModeSpecified");
                    //strokeMode is used to validate if StrokeB can be set...
                    this.UpdateStrokeBSpecified();
                }
            }
        }

        /// <summary>
        /// StrokeModeSize StrokeA 
        /// </summary>
        public MinimumStrokeType StrokeA
        {
            get { return m_strokeA; }
        }

        IMinimumStroke IPumpMethod.StrokeA
        {
            get
            {
                return this.StrokeA;
            }
        }

        /// <summary>
        /// StrokeB applies only with more than one stroke setting and an effective NotSynchronized
        /// mode. If StrokeMode is not applicable, the mode counts as Synchronized. For example,
        /// with 2 settings, an applicable mode and NotSynchronized, the result is true. With the
        /// same settings but no synchronization capability, the result is false.
        /// </summary>
        private void UpdateStrokeBSpecified()
        {
            StrokeModeEnum strokeMode = this.StrokeModeSpecified ? this.StrokeMode : StrokeModeEnum.Synchronized;
            this.StrokeBSpecified = this.NumberOfStrokeSettingsSupported > 1 && strokeMode == StrokeModeEnum.NotSynchronized;
        }

        /// <summary>
        /// Specifies if the "StrokeA" is applicable.
        /// </summary>
        public bool StrokeASpecified
        {
            get { return m_strokeASpecified; }
            private set
            {
                if (m_strokeASpecified != value)
                {
                    m_strokeASpecified = value;
                    OnPropertyChanged("StrokeASpecified");
                }
            }
        }

        /// <summary>
        /// Specifies if the "StrokeB" is applicable.
        /// </summary>
        public bool StrokeBSpecified
        {
            get { return m_strokeBSpecified; }
            private set
            {
                if (m_strokeBSpecified != value)
                {
                    m_strokeBSpecified = value;
                    OnPropertyChanged("StrokeBSpecified");
                }
            }
        }

        /// <summary>
        /// StrokeModeSize value (B). If the "StrokeModeSpecified" is true, this value is only used for the B-channel.
        /// </summary>
        public MinimumStrokeType StrokeB
        {
            get { return m_strokeB; }
        }

        IMinimumStroke IPumpMethod.StrokeB
        {
            get { return this.StrokeB; }
        }

        /// <summary>
        /// Range:     NoCompensation or CompresssibilityValueSet
        /// </summary>
        public CompressibilityType CompressA
        {
            get { return m_compressA; }
        }

        ICompressibility IPumpMethod.CompressA
        {
            get { return this.CompressA; }
        }

        /// <summary>
        /// Example: a capability of 1 compressibility setting gives false, and 2 gives true.
        /// </summary>
        private void UpdateCompressBSpecified()
        {
            this.CompressBSpecified = this.NumberOfCompressibilitySettingsSupported > 1;
        }

        /// <summary>
        /// Specifies if the "CompressB" is applicable.
        /// </summary>
        public bool CompressBSpecified
        {
            get { return m_compressBSpecified; }
            private set
            {
                if (m_compressBSpecified != value)
                {
                    m_compressBSpecified = value;
                    OnPropertyChanged("CompressBSpecified");
                }
            }
        }

        /// <summary>
        /// Range: NoCompensation or CompresssibilityValue (10-97)
        /// </summary>
        public CompressibilityType CompressB
        {
            get { return m_compressB; }
        }

        ICompressibility IPumpMethod.CompressB
        {
            get { return this.CompressB; }
        }

        /// <summary>
        /// Range: BindingList of MethodSolventElementType
        /// </summary>
        public System.ComponentModel.BindingList<MethodSolventElementType> SolventComposition
        {
            // The editable list of solvent elements. Code inside the class uses it for copying,
            // adapting and merging imports. OnObjectChanged treats index 0 as the channel that
            // takes up the remainder of the percentage.
            get { return this.m_solventComposition.InnerList; }
        }

        /// <summary>
        /// Reduces to "QuickMix not supported, or QuickMix not enabled". The solvent composition is
        /// applicable unless QuickMix is both supported and turned on. It reads QuickMix, so the
        /// nested object must exist when this runs.
        /// </summary>
        internal void UpdateSolventCompositionSpecified()
        {
            this.SolventCompositionSpecified = !this.Configuration.DeviceCapability.SupportedPumpCapabilities.IsQuickMixSupported || (this.Configuration.DeviceCapability.SupportedPumpCapabilities.IsQuickMixSupported && !QuickMix.Enabled) ;
        }

        public bool SolventCompositionSpecified
        {
            get { return this.m_solventCompositionSpecified; }
            private set
            {
                if (this.m_solventCompositionSpecified != value)
                {
                    this.m_solventCompositionSpecified = value;
                    this.OnPropertyChanged("SolventCompositionSpecified");
                }
            }
        }

        /// <summary>
        /// Interface callers get the read-only wrapper, not the editable inner list.
        /// </summary>
        IReadOnlyBindingList<IMethodSolventElement> IPumpMethod.SolventComposition
        {
            get { return this.m_solventComposition; }
        }

        /// <summary>
        /// Unit:      bar
        /// Range:     0.5 to 800 bar (NB! For micro-flow (OEM pump assembly) the corresponions values are: 0.5 to 200 bar - purely artificial, pump does not have the 800 b capability)
        /// </summary>
        public double LowPressureLimit
        {
            // Low and high pressure limits are stored and converted by their own value helpers,
            // and their DisplayValue counterparts go through the same helpers.
            get
            {
                return this.m_lowPressureLimitHelper.Value;
            }
            set
            {
                this.m_lowPressureLimitHelper.Value = value;
            }
        }

        /// <summary>
        /// Unit:      bar
        /// Range:     ]LowPressureLimit; 800] bar
        /// </summary>        
        public double HighPressureLimit
        {
            get
            {
                return this.m_highPressureLimitHelper.Value;
            }
            set
            {
                this.m_highPressureLimitHelper.Value = value;
            }
        }

        // <summary>
        /// Unit:      ml/min²
        /// Range:     0.001 ml/min ..10 ml/min
        /// </summary>
        public double MaximumFlowRamp
        {
            // A plain stored value that raises a change notification only when it differs. No
            // helper or normalization is involved.
            get { return m_maximumFlowRamp; }
            set
            {
                if (m_maximumFlowRamp != value)
                {
                    m_maximumFlowRamp = value;
                    OnPropertyChanged("MaximumFlowRamp");
                }
            }
        }


        /// <summary>
        /// Range: Automatic, Channel A-D
        /// </summary>
        public PrimaryChannelEnum PrimaryChannel
        {
            get { return m_primaryChannel; }
            set
            {
                if (m_primaryChannel != value)
                {
                    m_primaryChannel = value;
                    OnPropertyChanged("PrimaryChannel");
                }
            }
        }

        /// <summary>
        /// Applicability depends only on the capability flag, not on the channel or drive counts
        /// that also call this.
        /// </summary>
        private void UpdatePrimaryChannelSpecified()
        {
            this.PrimaryChannelSpecified = this.IsPrimaryChannelSupported;
        }

        public bool PrimaryChannelSpecified
        {
            get { return m_primaryChannelSpecified; }
            private set
            {
                if (m_primaryChannelSpecified != value)
                {
                    m_primaryChannelSpecified = value;
                    OnPropertyChanged("PrimaryChannelSpecified");
                }
            }
        }

        /// <summary>
        /// Unit:      ml/min²
        /// Range:     0.001 ml/min² .. 10 ml/min² (Note: must be type specific, but we opt presumption that it is equal to the maximum range.
        /// </summary>
        public double FlowRampDown
        {
            get
            {
                return this.m_flowRampDown;
            }
            set
            {
                if (this.m_flowRampDown != value)
                {
                    this.m_flowRampDown = value;
                    this.OnPropertyChanged("FlowRampDown");
                }
            }
        }

        /// <summary>
        /// Applicable when either the normal or the prep ramp-down setting is supported.
        /// </summary>
        private void UpdateFlowRampDownSpecified()
        {
            this.FlowRampDownSpecified = this.IsFlowRampDownSettingSupported || this.IsPrepFlowRampDownSettingSupported;
        }

        public bool FlowRampDownSpecified
        {
            get { return m_flowRampDownSpecified; }
            private set
            {
                if (m_flowRampDownSpecified != value)
                {
                    m_flowRampDownSpecified = value;
                    OnPropertyChanged("FlowRampDownSpecified");
                }
            }
        }

        /// <summary>
        /// Derived from IsAutomaticPurgeSupported. It is also the flag used to decide whether
        /// AutomaticPurge is serialized and read on the infrastructure path.
        /// </summary>
        public bool AutomaticPurgeSpecified
        {
            get { return this.m_AutomaticPurgeSpecified; }
            private set
            {
                if (this.m_AutomaticPurgeSpecified != value)
                {
                    this.m_AutomaticPurgeSpecified = value;
                    this.OnPropertyChanged("AutomaticPurgeSpecified");
                }
            }
        }


        public MixerTypeEnum ExpectedMixerType
        {
            get
            {
                return this.m_expectedMixerType;
            }
            set
            {
                if (this.m_expectedMixerType != value)
                {
                    this.m_expectedMixerType = value;
                    this.OnPropertyChanged("ExpectedMixerType");
                }
            }
        }

        /// <summary>
        /// Applicable only when at least one mixer type is supported and the device supports
        /// checking the mixer tag. For example, 3 supported types without tag check support gives
        /// false.
        /// </summary>
        private void UpdateExpectedMixerTypeSpecified()
        {
            this.ExpectedMixerTypeSpecified = this.NumberOfSupportedMixerTypes > 0 && this.Configuration.DeviceCapability.SupportedPumpCapabilities.IsMixerTagCheckSupported;
        }

        /// <summary>
        /// Specifies if the "ExpectedMixerType" is applicable.
        /// </summary>
        public bool ExpectedMixerTypeSpecified
        {
            get { return m_expectedMixerTypeSpecified; }
            private set
            {
                if (m_expectedMixerTypeSpecified != value)
                {
                    m_expectedMixerTypeSpecified = value;
                    OnPropertyChanged("ExpectedMixerTypeSpecified");
                }
            }
        }

        /// <summary>
        /// Unit:       none
        /// Range:      fixed flow; variable flow
        /// Remarks:    select operation mode: In operation mode variable flow, you can select the mode which allows fastest flow change ("fixed flow") or the mode which prevents a pressure shot ("variable flow").
        /// </summary>
        public OperationModeEnum OperationMode
        {
            get
            {
                return this.m_operationMode;
            }
            // The change is announced first. OnPropertyChanged then forces fast composition change
            // off when the new mode is Normal_Mode. After that, every flag that depends on
            // Micro_Mode is recomputed, the hint after its possibility flag.
            set
            {
                if (this.m_operationMode != value)
                {
                    this.m_operationMode = value;
                    this.OnPropertyChanged("OperationMode");
                    this.UpdateOperationModeSpecified();
                    this.UpdateIsFastCompositionChangePossible();
                    this.UpdateFastCompositionChangeHint_DisplayValue();
                    this.UpdateIsColumnFlowReadyConditionChangePossible();
                    this.UpdateIsPrimaryFlowRateChangePossible();
                }
            }
        }

        private void UpdateOperationModeSpecified()
        {
            this.OperationModeSpecified = this.IsOperationModeSelectionSupported;
        }

        /// <summary>
        /// Specifies if the "OperationMode" is applicable.
        /// </summary>
        public bool OperationModeSpecified
        {
            get { return m_operationModeSpecified; }
            private set
            {
                if (m_operationModeSpecified != value)
                {
                    m_operationModeSpecified = value;
                    OnPropertyChanged("OperationModeSpecified");
                }
            }
        }

        /// <summary>
        /// Unit:       none
        /// Range:      Automatic, Left, Right
        /// Remarks:    select flow path, which is flushed to waste: In operation mode variable flow (often used in preparative applications), you can choose the part of the LC system, which is flushed to waste at flow change ("fixed flow") and flow stop ("variable flow").
        /// </summary>
        public ColumnFlowReadyConditionType ColumnFlowReadyCondition
        {
            get { return m_columnFlowReadyCondition; }
        }

        /// <summary>
        /// Read straight from the capability each time it is called, both at Init and on config
        /// change via UpdateConfigBackingFields. It does not depend on operation mode, unlike the
        /// change-possible flag.
        /// </summary>
        private void UpdateColumnFlowReadyConditionSpecified()
        {
            this.ColumnFlowReadyConditionSpecified = this.Configuration.DeviceCapability.SupportedPumpCapabilities.IsColumnFlowReadyConditionSupported;
        }

        /// <summary>
        /// Specifies if the "ColumnFlowReadyCondition" is applicable.
        /// </summary>
        public bool ColumnFlowReadyConditionSpecified
        {
            get { return m_columnFlowReadyConditionSpecified; }
            private set
            {
                if (m_columnFlowReadyConditionSpecified != value)
                {
                    m_columnFlowReadyConditionSpecified = value;
                    OnPropertyChanged("ColumnFlowReadyConditionSpecified");
                }
            }
        }

        /// <summary>
        /// Method specific Flow Sensor Solvent Calibration.
        /// </summary>
        public MethodFlowSensorSolventCalibrationDefinitionType FlowSensorSolventCalibration
        {
            get { return m_methodFlowSensorSolventCalibration; }
        }

        private void UpdateMethodFlowSensorSolventCalibrationSpecified()
        {
            this.FlowSensorSolventCalibrationSpecified = this.IsMethodFlowSensorSolventCalibrationSupported;
        }

        /// <summary>
        /// Specifies if Method specific Flow Sensor Solvent Calibration is applicable.
        /// </summary>
        public bool FlowSensorSolventCalibrationSpecified
        {
            get { return m_methodFlowSensorSolventCalibrationSpecified; }
            private set
            {
                if (m_methodFlowSensorSolventCalibrationSpecified != value)
                {
                    m_methodFlowSensorSolventCalibrationSpecified = value;
                    OnPropertyChanged("FlowSensorSolventCalibrationSpecified");
                }
            }
        }

        /// <summary>
        /// True if column flow ready condition setting possible
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool IsColumnFlowReadyConditionChangePossible
        {
            get { return this.m_isColumnFlowReadyConditionChangePossible; }
            private set
            {
                if (this.m_isColumnFlowReadyConditionChangePossible != value)
                {
                    this.m_isColumnFlowReadyConditionChangePossible = value;
                    this.OnPropertyChanged("IsColumnFlowReadyConditionChangePossible");
                }
            }
        }

        /// <summary>
        /// True only with capability support and Micro_Mode. For example, a supported device in
        /// Normal_Mode gives false.
        /// </summary>
        private void UpdateIsColumnFlowReadyConditionChangePossible()
        {
            //indicate ColumnFlowReadyConditionChange can only be handled if Pump OM is set to Mirco mode (preparative mode not supported by this technology)
            if (this.IsColumnFlowReadyConditionChangeSupported && this.OperationMode == OperationModeEnum.Micro_Mode)
            {
                this.IsColumnFlowReadyConditionChangePossible = true;
            }
            else
            {
                this.IsColumnFlowReadyConditionChangePossible = false;
            }
        }

        /// <summary>
        /// Unit:       ml/min
        /// Range:      0.00001 ml/min - 0.2 ml/min (mainflow A, Q=0.5)  0.00001 ml/min - 0.1 ml/min (mainflow A, Q=1.0)
        /// Remarks:    indicate primary flow. If any other flow change is requested with the value stored here, then an error is generated, indicating that the current operation is not possible.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double PrimaryFlowRate
        {
            get
            {
                return this.m_primaryFlowHelper.Value;
            }
            // Writes go through the primary flow helper after normalization. The helper is also
            // refreshed when the selected predefined volume changes.
            set
            {
                this.m_primaryFlowHelper.Value = Helper.NormalizeDoubleValue(value, 5);
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double PrimaryFlowRate_DisplayValue
        {
            // The display-unit form of the primary flow. It is normalized the same way before the
            // helper converts it back.
            get
            {
                return this.m_primaryFlowHelper.DisplayValue;
            }
            set
            {
                this.m_primaryFlowHelper.DisplayValue = Helper.NormalizeDoubleValue(value, 5);
            }
        }

        private void UpdatePrimaryFlowRateSpecified()
        {
            this.PrimaryFlowRateSpecified = this.IsPrimaryFlowRateSettingSupported;
        }

        /// <summary>
        /// Specifies if the "PrimaryFlowRate" is applicable.
        /// </summary>
        public bool PrimaryFlowRateSpecified
        {
            get { return m_primaryFlowRateSpecified; }
            private set
            {
                if (m_primaryFlowRateSpecified != value)
                {
                    m_primaryFlowRateSpecified = value;
                    OnPropertyChanged("PrimaryFlowRateSpecified");
                }
            }
        }

        /// <summary>
        /// True if a primary flow setting is possible
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool IsPrimaryFlowRateChangePossible
        {
            get { return this.m_isPrimaryFlowRateChangePossible; }
            private set
            {
                if (this.m_isPrimaryFlowRateChangePossible != value)
                {
                    this.m_isPrimaryFlowRateChangePossible = value;
                    this.OnPropertyChanged("IsPrimaryFlowRateChangePossible");
                }
            }
        }

        /// <summary>
        /// True only when primary flow setting is supported and the pump is in Micro_Mode.
        /// </summary>
        private void UpdateIsPrimaryFlowRateChangePossible()
        {
            //indicate PrimaryFlowRateChange can only be handled if Pump OM is set to Mirco mode (preparative mode not supported by this technology)
            if (this.IsPrimaryFlowRateSettingSupported && this.OperationMode == OperationModeEnum.Micro_Mode)
            {
                this.IsPrimaryFlowRateChangePossible = true;
            }
            else
            {
                this.IsPrimaryFlowRateChangePossible = false;
            }
        }

        /// <summary>
        /// Unit:       none
        /// Range:      none
        /// Remarks:    Method specific fast composition change setting. Overrides/disables/enables the applied global fast composition change setting
        /// </summary>
        public FastCompositionChangeEnum FastCompositionChange
        {
            get
            {
                return this.m_fastCompositionChange;
            }
            // UpdateFastCompositionChangeSpecified depends only on the capability, so after a
            // value change it leaves the flag unchanged when the capability is unchanged.
            set
            {
                if (this.m_fastCompositionChange != value)
                {
                    this.m_fastCompositionChange = value;
                    this.OnPropertyChanged("FastCompositionChange");
                    this.UpdateFastCompositionChangeSpecified();
                }
            }
        }

        private void UpdateFastCompositionChangeSpecified()
        {
            this.FastCompositionChangeSpecified = this.IsFastCompositionChangeSupported;
        }

        /// <summary>
        /// Specifies if the "FastCompositionChange" is applicable.
        /// </summary>
        public bool FastCompositionChangeSpecified
        {
            get { return m_fastCompositionChangeSpecified; }
            private set
            {
                if (m_fastCompositionChangeSpecified != value)
                {
                    m_fastCompositionChangeSpecified = value;
                    OnPropertyChanged("FastCompositionChangeSpecified");
                }
            }
        }

        /// <summary>
        /// True if a fast composition change setting is possible
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool IsFastCompositionChangePossible
        {
            get { return this.m_isFastCompositionChangePossible; }
            private set
            {
                if (this.m_isFastCompositionChangePossible != value)
                {
                    this.m_isFastCompositionChangePossible = value;
                    this.OnPropertyChanged("IsFastCompositionChangePossible");
                }
            }
        }

        /// <summary>
        /// Requires all three: capability support, a linked sampler in the configuration and
        /// Micro_Mode. Any one missing gives false.
        /// </summary>
        private void UpdateIsFastCompositionChangePossible()
        {
            //indicate the fast composition change can only be setup if the sampler is equipped...
            if (IsFastCompositionChangeSupported && this.Configuration.LinkedSamplerSpecified && this.OperationMode == OperationModeEnum.Micro_Mode)
            {
                this.IsFastCompositionChangePossible = true;
            }
            else
            {
                this.IsFastCompositionChangePossible = false;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string FastCompositionChangeHint_DisplayValue
        {
            get { return this.m_fastCompositionChangeHint_DisplayValue; }
            private set
            {
                if (this.m_fastCompositionChangeHint_DisplayValue != value)
                {
                    this.m_fastCompositionChangeHint_DisplayValue = value;
                    this.OnPropertyChanged("FastCompositionChangeHint_DisplayValue");
                }
            }
        }

        /// <summary>
        /// When a change is possible, the hint reflects the global configuration setting: an
        /// enabled text if that setting is present and enabled, otherwise a disabled text. When no
        /// change is possible, the hint is empty.
        /// </summary>
        private void UpdateFastCompositionChangeHint_DisplayValue()
        {
            if (this.IsFastCompositionChangePossible)
            {
                if (this.Configuration.FastCompositionChangeSpecified && this.Configuration.FastCompositionChange.FastCompositionChangeEnabled)
                {
                    FastCompositionChangeHint_DisplayValue = PumpMethodResources.String_FastCompositionChangeHint_Enabled;
                }
                else
                {
                    FastCompositionChangeHint_DisplayValue = PumpMethodResources.String_FastCompositionChangeHint_Disabled;
                }
            }
            else //fast composition change cannot be set
            {
                FastCompositionChangeHint_DisplayValue = string.Empty;
            }
        }
        /// <summary>
        /// Unit:     none
        /// Range:    identifier of one of the configType.PredefinedPrimaryFlowVolumeTypes items or string.Empty
        /// </summary>
        /// Remarks: 
        //  Is PrimaryFlow is associated with SamplerUsage one of: 
        //    - FlushGetLoadMicroMode (GEN 2 only)
        //    - FibreWash (G4220B only)
        //    - LoadGetFlush (1290 only)
        //    - TwoPosTwoWayLoad (1220uHPLC featuring Well plate sampler)
        //  then implemented FlowReduction logic in the LC Controller Service has to be activated while this volume is equipped, 
        // so that the Primary Flow Rate is applied only as soon as the needle was flushed. 
        // Otherwise a high initial pressure shot would occur when the Injector flow path was switched into the Needle's 
        // outer loop.
        [NoLimitCheck(false)]
        [IncludeIntoReport(true)]
        public string SelectedPrimaryFlowVolumeIdentifier
        {
            get
            {
                return this.m_selectedPrimaryFlowVolumeIdentifier;
            }
            // A change to this value is followed up in OnPropertyChanged. That override recomputes
            // the Specified flag and may replace PrimaryFlowRate with the predefined volume's
            // rate.
            set
            {
                if (this.m_selectedPrimaryFlowVolumeIdentifier != value)
                {
                    this.m_selectedPrimaryFlowVolumeIdentifier = value;
                    OnPropertyChanged("SelectedPrimaryFlowVolumeIdentifier");
                }
            }
        }

        /// <summary>
        /// Any non-empty identifier counts as specified, whether or not it matches a predefined
        /// volume.
        /// </summary>
        private void UpdateSelectedPrimaryFlowVolumeIdentifierSpecified()
        {
            this.SelectedPrimaryFlowVolumeIdentifierSpecified = !string.IsNullOrEmpty(this.SelectedPrimaryFlowVolumeIdentifier);
        }

        /// <summary>
        /// Specifies if the "SelectedPrimaryFlowVolumeIdentifier" is checked against the intent.
        /// </summary>
        public bool SelectedPrimaryFlowVolumeIdentifierSpecified
        {
            get { return m_selectedPrimaryFlowVolumeIdentifierSpecified; }
            set
            {
                if (this.m_selectedPrimaryFlowVolumeIdentifierSpecified != value)
                {
                    this.m_selectedPrimaryFlowVolumeIdentifierSpecified = value;
                    this.OnPropertyChanged("SelectedPrimaryFlowVolumeIdentifierSpecified");
                }
            }
        }

        /// <summary>
        /// Access settings for the Emulation mode
        /// </summary>
        public EmulationModeType EmulationMode
        {
            get
            {
                return m_emulationMode;
            }
        }

        IEmulationModeType IPumpMethod.EmulationMode
        {
            get
            {
                return m_emulationMode;
            }
        }

        /// <summary>
        /// Follows the configuration's emulation switch.
        /// </summary>
        private void UpdateEmulationModeSpecified()
        {
            EmulationModeSpecified = this.Configuration.IsEmulationModeEnabled;
        }

        /// <summary>
        /// Specifies if the "EmulationMode" is applicable.
        /// </summary>
        public bool EmulationModeSpecified
        {
            get { return m_emulationModeSpecified; }
            // When the flag flips, the emulation parameters recompute their solvent combinations
            // before the change is announced, so listeners see up-to-date combinations.
            set
            {
                if (m_emulationModeSpecified != value)
                {
                    m_emulationModeSpecified = value;
                    this.EmulationMode.ISETV1Parameter.UpdateCurrentSolventCombinations();
                    OnPropertyChanged("EmulationModeSpecified");
                }
            }
        }

        /// <summary>
        /// Identifier string for custom mixer type
        /// </summary>
        public string CustomMixerType
        {
            get { return m_customMixerType; }
            set
            {
                if (m_customMixerType != value)
                {
                    m_customMixerType = value;
                    OnPropertyChanged("CustomMixerType");
                }
            }
        }

        /// <summary>
        /// The custom mixer applies only when the configuration has an installed mixer with a
        /// custom string and ExpectedMixerType is CustomMixer. It runs at Init, on config change
        /// and whenever ExpectedMixerType changes.
        /// </summary>
        private void UpdateCustomMixerTypeSpecified()
        {
            CustomMixerTypeSpecified = this.Configuration.InstalledMixerSpecified && this.Configuration.InstalledMixer.CustomMixerSpecified &&  this.ExpectedMixerType == MixerTypeEnum.CustomMixer;
            //if CustomMixerType field is added with implementation version 0.2.0 and therefore added as OPTIONAL, pump must be able to emulate Confif.InstalledMixer.CustomMixer in this cases:
            // - 1. method is loaded
            // - 2. method is copied from Temp to Active
            if (this.CustomMixerTypeSpecified)
            {
                // While the custom mixer applies, the configured custom string overwrites whatever
                // the method held.
                this.CustomMixerType = this.Configuration.InstalledMixer.CustomMixer;
            }
        }

        /// <summary>
        /// Specifies if the "CustomMixerType" is applicable.
        /// </summary>
        public bool CustomMixerTypeSpecified
        {
            get { return m_customMixerTypeSpecified; }
            set
            {
                if (m_customMixerTypeSpecified != value)
                {
                    m_customMixerTypeSpecified = value;
                    OnPropertyChanged("CustomMixerTypeSpecified");
                }
            }
        }

        public AutomaticPurgeType AutomaticPurge
        {
            get
            {
                return m_AutomaticPurge;
            }
        }

        IAutomaticPurge IPumpMethod.AutomaticPurge
        {
            get
            {
                return m_AutomaticPurge;
            }
        }

        /// <summary>
        /// Access settings for the Mixer Selection mode
        /// </summary>
        public MixerSelectionType MixerSelection
        {
            get
            {
                return m_mixerSelection;
            }
        }

        IMixerSelection IPumpMethod.MixerSelection
        {
            get
            {
                return m_mixerSelection;
            }
        }

        /// <summary>
        /// Mirrors the mixer selection capability directly from the configuration.
        /// </summary>
        private void UpdateMixerSelectionSpecified()
        {
            this.MixerSelectionSpecified = this.Configuration.DeviceCapability.SupportedPumpCapabilities.IsMixerSelectionSupported;
        }

        /// <summary>
        /// Specifies if the "MixerSelectionMode" is applicable.
        /// </summary>
        public bool MixerSelectionSpecified
        {
            get { return m_mixerSelectionSpecified; }
            private set
            {
                if (m_mixerSelectionSpecified != value)
                {
                    m_mixerSelectionSpecified = value;
                    OnPropertyChanged("MixerSelectionSpecified");
                }
            }
        }

        /// <summary>
        /// Get access to QuickMix settings
        /// </summary>
        public QuickMix QuickMix
        {
            get
            {
                return m_quickMix;
            }
        }

        IQuickMix IPumpMethod.QuickMix
        {
            get
            {
                return m_quickMix;
            }
        }

        /// <summary>
        /// Specifies if QuickMix settings are applicable.
        /// </summary>
        public bool QuickMixSpecified
        {
            get { return this.m_quickMixSpecified; }
            private set
            {
                if (this.m_quickMixSpecified != value)
                {
                    this.m_quickMixSpecified = value;
                    // SolventCompositionSpecified is refreshed before QuickMixSpecified is
                    // announced, so listeners of the QuickMix flag already see the matching
                    // composition flag.
                    this.UpdateSolventCompositionSpecified();
                    this.OnPropertyChanged("QuickMixSpecified");
                }
            }
        }

        /// <summary>
        /// Mirrors the QuickMix capability. The setter cascades to the solvent composition flag.
        /// </summary>
        private void UpdateQuickMixSpecified()
        {
            this.QuickMixSpecified = this.Configuration.DeviceCapability.SupportedPumpCapabilities.IsQuickMixSupported;
        }

        /// <summary>
        /// Flow unit as defined by CfgFlow.Display_Unit 
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get
            {
                return this.m_flowHelper.Unit;
            }
            // The Flow, pressure limit and PrimaryFlowRate unit, format and mask properties all
            // come from their helpers and have empty setters. Assigning them has no effect.
            set { }
        }

        /// <summary>
        /// Flow format string as defined by CfgFlow.Display_FormatString 
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_FormatString
        {
            get
            {
                return this.m_flowHelper.FormatString;
            }
            set { }
        }

        /// <summary>
        /// Flow input mask as defined by CfgFlow.Display_InputMask 
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_InputMask
        {
            get
            {
                return this.m_flowHelper.InputMask;
            }
            set { }
        }

        /// <summary>
        /// Flow converted into Display_Unit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double Flow_DisplayValue
        {
            // The display-unit form of the flow, normalized before the helper converts it.
            get
            {
                return this.m_flowHelper.DisplayValue;
            }
            set
            {
                this.m_flowHelper.DisplayValue = Helper.NormalizeDoubleValue(value, 5);
            }
        }

        /// <summary>
        /// LowPressureLimit unit as defined by CfgFlow.Display_Unit 
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LowPressureLimit_Unit
        {
            get
            {
                return this.m_lowPressureLimitHelper.Unit;
            }
            set { }
        }

        /// <summary>
        /// LowPressureLimit format string as defined by CfgFlow.Display_FormatString 
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LowPressureLimit_FormatString
        {
            get
            {
                return this.m_lowPressureLimitHelper.FormatString;
            }
            set { }
        }
        /// <summary>
        /// LowPressureLimit input mask as defined by CfgFlow.Display_InputMask 
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LowPressureLimit_InputMask
        {
            get
            {
                return this.m_lowPressureLimitHelper.InputMask;
            }
            set { }
        }

        /// <summary>
        /// LowPressureLimit converted into Display_Unit
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double LowPressureLimit_DisplayValue
        {
            get
            {
                return this.m_lowPressureLimitHelper.DisplayValue;
            }
            set
            {
                this.m_lowPressureLimitHelper.DisplayValue = value;
            }
        }

        /// <summary>
        /// HighPressureLimit unit as defined by CfgFlow.Display_Unit 
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string HighPressureLimit_Unit
        {
            get
            {
                return this.m_highPressureLimitHelper.Unit;
            }
            set { }
        }
        /// <summary>
        /// HighPressureLimit format string as defined by CfgFlow.Display_FormatString 
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string HighPressureLimit_FormatString
        {
            get
            {
                return this.m_highPressureLimitHelper.FormatString;
            }
            set { }
        }
        /// <summary>
        /// LowPressureLimit input mask as defined by CfgFlow.Display_InputMask 
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string HighPressureLimit_InputMask
        {
            get
            {
                return this.m_highPressureLimitHelper.InputMask;
            }
            set { }
        }

        /// <summary>
        /// LowPressureLimit converted into Display_Unit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double HighPressureLimit_DisplayValue
        {
            get
            {
                return this.m_highPressureLimitHelper.DisplayValue;
            }
            set
            {
                this.m_highPressureLimitHelper.DisplayValue = value;
            }
        }

        /// <summary>
        /// MaximumFlowRamp unit as defined by CfgFlow.Display_Unit 
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaximumFlowRamp_Unit
        {
            // The MaximumFlowRamp and FlowRampDown unit, format and mask properties are stored
            // strings that notify on change. They are not derived from a helper.
            get { return m_maximumFlowRampUnit; }
            set
            {
                if (m_maximumFlowRampUnit != value)
                {
                    m_maximumFlowRampUnit = value;
                    OnPropertyChanged("MaximumFlowRamp_Unit");
                }
            }
        }

        /// <summary>
        /// MaximumFlowRamp format string as defined by CfgFlow.Display_FormatString 
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaximumFlowRamp_FormatString
        {
            get { return m_maximumFlowRampFormatString; }
            set
            {
                if (m_maximumFlowRampFormatString != value)
                {
                    m_maximumFlowRampFormatString = value;
                    OnPropertyChanged("MaximumFlowRamp_FormatString");
                }
            }
        }
        /// <summary>
        /// MaximumFlowRamp input mask as defined by CfgFlow.Display_InputMask 
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumFlowRamp_InputMask
        {
            get { return m_maximumFlowRampInputMask; }
            set
            {
                if (m_maximumFlowRampInputMask != value)
                {
                    m_maximumFlowRampInputMask = value;
                    OnPropertyChanged("MaximumFlowRamp_InputMask");
                }
            }
        }

        /// <summary>
        /// FlowRampDown format string as defined by CfgFlow.Display_FormatString 
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string FlowRampDown_FormatString
        {
            get { return m_flowRampDownFormatString; }
            set
            {
                if (m_flowRampDownFormatString != value)
                {
                    m_flowRampDownFormatString = value;
                    OnPropertyChanged("FlowRampDown_FormatString");
                }
            }
        }

        /// <summary>
        /// FlowRampDown input mask as defined by CfgFlow.Display_InputMask 
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string FlowRampDown_InputMask
        {
            get { return m_flowRampDownInputMask; }
            set
            {
                if (m_flowRampDownInputMask != value)
                {
                    m_flowRampDownInputMask = value;
                    OnPropertyChanged("FlowRampDown_InputMask");
                }
            }
        }

        /// <summary>
        /// FlowRampDown unit as defined by CfgFlow.Display_Unit 
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string FlowRampDown_Unit
        {
            get { return m_flowRampDownUnit; }
            set
            {
                if (m_flowRampDownUnit != value)
                {
                    m_flowRampDownUnit = value;
                    OnPropertyChanged("FlowRampDown_Unit");
                }
            }
        }

        /// <summary>
        /// PrimaryFlowRate format string as defined by CfgFlow.Display_FormatString 
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PrimaryFlowRate_FormatString
        {
            // PrimaryFlowRate display metadata comes from the primary flow helper. The setters are
            // empty, so OnCopyFrom cannot transfer it.
            get
            {
                return this.m_primaryFlowHelper.FormatString;
            }
            set
            {
            }
        }
        /// <summary>
        /// PrimaryFlowRate input mask as defined by CfgFlow.Display_InputMask 
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PrimaryFlowRate_InputMask
        {
            get
            {
                return this.m_primaryFlowHelper.InputMask;
            }
            set
            {
            }
        }

        /// <summary>
        /// PrimaryFlowRate converted into Display_Unit
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PrimaryFlowRate_Unit
        {
            get
            {
                return this.m_primaryFlowHelper.Unit;
            }
            set
            {
            }
        }

        #region special handling of SolventComposition
        /// <summary>
        /// Runs after any change to the object. It keeps the solvent composition consistent so that
        /// the percentages of all channels add up to 100.
        /// </summary>
        protected override void OnObjectChanged()
        {
            base.OnObjectChanged();
            // Objects holding infrastructure data skip the composition rebalancing entirely.
            if (ContainsInfrastructureData)
            {
                return;
            }
            // If all the solvent composition is invalid, the primary flow rate setting should be updated
            UpdatePrimaryFlowRateSpecified();
            // With no solvent elements there is no first channel to rebalance.
            if (SolventComposition.Count == 0)
            {
                return;
            }
            //Initializes solvent channel 1 so that overall solvent is 100%
            double restSum = 100.0;
            // Channel 0 takes whatever the used channels from index 1 on leave over. For example,
            // B used at 30 %, C used at 20 % and D unused at 10 % gives channel 0 a value of 100 -
            // 30 - 20 = 50 %.
            for (int i = 1; i < SolventComposition.Count; i++)
            {
                if (SolventComposition[i].Used)
                {
                    restSum -= SolventComposition[i].Percentage;
                }
            }
            // If the other channels already exceed 100 %, for example 70 + 40, channel 0 is set to
            // 0 rather than to -10.
            SolventComposition[0].Percentage = restSum > 0 ? restSum : 0; // rounding inaccuracies can result in restSum to be < 0.
        }

        /// <summary>
        /// The base notification is raised first, then the follow-up rules for the properties
        /// listed below.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                // On a new predefined volume identifier, the Specified flag is recomputed first,
                // because the lookup takes it as input.
                case "SelectedPrimaryFlowVolumeIdentifier":
                    this.UpdateSelectedPrimaryFlowVolumeIdentifierSpecified();
                    double newPrimary = 0.0;
                    // If the lookup finds a predefined volume, its value becomes the primary flow
                    // rate. The helper is updated in either case so its dependent state matches
                    // the new identifier.
                    if (Helper.GetCorrespondingPredefinedVolume(SelectedPrimaryFlowVolumeIdentifierSpecified, SelectedPrimaryFlowVolumeIdentifier, Configuration.DeviceCapability.SupportedPumpCapabilities.PredefinedPrimaryFlowVolumeTypes, out newPrimary))
                    {
                        this.PrimaryFlowRate = newPrimary;
                    }
                    //anyway respectively update m_primaryFlowErrorInfo and m_volErrorInfo as dependencies changed
                    this.m_primaryFlowHelper.Update();
                    break;
                case "ExpectedMixerType":
                    this.UpdateCustomMixerTypeSpecified();
                    break;
                // Switching to Normal_Mode forces fast composition change off. This runs from the
                // OperationMode setter before it recomputes the possibility flags.
                case "OperationMode":
                    if (this.OperationMode == OperationModeEnum.Normal_Mode)
                    {
                        //fast composition change is always off in normal mode
                        this.FastCompositionChange = FastCompositionChangeEnum.FastCompositionChange_Off;
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion
        #endregion
        #region overrides
        /// <summary>
        /// The serializer counterpart that the base class fills through OnCopyToSerializer.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpMethod();
        }
        /// <summary>
        /// Timetables are always PumpTimetable. The linked variant below casts its four reference
        /// timetables, so they must be pump timetables.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            return new PumpTimetable((PumpMethod)root, type);
        }
        protected override MethodBaseTypeTimetable CreateTimeTable(
            MethodBaseType root,
            MethodBaseTypeTimetable lower,
            MethodBaseTypeTimetable upper,
            MethodBaseTypeTimetable fullDefault,
            MethodBaseTypeTimetable defaultData)
        {
            return new PumpTimetable((PumpMethod)root, (PumpTimetable)lower, (PumpTimetable)upper, (PumpTimetable)fullDefault, (PumpTimetable)defaultData);
        }

        /// <summary>
        /// Factory passed to ListHelper when solvent lists are copied. It builds the element for a
        /// given position. Objects holding infrastructure data get a plain element of their own
        /// data kind.
        /// </summary>
        private MethodSolventElementType CreateSolventElement(Type type, int index)
        {
            if (this.ContainsInfrastructureData)
            {
                return new MethodSolventElementType((PumpMethod)this.Root, this.TypeOfData);
            }
            MethodSolventElementType tlower;
            // For each reference method, the element at the same index is used if that method has
            // one. Otherwise a fresh element of the reference's kind is created. For example,
            // index 3 with a two-element lower limit list gets a new LowerLimit element.
            if (0 <= index && index < this.LowerLimit.SolventComposition.Count)
            {
                tlower = this.LowerLimit.SolventComposition[index];
            }
            else
            {
                //NB! if you add a timetable entity where the channel index changes, you have to copy values accordingly here.
                tlower = new MethodSolventElementType((PumpMethod)this.Root, MethodPart.DataType.LowerLimit);
            }

            MethodSolventElementType tupper;
            if (0 <= index && index < this.UpperLimit.SolventComposition.Count)
            {
                tupper = this.UpperLimit.SolventComposition[index];
            }
            else
            {
                //NB! if you add a timetable entity where the channel index changes, you have to copy values accordingly here.
                tupper = new MethodSolventElementType((PumpMethod)this.Root, MethodPart.DataType.UpperLimit);
            }

            MethodSolventElementType tdefault;
            if (0 <= index && index < this.Default.SolventComposition.Count)
            {
                tdefault = this.Default.SolventComposition[index];
            }
            else
            {
                //NB! if you add a timetable entity where the channel index changes, you have to copy values accordingly here.
                tdefault = new MethodSolventElementType((PumpMethod)this.Root, MethodPart.DataType.Default);
            }

            MethodSolventElementType tfullDefault;
            if (0 <= index && index < this.FullDefault.SolventComposition.Count)
            {
                tfullDefault = this.FullDefault.SolventComposition[index];
            }
            else
            {
                //NB! if you add a timetable entity where the channel index changes, you have to copy values accordingly here.
                tfullDefault = new MethodSolventElementType((PumpMethod)this.Root, MethodPart.DataType.FullDefault);
            }

            // The new element is linked to the four reference elements, in the order lower, upper,
            // full default, default.
            return new MethodSolventElementType((PumpMethod)this.Root, tlower, tupper, tfullDefault, tdefault);
        }

        #region Object copied from PumpMethod to PumpMethod
        /// <summary>
        /// Copies every setting and its validity field from another PumpMethod. Nested objects copy
        /// themselves. The value setters raise notifications and run their follow-up rules.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PumpMethod source = (PumpMethod)src;
            //Copy all settings and validity flags:
            this.CompressA.CopyFrom(source.CompressA);
            this.CompressB.CopyFrom(source.CompressB);
            this.m_compressBValid = source.m_compressBValid;
            this.Flow = source.Flow;
            this.HighPressureLimit = source.HighPressureLimit;
            this.LowPressureLimit = source.LowPressureLimit;
            this.MaximumFlowRamp = source.MaximumFlowRamp;
            this.PrimaryChannel = source.PrimaryChannel;
            this.m_primaryChannelValid = source.m_primaryChannelValid;
            // The list copy uses CreateSolventElement for any elements this list lacks, so new
            // elements are linked to the matching reference elements.
            ListHelper.CopyFrom<MethodSolventElementType>(this.SolventComposition, source.SolventComposition, this.CreateSolventElement);
            this.StrokeMode = source.StrokeMode;
            this.m_strokeModeValid = source.m_strokeModeValid;
            this.StrokeA.CopyFrom(source.StrokeA);
            this.StrokeB.CopyFrom(source.StrokeB);
            this.m_strokeAValid = source.m_strokeAValid;
            this.m_strokeBValid = source.m_strokeBValid;
            this.UseSolventTypes = source.UseSolventTypes;
            this.FlowRampDown = source.FlowRampDown;
            this.m_flowRampDownValid = source.m_flowRampDownValid;
            this.ExpectedMixerType = source.ExpectedMixerType;
            this.m_expectedMixerTypeValid = source.m_expectedMixerTypeValid;
            // For the flow and pressure limits these setters are empty, so only the ramp metadata
            // below is actually copied.
            this.Flow_FormatString = source.Flow_FormatString;
            this.Flow_InputMask = source.Flow_InputMask;
            this.Flow_Unit = source.Flow_Unit;
            this.HighPressureLimit_FormatString = source.HighPressureLimit_FormatString;
            this.HighPressureLimit_InputMask = source.HighPressureLimit_InputMask;
            this.HighPressureLimit_Unit = source.HighPressureLimit_Unit;
            this.LowPressureLimit_FormatString = source.LowPressureLimit_FormatString;
            this.LowPressureLimit_InputMask = source.LowPressureLimit_InputMask;
            this.LowPressureLimit_Unit = source.LowPressureLimit_Unit;
            this.MaximumFlowRamp_FormatString = source.MaximumFlowRamp_FormatString;
            this.MaximumFlowRamp_InputMask = source.MaximumFlowRamp_InputMask;
            this.MaximumFlowRamp_Unit = source.MaximumFlowRamp_Unit;
            this.FlowRampDown_FormatString = source.FlowRampDown_FormatString;
            this.FlowRampDown_InputMask = source.FlowRampDown_InputMask;
            this.FlowRampDown_Unit = source.FlowRampDown_Unit;
            // OperationMode is copied before FastCompositionChange. Setting Normal_Mode forces
            // fast composition change off, and the later assignment then restores the source's
            // value.
            this.OperationMode = source.OperationMode;
            this.m_operationModeValid = source.m_operationModeValid;
            this.m_columnFlowReadyConditionValid = source.m_columnFlowReadyConditionValid;
            this.ColumnFlowReadyCondition.CopyFrom(source.ColumnFlowReadyCondition);
            this.m_primaryFlowRateValid = source.m_primaryFlowRateValid;
            this.PrimaryFlowRate = source.PrimaryFlowRate;
            this.FastCompositionChange = source.FastCompositionChange;
            this.m_fastCompositionChangeValid = source.m_fastCompositionChangeValid;
            // Setting the identifier last may replace the PrimaryFlowRate copied above with the
            // predefined volume's rate, if the identifier matches one.
            this.SelectedPrimaryFlowVolumeIdentifier = source.SelectedPrimaryFlowVolumeIdentifier;
            this.m_methodFlowSensorSolventCalibrationValid = source.m_methodFlowSensorSolventCalibrationValid;
            this.FlowSensorSolventCalibration.CopyFrom(source.FlowSensorSolventCalibration);
            this.m_emulationModeValid = source.m_emulationModeValid;
            // Emulation settings are copied only when the device supports emulation. Their
            // validity field is copied regardless.
            if (this.Configuration.DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
            {
                this.EmulationMode.CopyFrom(source.EmulationMode);
            }
            this.CustomMixerType = source.CustomMixerType;
            this.AutomaticPurge.CopyFrom(source.AutomaticPurge);
            this.m_automaticPurgeValid = source.m_automaticPurgeValid;
            this.MixerSelection.CopyFrom(source.MixerSelection);
            this.m_mixerSelectionValid = source.m_mixerSelectionValid;
            this.QuickMix.CopyFrom(source.QuickMix);
            this.m_quickMixValid = source.m_quickMixValid;
        }
        #endregion
        #region Object copied from serializer method to local
        /// <summary>
        /// Loads the method from its serializer form. The values that are always present come
        /// first. Then the validity fields are derived, and then the optional settings are read
        /// along one of two paths depending on whether this object holds infrastructure data.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);
            Serializer.PumpMethod serMethod = (Serializer.PumpMethod)serObject;
            BusinessObject.FromSerObject((BusinessObject)this.CompressA, serMethod.CompressA);
            this.Flow = BusinessObject.FromSerDouble(serMethod.Flow);
            this.HighPressureLimit = BusinessObject.FromSerDouble(serMethod.HighPressureLimit);
            this.LowPressureLimit = BusinessObject.FromSerDouble(serMethod.LowPressureLimit);
            this.MaximumFlowRamp = BusinessObject.FromSerDouble(serMethod.MaximumFlowRamp);
            ListHelper.CopyFromSerializer(this.SolventComposition, serMethod.SolventComposition, this.CreateSolventElement);
            this.UseSolventTypes = BusinessObject.FromSerBool(serMethod.UseSolventTypes);
            // Each validity field is true when the serialized data carried the item: a non-null
            // object for nested settings, or the serializer's Specified flag for enum and number
            // fields.
            this.m_strokeBValid = null != serMethod.StrokeB;
            this.m_strokeAValid = null != serMethod.StrokeA;
            this.m_compressBValid = null != serMethod.CompressB;
            this.m_primaryChannelValid = serMethod.PrimaryChannelSpecified;
            this.m_strokeModeValid = serMethod.StrokeModeSpecified;
            this.m_flowRampDownValid = serMethod.FlowRampDownSpecified;
            this.m_expectedMixerTypeValid = serMethod.ExpectedMixerTypeSpecified;
            this.m_operationModeValid = serMethod.OperationModeSpecified;
            this.m_columnFlowReadyConditionValid = null != serMethod.ColumnFlowReadyCondition;
            this.m_primaryFlowRateValid = serMethod.PrimaryFlowRateSpecified;
            this.m_fastCompositionChangeValid = serMethod.FastCompositionChangeSpecified;
            this.m_methodFlowSensorSolventCalibrationValid = null != serMethod.FlowSensorSolventCalibration;
            this.m_emulationModeValid = null != serMethod.EmulationMode;
            this.m_automaticPurgeValid = null != serMethod.AutomaticPurge;
            this.m_mixerSelectionValid = null != serMethod.MixerSelection;
            this.m_quickMixValid = null != serMethod.QuickMix;

            // The infrastructure path reads each optional setting only when it applies. Most
            // checks use this object's Specified flags. OperationMode, PrimaryFlowRate and
            // FastCompositionChange instead use the serializer's own Specified flags.
            if (this.ContainsInfrastructureData)
            {
                //The full method format is not used - the validity flag only indicates if we are dealing with given values or with 
                //values that have to be retrieved from config
                if (this.PrimaryChannelSpecified)
                {
                    this.PrimaryChannel = BusinessObject.FromSerEnum(MapPrimaryChannel(serMethod.PrimaryChannel), serMethod.PrimaryChannelSpecified);
                }
                // StrokeB is read whenever more than one stroke setting is supported, regardless
                // of stroke mode, so limit and default objects keep a StrokeB value.
                if (this.Configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfStrokeSettingsSupported > 1)
                {
                    BusinessObject.FromSerObject((BusinessObject)this.StrokeB, serMethod.StrokeB);
                }
                if (this.CompressBSpecified)
                {
                    BusinessObject.FromSerObject((BusinessObject)this.CompressB, serMethod.CompressB);
                }
                if (this.StrokeModeSpecified)
                {
                    this.StrokeMode = BusinessObject.FromSerEnum(MapStrokeMode(serMethod.StrokeMode));
                }
                if (this.FlowRampDownSpecified)
                {
                    this.FlowRampDown = BusinessObject.FromSerDouble(serMethod.FlowRampDown);
                }
                if (this.ExpectedMixerTypeSpecified)
                {
                    this.ExpectedMixerType = BusinessObject.FromSerEnum(Helper.MapMixerType(serMethod.ExpectedMixerType));
                }
                if (serMethod.OperationModeSpecified)
                {
                    this.OperationMode = BusinessObject.FromSerEnum(MapOperationMode(serMethod.OperationMode));
                }
                if (serMethod.PrimaryFlowRateSpecified)
                {
                    this.PrimaryFlowRate = BusinessObject.FromSerDouble(serMethod.PrimaryFlowRate);
                }
                if (this.ColumnFlowReadyConditionSpecified)
                {
                    BusinessObject.FromSerObject((BusinessObject)this.ColumnFlowReadyCondition, serMethod.ColumnFlowReadyCondition);
                }
                if (serMethod.FastCompositionChangeSpecified)
                {
                    this.FastCompositionChange = BusinessObject.FromSerEnum(MapFastCompositionChange(serMethod.FastCompositionChange));
                }
                if (this.FlowSensorSolventCalibrationSpecified)
                {
                    BusinessObject.FromSerObject((BusinessObject)this.FlowSensorSolventCalibration, serMethod.FlowSensorSolventCalibration);
                }
                if (this.Configuration.DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
                {
                    BusinessObject.FromSerObject((BusinessObject)this.EmulationMode, serMethod.EmulationMode);
                }
                if (this.CustomMixerTypeSpecified)
                {
                    this.CustomMixerType = BusinessObject.FromSerString(serMethod.CustomMixerType);
                }
                if (this.AutomaticPurgeSpecified)
                {
                    BusinessObject.FromSerObject((BusinessObject)this.AutomaticPurge, serMethod.AutomaticPurge);
                }
                if (this.StrokeASpecified)
                {
                    BusinessObject.FromSerObject((BusinessObject)this.StrokeA, serMethod.StrokeA);
                }
                if (this.MixerSelectionSpecified)
                {
                    BusinessObject.FromSerObject((BusinessObject)this.MixerSelection, serMethod.MixerSelection);
                }
                if (this.QuickMixSpecified)
                {
                    BusinessObject.FromSerObject((BusinessObject)this.QuickMix, serMethod.QuickMix);
                }
            }
            else
            {
                // The full-method path always assigns every optional setting. It hands each helper
                // call the serialized value, the serializer's presence flag, the full-default
                // value and the validity field just derived.
                this.PrimaryChannel = BusinessObject.FromSerEnum(MapPrimaryChannel(serMethod.PrimaryChannel), serMethod.PrimaryChannelSpecified, this.FullDefault.PrimaryChannel, m_primaryChannelValid);
                BusinessObject.FromSerObject((BusinessObject)this.StrokeA, serMethod.StrokeA, this.FullDefault.StrokeA, this.m_strokeAValid);
                BusinessObject.FromSerObject((BusinessObject)this.StrokeB, serMethod.StrokeB, this.FullDefault.StrokeB, this.m_strokeBValid);
                BusinessObject.FromSerObject((BusinessObject)this.CompressB, serMethod.CompressB, this.FullDefault.CompressB, this.m_compressBValid);
                this.StrokeMode = BusinessObject.FromSerEnum(MapStrokeMode(serMethod.StrokeMode), serMethod.StrokeModeSpecified, this.FullDefault.StrokeMode, this.m_strokeModeValid);
                this.FlowRampDown = BusinessObject.FromSerDouble(serMethod.FlowRampDown, serMethod.FlowRampDownSpecified, this.FullDefault.FlowRampDown, this.m_flowRampDownValid);
                this.ExpectedMixerType = BusinessObject.FromSerEnum(Helper.MapMixerType(serMethod.ExpectedMixerType), serMethod.ExpectedMixerTypeSpecified, this.FullDefault.ExpectedMixerType, m_expectedMixerTypeValid);
                this.OperationMode = BusinessObject.FromSerEnum(MapOperationMode(serMethod.OperationMode), serMethod.OperationModeSpecified, this.FullDefault.OperationMode, m_operationModeValid);
                this.PrimaryFlowRate = BusinessObject.FromSerDouble(serMethod.PrimaryFlowRate, serMethod.PrimaryFlowRateSpecified, this.FullDefault.PrimaryFlowRate, m_primaryFlowRateValid);
                BusinessObject.FromSerObject((BusinessObject)this.ColumnFlowReadyCondition, serMethod.ColumnFlowReadyCondition, this.FullDefault.ColumnFlowReadyCondition, this.m_columnFlowReadyConditionValid);
                this.FastCompositionChange = BusinessObject.FromSerEnum(MapFastCompositionChange(serMethod.FastCompositionChange), serMethod.FastCompositionChangeSpecified, this.FullDefault.FastCompositionChange, this.m_fastCompositionChangeValid);
                BusinessObject.FromSerObject((BusinessObject)this.FlowSensorSolventCalibration, serMethod.FlowSensorSolventCalibration, this.FullDefault.FlowSensorSolventCalibration, this.m_methodFlowSensorSolventCalibrationValid);
                if (this.Configuration.DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
                {
                    BusinessObject.FromSerObject((BusinessObject)this.EmulationMode, serMethod.EmulationMode, this.FullDefault.EmulationMode, this.m_emulationModeValid);
                }
                // CustomMixerType is taken from the serialized string directly, with no default or
                // validity field.
                this.CustomMixerType = BusinessObject.FromSerString(serMethod.CustomMixerType);
                BusinessObject.FromSerObject((BusinessObject)this.AutomaticPurge, serMethod.AutomaticPurge, this.FullDefault.AutomaticPurge, this.m_automaticPurgeValid);
                BusinessObject.FromSerObject((BusinessObject)this.MixerSelection, serMethod.MixerSelection, this.FullDefault.MixerSelection, this.m_mixerSelectionValid);
                BusinessObject.FromSerObject((BusinessObject)this.QuickMix, serMethod.QuickMix, this.FullDefault.QuickMix, this.m_quickMixValid);
            }

            //construct select primary flow volume from flow bucket if defined
            string detectedIdentifier = string.Empty;
            // Reverse lookup: if the serialized primary flow rate matches a predefined volume,
            // that volume's identifier is selected. Setting it can then rewrite PrimaryFlowRate
            // through OnPropertyChanged.
            if (Helper.GetVolumeIdentifierBasedOnVolume(serMethod.PrimaryFlowRateSpecified, serMethod.PrimaryFlowRate, Configuration.DeviceCapability.SupportedPumpCapabilities.PredefinedPrimaryFlowVolumeTypes, out detectedIdentifier))
            {
                this.SelectedPrimaryFlowVolumeIdentifier = detectedIdentifier;
            }
        }
        #endregion

        #region Object copied from to object to serializer method
        /// <summary>
        /// Writes this method into the serializer object. Every optional item is paired with its
        /// configuration-derived Specified flag, so whether it counts as present follows the
        /// current configuration, not the validity fields.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.PumpMethod pumpMethod = (Serializer.PumpMethod)serObj;
            pumpMethod.CompressA = BusinessObject.ToSerObject<Serializer.CompressibilityType>(this.CompressA);
            pumpMethod.Flow = this.Flow;
            pumpMethod.HighPressureLimit = this.HighPressureLimit;
            pumpMethod.LowPressureLimit = this.LowPressureLimit;
            pumpMethod.MaximumFlowRamp = this.MaximumFlowRamp;
            // The solvent list is converted element by element into serializer solvent elements,
            // with true as the second argument.
            pumpMethod.SolventComposition = ListHelper.CopyToSerializer<MethodSolventElementType, Serializer.SolventElementType>(this.SolventComposition, true);
            // The enum values are written even when their Specified flag is false. The mapping
            // methods therefore still need a valid member and throw ArgumentException otherwise.
            pumpMethod.StrokeModeSpecified = this.StrokeModeSpecified;
            pumpMethod.StrokeMode = MapStrokeMode(this.StrokeMode);
            pumpMethod.StrokeA = BusinessObject.ToSerObject<Serializer.MinimumStrokeType>(this.StrokeA, this.StrokeASpecified);
            pumpMethod.UseSolventTypes = this.UseSolventTypes;
            pumpMethod.PrimaryChannelSpecified = this.PrimaryChannelSpecified;
            pumpMethod.PrimaryChannel = MapPrimaryChannel(this.PrimaryChannel);
            pumpMethod.StrokeB = BusinessObject.ToSerObject<Serializer.MinimumStrokeType>(this.StrokeB, this.StrokeBSpecified);
            pumpMethod.CompressB = BusinessObject.ToSerObject<Serializer.CompressibilityType>(this.CompressB, this.CompressBSpecified);
            pumpMethod.FlowRampDown = this.FlowRampDown;
            pumpMethod.FlowRampDownSpecified = this.FlowRampDownSpecified;
            pumpMethod.ExpectedMixerType = Helper.MapMixerType(this.ExpectedMixerType);
            pumpMethod.ExpectedMixerTypeSpecified = this.ExpectedMixerTypeSpecified;
            pumpMethod.OperationModeSpecified = this.OperationModeSpecified;
            pumpMethod.OperationMode = MapOperationMode(this.OperationMode);
            pumpMethod.ColumnFlowReadyCondition = BusinessObject.ToSerObject<Serializer.ColumnFlowReadyConditionType>(this.ColumnFlowReadyCondition, this.ColumnFlowReadyConditionSpecified);
            pumpMethod.PrimaryFlowRate = this.PrimaryFlowRate;
            pumpMethod.PrimaryFlowRateSpecified = this.PrimaryFlowRateSpecified;
            pumpMethod.FastCompositionChangeSpecified = this.FastCompositionChangeSpecified;
            pumpMethod.FastCompositionChange = MapFastCompositionChange(this.FastCompositionChange);
            pumpMethod.FlowSensorSolventCalibration = BusinessObject.ToSerObject<Serializer.MethodFlowSensorSolventCalibrationType>(this.FlowSensorSolventCalibration, this.FlowSensorSolventCalibrationSpecified);
            pumpMethod.EmulationMode = BusinessObject.ToSerObject<Serializer.EmulationModeType>(this.EmulationMode, this.EmulationModeSpecified);
            pumpMethod.CustomMixerType = BusinessObject.ToSerString(this.CustomMixerType, this.CustomMixerTypeSpecified);
            pumpMethod.AutomaticPurge = BusinessObject.ToSerObject<Serializer.AutomaticPurgeType>(this.AutomaticPurge, this.AutomaticPurgeSpecified);
            pumpMethod.MixerSelection = BusinessObject.ToSerObject<Serializer.MixerSelectionType>(this.MixerSelection, this.MixerSelectionSpecified);
            pumpMethod.QuickMix = BusinessObject.ToSerObject<Serializer.QuickMixType>(this.QuickMix, this.QuickMixSpecified);
        }
        #endregion
        #region Specific Config Check
        /// <summary>
        /// Collects every mismatch between this method and the current configuration and returns
        /// the strongest resolution needed. Each check can only raise the resolution, never lower
        /// it.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum resolution = base.OnIsConsistentWithConfig(inconsistencies);
            // Using solvent types on a device without solvent type support is reported, and the
            // resolution is raised to at least ManualResolutionRecommended. OnAdaptToConfig simply
            // turns the option off.
            SolventTypeSupport solText = ((PumpDeviceCapabilityType)this.Root.Configuration.DeviceCapability).SupportedPumpCapabilities.SolventTypeDefinitionSupported;
            if (this.UseSolventTypes && solText == SolventTypeSupport.Solvent_Type_None)
            {
                string str = string.Format(PumpMethodResources.MethodVerificationError_UnsupportedBoolEnabled, PumpMethodResources.Property_UseSolventTypes);
                inconsistencies.Add(new BOValidationError("UseSolventTypes", null, null, str, this, this.Root));
                if (resolution < ResolutionEnum.ManualResolutionRecommended)
                {
                    resolution = ResolutionEnum.ManualResolutionRecommended;
                }
            }

            // Each optional setting is checked twice, pairing the configuration-derived Specified
            // flag with the validity field, the same pair OnAdaptToConfig reconciles. A missing
            // value is rated automatically resolvable, and OnAdaptToConfig fills it from
            // FullDefault. A surplus value needs manual attention.
            this.CheckIfMissing("FlowSensorSolventCalibration", PumpMethodResources.Property_FlowSensorSolventCalibration, this.FlowSensorSolventCalibrationSpecified, this.m_methodFlowSensorSolventCalibrationValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            this.CheckIfUnnecessary("FlowSensorSolventCalibration", PumpMethodResources.Property_FlowSensorSolventCalibration, this.FlowSensorSolventCalibrationSpecified, this.m_methodFlowSensorSolventCalibrationValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);

            this.CheckIfMissing("ColumnFlowReadyCondition", PumpMethodResources.Property_ColumnFlowReadyCondition, this.ColumnFlowReadyConditionSpecified, this.m_columnFlowReadyConditionValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            this.CheckIfUnnecessary("ColumnFlowReadyCondition", PumpMethodResources.Property_ColumnFlowReadyCondition, this.ColumnFlowReadyConditionSpecified, this.m_columnFlowReadyConditionValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);

            this.CheckIfMissing("FastCompositionChange", PumpMethodResources.Property_FastCompositionChange, this.FastCompositionChangeSpecified, this.m_fastCompositionChangeValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            this.CheckIfUnnecessary("FastCompositionChange", PumpMethodResources.Property_FastCompositionChange, this.FastCompositionChangeSpecified, this.m_fastCompositionChangeValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);

            this.CheckIfMissing("OperationMode", PumpMethodResources.Property_OperationMode, this.OperationModeSpecified, this.m_operationModeValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            this.CheckIfUnnecessary("OperationMode", PumpMethodResources.Property_OperationMode, this.OperationModeSpecified, this.m_operationModeValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);

            this.CheckIfMissing("StrokeMode", PumpMethodResources.Property_StrokeMode, this.StrokeModeSpecified, this.m_strokeModeValid , inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            this.CheckIfUnnecessary("StrokeMode", PumpMethodResources.Property_StrokeMode, this.StrokeModeSpecified, this.m_strokeModeValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);
            
            this.CheckIfMissing("StrokeB", PumpMethodResources.String_StrokeB, this.StrokeBSpecified, this.m_strokeBValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            this.CheckIfUnnecessary("StrokeB", PumpMethodResources.String_StrokeB, this.StrokeBSpecified, this.m_strokeBValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);
            
            this.CheckIfMissing("StrokeA", PumpMethodResources.String_Stroke, this.StrokeASpecified, this.m_strokeAValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            this.CheckIfUnnecessary("StrokeA", PumpMethodResources.String_Stroke, this.StrokeASpecified, this.m_strokeAValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);
       
            this.CheckIfMissing("CompressB", PumpMethodResources.String_CompressB, this.CompressBSpecified, this.m_compressBValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            this.CheckIfUnnecessary("CompressB", PumpMethodResources.String_CompressB, this.CompressBSpecified, this.m_compressBValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);
            
            this.CheckIfMissing("PrimaryChannel", PumpMethodResources.Property_PrimaryChannel, this.PrimaryChannelSpecified, this.m_primaryChannelValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            this.CheckIfUnnecessary("PrimaryChannel", PumpMethodResources.Property_PrimaryChannel, this.PrimaryChannelSpecified, this.m_primaryChannelValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);
            
            this.CheckIfMissing("FlowRampDown", PumpMethodResources.Property_FlowRampDown, this.FlowRampDownSpecified, this.m_flowRampDownValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            this.CheckIfUnnecessary("FlowRampDown", PumpMethodResources.Property_FlowRampDown, this.FlowRampDownSpecified, this.m_flowRampDownValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);
            this.CheckIfMissing("ExpectedMixerType", PumpMethodResources.Property_ExpectedMixerType, this.ExpectedMixerTypeSpecified, this.m_expectedMixerTypeValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            this.CheckIfUnnecessary("ExpectedMixerType", PumpMethodResources.Property_ExpectedMixerType, this.ExpectedMixerTypeSpecified, this.m_expectedMixerTypeValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);

            this.CheckIfMissing("PrimaryFlowRate", PumpMethodResources.Property_PrimaryFlowRate, this.PrimaryFlowRateSpecified, this.m_primaryFlowRateValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            this.CheckIfUnnecessary("PrimaryFlowRate", PumpMethodResources.Property_PrimaryFlowRate, this.PrimaryFlowRateSpecified, this.m_primaryFlowRateValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);

            this.CheckIfMissing("EmulationMode", PumpMethodResources.Property_EmulationMode, this.EmulationModeSpecified, this.m_emulationModeValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            this.CheckIfUnnecessary("EmulationMode", PumpMethodResources.Property_EmulationMode, this.EmulationModeSpecified, this.m_emulationModeValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);

            // An expected custom mixer whose installed mixer has no custom string needs manual
            // attention. The exception is a CustomMixerType that equals a supported mixer's
            // firmware string, which can be resolved automatically.
            if (this.ExpectedMixerType == MixerTypeEnum.CustomMixer && this.Configuration.InstalledMixerSpecified && !this.Configuration.InstalledMixer.CustomMixerSpecified)
            {
                ResolutionEnum tmpResolution = ResolutionEnum.ManualResolutionRecommended;
                foreach (SupportedMixerType supportedMixer in this.Configuration.DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes)
                {
                    if (this.CustomMixerType != null && this.CustomMixerType.Equals(supportedMixer.MixerFwString))
                    {
                        tmpResolution = ResolutionEnum.AutomaticallyResolvable;
                        break;
                    }
                }
                if (resolution < tmpResolution)
                {
                    resolution = tmpResolution;
                }
            }
            
            this.CheckIfMissing("AutomaticPurge", PumpMethodResources.String_AutomaticPurge, this.AutomaticPurgeSpecified, this.m_automaticPurgeValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            this.CheckIfUnnecessary("AutomaticPurge", PumpMethodResources.String_AutomaticPurge, this.AutomaticPurgeSpecified, this.m_automaticPurgeValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);

            this.CheckIfMissing("MixerSelection", PumpMethodResources.Property_MixerSelection, this.MixerSelectionSpecified, this.m_mixerSelectionValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            this.CheckIfUnnecessary("MixerSelection", PumpMethodResources.Property_MixerSelection, this.MixerSelectionSpecified, this.m_mixerSelectionValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRecommended);

            // The expected solvent element count is the pump channel count while the composition
            // is applicable, otherwise 0. For example, a 2-channel pump with QuickMix enabled
            // expects 0.
            int numberOfValidSolventComposition = (SolventCompositionSpecified ? Configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels : 0);
            // Too few elements can be added automatically, as OnAdaptToConfig does from
            // FullDefault.
            if (numberOfValidSolventComposition > this.SolventComposition.Count)
            {
                string textMessage = string.Format(PumpMethodResources.MethodVerificationError_SolventCompositionCount, this.SolventComposition.Count, numberOfValidSolventComposition);
                inconsistencies.Add(new BOValidationError("SolventComposition", "Property_SolventComposition", null, textMessage, this, this.Root));
                if (resolution < ResolutionEnum.AutomaticallyResolvable)
                {
                    resolution = ResolutionEnum.AutomaticallyResolvable;
                }
            }
            else if (numberOfValidSolventComposition < this.SolventComposition.Count && SolventCompositionSpecified)
            {
                string textMessage = string.Format(PumpMethodResources.MethodVerificationError_SolventCompositionCount, this.SolventComposition.Count, numberOfValidSolventComposition);
                inconsistencies.Add(new BOValidationError("SolventComposition", "Property_SolventComposition", null, textMessage, this, this.Root));

                // Too many elements while the composition applies: surplus channels that are all
                // unused can be dropped automatically. If any is used, manual resolution is
                // required. For example, 4 elements on a 2-channel pump with channel C used
                // requires manual resolution.
                bool usedChannel = false;
                for (int i = numberOfValidSolventComposition; i < this.SolventComposition.Count; i++)
                {
                    usedChannel |= this.SolventComposition[i].Used;
                }
                if (usedChannel)
                {
                    if (resolution < ResolutionEnum.ManualResolutionRequired)
                    {
                        resolution = ResolutionEnum.ManualResolutionRequired;
                    }
                }
                else
                {
                    if (resolution < ResolutionEnum.AutomaticallyResolvable)
                    {
                        resolution = ResolutionEnum.AutomaticallyResolvable;
                    }
                }
            }

            // A surplus QuickMix setting is rated ManualResolutionRequired, which is stronger than
            // the ManualResolutionRecommended used for the other surplus settings.
            this.CheckIfMissing("QuickMix", PumpMethodResources.Property_QuickMix, this.QuickMixSpecified, this.m_quickMixValid, inconsistencies, ref resolution, ResolutionEnum.AutomaticallyResolvable);
            this.CheckIfUnnecessary("QuickMix", PumpMethodResources.Property_QuickMix, this.QuickMixSpecified, this.m_quickMixValid, inconsistencies, ref resolution, ResolutionEnum.ManualResolutionRequired);

            return resolution;
        }
        #endregion

        /// <summary>
        /// Brings the method in line with the configuration. For each optional setting it either
        /// fills a missing but applicable value from FullDefault and marks it valid, or clears the
        /// validity of a value that no longer applies. The stored value itself is kept.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();
            SolventTypeSupport solText = ((PumpDeviceCapabilityType)this.Root.Configuration.DeviceCapability).SupportedPumpCapabilities.SolventTypeDefinitionSupported;
            // Solvent types are switched off on devices that do not support them. That in turn
            // disables QuickMix through the UseSolventTypes setter.
            if (this.UseSolventTypes && solText == SolventTypeSupport.Solvent_Type_None)
            {
                this.UseSolventTypes = false;
                //No 'valid' flag for UseSolventTypes - no action needed
            }
            // Each block below follows the same two-way pattern: applicable but invalid means the
            // full default is copied and the value marked valid; not applicable but valid means
            // only the validity field is cleared.
            if (this.FastCompositionChangeSpecified && !this.m_fastCompositionChangeValid)
            {
                FastCompositionChange = this.FullDefault.FastCompositionChange;
                m_fastCompositionChangeValid = true;
            }
            else if (!this.FastCompositionChangeSpecified && this.m_fastCompositionChangeValid)
            {
                this.m_fastCompositionChangeValid = false;
            }
            if (this.OperationModeSpecified && !this.m_operationModeValid)
            {
                OperationMode = this.FullDefault.OperationMode;
                m_operationModeValid = true;
            }
            else if (!this.OperationModeSpecified && this.m_operationModeValid)
            {
                this.m_operationModeValid = false;
            }
            if (StrokeModeSpecified && !m_strokeModeValid)
            {
                StrokeMode = this.FullDefault.StrokeMode;
                m_strokeModeValid = true;
            }
            else if (!StrokeModeSpecified && m_strokeModeValid)
            {
                m_strokeModeValid = false;
            }
            if (StrokeASpecified && !m_strokeAValid)
            {
                StrokeA.CopyFrom(FullDefault.StrokeA);
                m_strokeAValid = true;
            }
            else if (!StrokeASpecified && m_strokeAValid)
            {
                m_strokeAValid = false;
            }
            if (StrokeBSpecified && !m_strokeBValid)
            {
                StrokeB.CopyFrom(FullDefault.StrokeB);
                m_strokeBValid = true;
            }
            else if (!StrokeBSpecified && m_strokeBValid)
            {
                m_strokeBValid = false;
            }
            if (CompressBSpecified && !m_compressBValid)
            {
                CompressB.CopyFrom(FullDefault.CompressB);
                m_compressBValid = true;
            }
            else if (!CompressBSpecified && m_compressBValid)
            {
                m_compressBValid = false;
            }
            if (PrimaryChannelSpecified && !m_primaryChannelValid)
            {
                PrimaryChannel = FullDefault.PrimaryChannel;
                m_primaryChannelValid = true;
            }
            else if (!PrimaryChannelSpecified && m_primaryChannelValid)
            {
                m_primaryChannelValid = false;
            }
            if (FlowRampDownSpecified && !m_flowRampDownValid)
            {
                FlowRampDown = FullDefault.FlowRampDown;
                m_flowRampDownValid = true;
            }
            else if (!FlowRampDownSpecified && m_flowRampDownValid)
            {
                m_flowRampDownValid = false;
            }
            if (ExpectedMixerTypeSpecified && !m_expectedMixerTypeValid)
            {
                ExpectedMixerType = FullDefault.ExpectedMixerType;
                m_expectedMixerTypeValid = true;
            }
            else if (!ExpectedMixerTypeSpecified && m_expectedMixerTypeValid)
            {
                m_expectedMixerTypeValid = false;
            }

            if (FlowSensorSolventCalibrationSpecified && !m_methodFlowSensorSolventCalibrationValid)
            {
                FlowSensorSolventCalibration.CopyFrom(FullDefault.FlowSensorSolventCalibration);
                m_methodFlowSensorSolventCalibrationValid = true;
            }
            else if (!FlowSensorSolventCalibrationSpecified && m_methodFlowSensorSolventCalibrationValid)
            {
                m_methodFlowSensorSolventCalibrationValid = false;
            }
            if (ColumnFlowReadyConditionSpecified && !m_columnFlowReadyConditionValid)
            {
                ColumnFlowReadyCondition.CopyFrom(FullDefault.ColumnFlowReadyCondition);
                m_columnFlowReadyConditionValid = true;
            }
            else if (!ColumnFlowReadyConditionSpecified && m_columnFlowReadyConditionValid)
            {
                m_columnFlowReadyConditionValid = false;
            }
            if (PrimaryFlowRateSpecified && !m_primaryFlowRateValid)
            {
                PrimaryFlowRate = FullDefault.PrimaryFlowRate;
                m_primaryFlowRateValid = true;
            }
            else if (!PrimaryFlowRateSpecified && m_primaryFlowRateValid)
            {
                m_primaryFlowRateValid = false;
            }
            if (EmulationModeSpecified && !m_emulationModeValid)
            {
                EmulationMode.CopyFrom(FullDefault.EmulationMode);
                m_emulationModeValid = true;
            }
            else if (!EmulationModeSpecified && m_emulationModeValid)
            {
                m_emulationModeValid = false;
            }
            // Resolves an expected custom mixer that the installed mixer cannot back. Each pass
            // first resets ExpectedMixerType to the full default, then keeps the supported type
            // whose firmware string equals CustomMixerType. With no match the full default
            // remains, and with an empty capability list the value is left unchanged.
            if (this.ExpectedMixerType == MixerTypeEnum.CustomMixer && this.Configuration.InstalledMixerSpecified && !this.Configuration.InstalledMixer.CustomMixerSpecified)
            {
                foreach (SupportedMixerType supportedMixer in this.Configuration.DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes)
                {
                    // Each ExpectedMixerType assignment fires OnPropertyChanged, which refreshes
                    // CustomMixerTypeSpecified.
                    this.ExpectedMixerType = this.FullDefault.ExpectedMixerType;
                    if (this.CustomMixerType != null && this.CustomMixerType.Equals(supportedMixer.MixerFwString))
                    {
                        this.ExpectedMixerType = supportedMixer.MixerType;
                        break;
                    }
                }
            }
            
            if (this.AutomaticPurgeSpecified && !this.m_automaticPurgeValid)
            {
                AutomaticPurge.CopyFrom(FullDefault.AutomaticPurge);
                m_automaticPurgeValid = true;
            }
            else if (!AutomaticPurgeSpecified && m_automaticPurgeValid)
            {
                m_automaticPurgeValid = false;
            }

            if (this.MixerSelectionSpecified && !this.m_mixerSelectionValid)
            {
                this.MixerSelection.CopyFrom(this.FullDefault.MixerSelection);
                this.m_mixerSelectionValid = true;
            }
            else if (!this.MixerSelectionSpecified && this.m_mixerSelectionValid)
            {
                this.m_mixerSelectionValid = false;
            }

            // The solvent list is trimmed from the end, or extended, to exactly the pump's channel
            // count, whether or not the composition is currently applicable.
            int numberOfSolventChannels = Configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels;
            while (this.SolventComposition.Count > numberOfSolventChannels)
            {
                this.SolventComposition.RemoveAt(this.SolventComposition.Count - 1);
            }
            // Each added element is created for its channel index and then takes the full
            // default's values at that index, so FullDefault must hold an element at every added
            // index.
            for (int channel = this.SolventComposition.Count; channel < numberOfSolventChannels; channel++)
            {
                MethodSolventElementType newElement = this.CreateSolventElement(typeof(MethodSolventElementType), channel);
                newElement.CopyFrom(this.FullDefault.SolventComposition[channel]);
                this.SolventComposition.Add(newElement);
            }
            
            // QuickMix is reconciled after the solvent list. Its values come from the full default
            // like the other nested settings.
            if (this.QuickMixSpecified && !this.m_quickMixValid)
            {
                this.QuickMix.CopyFrom(this.FullDefault.QuickMix);
                this.m_quickMixValid = true;
            }
            else if (!this.QuickMixSpecified && this.m_quickMixValid)
            {
                this.m_quickMixValid = false;
            }
        }

        /// <summary>
        /// Emulation and QuickMix settings are left out of the nested configuration check unless
        /// they are both applicable and held by the method. Every other nested object goes through
        /// the base rule.
        /// </summary>
        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            // do not check emulation settings against config if validity flag set to false
            if (nestedObject == this.EmulationMode && (!this.m_emulationModeValid || !this.EmulationModeSpecified))
            {
                return true;
            }
            // do not check quick mix settings against config if validity flag set to false
            if (nestedObject == this.QuickMix && (!this.m_quickMixValid || !this.QuickMixSpecified))
            {
                return true;
            }
            return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }

        /// <summary>
        /// After the base validation, an enabled and applicable emulation is validated by
        /// generating the emulated method and validating that.
        /// </summary>
        protected override void OnValidateFinal(List<BOValidationError> validationErrors)
        {
            base.OnValidateFinal(validationErrors);

            if ((this.EmulationModeSpecified) && (this.EmulationMode.Enabled))
            {
                // Given that EmulationModeSpecified has already been checked, a null result here
                // means the emulation parameters are not specified. That is reported as a single
                // error on the emulation model.
                PumpMethod emulationMethod = this.GenerateEmulationMethod();
                if (emulationMethod == null)
                {
                    //Entry to general validation errors list...
                    validationErrors.Add(new BOValidationError("Model", "Property_EmulationMode_Model", null, "No valid emulation set generated", this.EmulationMode, this.Root));
                    return;
                }
                // The generated method's own errors are redirected to this method's emulation
                // settings.
                ValidateEmulatedMethod(this, emulationMethod, validationErrors);
            }
        }
        #endregion

        #region Access to solvent type definitions
        /// <summary>
        /// The three service-backed properties below share the same pattern: the service is fetched
        /// from the configuration's service provider on first access, cached, and its data returned
        /// on every call.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public SolventTypeDefinitions SolventTypeDefinitions
        {
            get
            {
                if (m_solventTypeDefinitionService == null)
                {
                    this.m_solventTypeDefinitionService = (ISolventTypeDefinitionsService)this.Configuration.ServiceProvider.GetService(typeof(ISolventTypeDefinitionsService));
                }
                return this.m_solventTypeDefinitionService.SolventTypes;
            }
        }
        #endregion

        #region Access to solvent information
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public ExtendedSolventTypeDefinitions ExtendedSolventTypeDefinitions
        {
            get
            {
                if (m_extendedSolventTypeDefinitionService == null)
                {
                    this.m_extendedSolventTypeDefinitionService = (IExtendedSolventTypeDefinitionsService)this.Configuration.ServiceProvider.GetService(typeof(IExtendedSolventTypeDefinitionsService));
                }
                return this.m_extendedSolventTypeDefinitionService.SolventTypes;
            }
        }
        #endregion

        #region Access to ISETv1 variables

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public ISET1SystemDescriptions ISET1SystemDescriptions
        {
            get
            {
                if (m_iSET1SystemDescriptionsService == null)
                {
                    this.m_iSET1SystemDescriptionsService = (IISET1SystemDescriptionsService)this.Configuration.ServiceProvider.GetService(typeof(IISET1SystemDescriptionsService));
                }
                return this.m_iSET1SystemDescriptionsService.ISET1SystemDescriptions;
            }
        }
        #endregion

        #region Navigation (unsave)
        /// <summary>
        /// Read-only access to config structure for derived data backing
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public PumpConfig Configuration
        {
            // The base configuration cast to PumpConfig. Most derived flags read capabilities
            // through it.
            get
            {
                return (PumpConfig)base.Configuration;
            }
        }

        /// <summary>
        /// These hide the base reference-method properties and return them as PumpMethod.
        /// CreateSolventElement, OnAdaptToConfig and OnCopyFromSerializer rely on them for typed
        /// access to the reference settings.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpMethod LowerLimit
        {
            get
            {
                return (PumpMethod)base.LowerLimit;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpMethod UpperLimit
        {
            get
            {
                return (PumpMethod)base.UpperLimit;
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpMethod FullDefault
        {
            get
            {
                return (PumpMethod)base.FullDefault;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpMethod Default
        {
            get
            {
                return (PumpMethod)base.Default;
            }
        }
        #endregion
        #region Generating Emulation Method
        /// <summary>
        /// Produces a new method whose flow, composition and timetable are converted by the
        /// emulation model. The source model is built from this method's values and timetable, the
        /// model is run, and the results are written into a copy of this method. It returns null
        /// when emulation or its parameters are not specified.
        /// </summary>
        public PumpMethod GenerateEmulationMethod()
        {
            // Beyond this check, the code reads SolventComposition[1] as the B composition, so the
            // list needs at least two elements.
            if (!this.EmulationModeSpecified || !this.EmulationMode.ISETV1ParameterSpecified)
            {
                return null;
            }
            // Create emulation object model...
            LsdmSe.EmulationV1Method sourceEmulationMethod = new Agilent.LCSystem.Emulation.Model_r1.EmulationV1Method();
            // Sets flow and mobile phase B ...
            sourceEmulationMethod.CompositionB = this.SolventComposition[1].Percentage;
            sourceEmulationMethod.Flow = this.Flow;
            // If stop time mode is off: Let stop time be equals to zero...
            sourceEmulationMethod.StopTime = (this.StopTime.StopTimeMode == StopTimeMode.Off) ? 0 : this.StopTime.StopTimeValue;
            // get all changes sorted by time...
            List<TimeTableEntryBaseType> sortedInstructions = new List<TimeTableEntryBaseType>(this.Timetable.TimetableEntry);
            // Timetable entries are sorted before conversion so the model gets its flow and
            // composition changes in time order. Only ChangeFlowType and
            // ChangeSolventCompositionType entries are converted; all others are skipped.
            sortedInstructions.Sort();
            foreach (TimeTableEntryBaseType entry in sortedInstructions)
            {
                //transform ChangeFlowType to EmulationTimeTableEntryFlow and ChangeSolventCompositionType to EmulationTimeTableEntryComposistion
                if (entry is ChangeFlowType)
                {
                    LsdmSe.TimeTableEntryFlow flow= new Agilent.LCSystem.Emulation.Model_r1.TimeTableEntryFlow();
                    flow.Time = entry.Time;
                    flow.Flow = ((ChangeFlowType)entry).Flow;
                    sourceEmulationMethod.TimeTable.Add(flow);

                }
                else if (entry is ChangeSolventCompositionType)
                {
                    LsdmSe.TimeTableEntryComposition composition = new Agilent.LCSystem.Emulation.Model_r1.TimeTableEntryComposition();
                    composition.Time = entry.Time;
                    composition.CompositionB = ((ChangeSolventCompositionType)entry).PercentB;
                    sourceEmulationMethod.TimeTable.Add(composition);
                }
            }
            // Capacity is the free timetable space plus the converted entries, which the emulation
            // will replace. For example, a maximum of 100 entries, 12 present and 5 converted
            // gives 100 - 12 + 5 = 93.
            sourceEmulationMethod.TimeTableCapacity = this.Configuration.MaxTimeTableEntries - this.Timetable.TimetableEntry.Count + sourceEmulationMethod.TimeTable.Count;

            //Inverted Solvent combination has been found - set boolean to be inverted as well.
            if (this.EmulationMode.ISETV1Parameter.SourcePump.Characterization.Solvent1 == this.EmulationMode.ISETV1Parameter.Solvent2 && this.EmulationMode.ISETV1Parameter.SourcePump.Characterization.Solvent2 == this.EmulationMode.ISETV1Parameter.Solvent1)
            {
                // The combination counts as inverted only when both solvents appear swapped
                // relative to the source pump's characterization. A partial match counts as not
                // inverted.
                sourceEmulationMethod.InvertedSolventCombination = true;
            }
            else
            {
                sourceEmulationMethod.InvertedSolventCombination = false;
            }

            //Create emulation paramters based on the pump and sampler ISET-variables and the target sampler's seat volume
            LsdmSe.EmulationV1Parameter emulationparameter = new Agilent.LCSystem.Emulation.Model_r1.EmulationV1Parameter();
            //Values for parameterization of an emulation comes partly from the source module characterizations and partly from configuration
            emulationparameter.SourcePumpDesc = this.EmulationMode.ISETV1Parameter.SourcePump.Characterization.ModuleCharacterization;
            // The two sampler descriptions and the target pump description follow the same
            // pattern, so all four module characterizations must be present in the ISETV1
            // parameters.
            emulationparameter.SourceSamplerDesc = this.EmulationMode.ISETV1Parameter.SourceSampler.Characterization.ModuleCharacterization;
            emulationparameter.TargetPumpDesc = this.EmulationMode.ISETV1Parameter.TargetPump.Characterization.ModuleCharacterization;
            emulationparameter.TargetSamplerDesc = this.EmulationMode.ISETV1Parameter.TargetSampler.Characterization.ModuleCharacterization;
            //Other overrides from the ISET-variables:
            emulationparameter.ModelParam.DelayVolumeOffset = this.EmulationMode.ISETV1Parameter.DelayVolumeOffset / 1000.0;
            emulationparameter.ModelParam.Pressure = this.EmulationMode.ISETV1Parameter.SourcePumpParams.Pressure;
            emulationparameter.ModelParam.Solvent1 = this.EmulationMode.ISETV1Parameter.Solvent1;
            emulationparameter.ModelParam.Solvent2 = this.EmulationMode.ISETV1Parameter.Solvent2;
            // A compressibility value that is not specified is passed to the model as 0, and both
            // channels are handled the same way.
            if (this.EmulationMode.ISETV1Parameter.SourcePumpParams.Compressibility1Specified)
            {
                emulationparameter.SourcePumpParam.Compressibility1 = this.EmulationMode.ISETV1Parameter.SourcePumpParams.Compressibility1;
            }
            else
            {
                emulationparameter.SourcePumpParam.Compressibility1 = 0;
            }
            if (this.EmulationMode.ISETV1Parameter.SourcePumpParams.Compressibility2Specified)
            {
                emulationparameter.SourcePumpParam.Compressibility2 = this.EmulationMode.ISETV1Parameter.SourcePumpParams.Compressibility2;
            }
            else
            {
                emulationparameter.SourcePumpParam.Compressibility2 = 0;
            }
            // The seat volumes, like the delay volume offset above, are divided by 1000 before
            // they reach the model. The target seat volume comes from the configured emulation
            // target sampler.
            emulationparameter.SourceSamplerParam.SeatVolume = this.EmulationMode.ISETV1Parameter.SourceSamplerParams.SeatCapVolume / 1000.0;
            emulationparameter.TargetSamplerParam.SeatVolume = this.Configuration.EmulationTargetSampler.Seat / 1000.0;
            //call static emulation method... 
            LsdmSe.EmulationV1Diag diag = new Agilent.LCSystem.Emulation.Model_r1.EmulationV1Diag();
            // The static model call returns the converted method and fills the diagnostic object.
            // That object is not read afterwards.
            LsdmSe.EmulationV1Method targetEmulationMethod = Agilent.LCSystem.Emulation.Model_r1.EmulationV1.Emulate(sourceEmulationMethod, emulationparameter, diag);
            // get /high/ level target method
            PumpMethod targetMethod = new PumpMethod(this.MethodConfiguration, this.LowerLimit, this.UpperLimit, this.FullDefault, this.Default);
            // copy the current method...
            targetMethod.CopyFrom(this);
            //-> Turn off emulation mode
            targetMethod.EmulationMode.Enabled = false;

            // Set non-time dependant parameters like percentage of mobile phase B or ml/min altered by the emulation
            targetMethod.SolventComposition[1].Percentage = targetEmulationMethod.CompositionB;
            // The copy above shares this method's four reference methods. Its emulation flag is
            // cleared, so validating it in ValidateEmulatedMethod does not trigger another
            // emulation. Here the model's flow and B composition replace the copied values.
            targetMethod.Flow = targetEmulationMethod.Flow;

            // remove all timed entries as they might either be ChangeFlow or ChangeComposition. Keep all remaining entries
            for (int i = targetMethod.Timetable.TimetableEntry.Count - 1; i >= 0; i--)
            {
                // The list is walked backwards so that RemoveAt does not shift entries still to be
                // visited. Only flow and composition entries are removed.
                if (targetMethod.Timetable.TimetableEntry[i] is ChangeFlowType || targetMethod.Timetable.TimetableEntry[i] is ChangeSolventCompositionType)
                {
                    targetMethod.Timetable.TimetableEntry.RemoveAt(i);
                }
            }

            // Transform all EmulationTimeTableEntryFlow to ChangeFlowType and all EmulationTimeTableEntryComposition constrait changes into ChangeSolventCompositionType
            foreach (LsdmSe.TimeTableEntryBase entry in targetEmulationMethod.TimeTable)
            {
                // Model entries are turned back into timetable instructions created by the
                // target's own timetable and appended in the model's order.
                if (entry is LsdmSe.TimeTableEntryFlow)
                {
                    ChangeFlowType changeFlow = (ChangeFlowType)targetMethod.Timetable.CreateInstruction(typeof(ChangeFlowType));
                    changeFlow.Time = entry.Time;
                    changeFlow.Flow = ((LsdmSe.TimeTableEntryFlow)entry).Flow;
                    targetMethod.Timetable.TimetableEntry.Add(changeFlow);
                }
                else if (entry is LsdmSe.TimeTableEntryComposition)
                {
                    ChangeSolventCompositionType changeComposition = (ChangeSolventCompositionType)targetMethod.Timetable.CreateInstruction(typeof(ChangeSolventCompositionType));
                    changeComposition.Time = entry.Time;
                    changeComposition.PercentB = ((LsdmSe.TimeTableEntryComposition)entry).CompositionB;
                    targetMethod.Timetable.TimetableEntry.Add(changeComposition);
                }
            }
            // Return target method...
            return targetMethod;
        }

        /// <summary>
        /// Validates the generated method and re-targets every error onto the root method's
        /// emulation model property, with the text wrapped in a resource format. That way the user
        /// sees the problem on the emulation settings rather than on a method that has no editor of
        /// its own.
        /// </summary>
        public static void ValidateEmulatedMethod(PumpMethod root, PumpMethod targetMethod, List<BOValidationError> validationErrors)
        {

            // Check emulation method for violations
            List<BOValidationError> targetValidationErrors = targetMethod.Validate();
            // If the emulation method detected some violations, aggregate these to the validation results...
            foreach (BOValidationError error in targetValidationErrors)
            {
                //Errors caused by the emulation cannot be traced back to the arguments provided by user within the wizard...
                error.Text = string.Format(PumpMethodResources.Validation_ErrorTargetMethod, error.Text);
                // Each error is redirected to the "Model" property of the root's EmulationMode and
                // re-tagged with its property path before it is added to the list.
                error.RootObj = root;
                error.Name = "Model";
                error.Obj = root.EmulationMode;
                error.PropertyPath = "Property_EmulationMode_Model";
                validationErrors.Add(error);

                //Want to see the icon for the specified field....
                IDataErrorInfoSet eiSet = error.Obj as IDataErrorInfoSet;
                // If the emulation settings object supports per-property errors, the error is also
                // attached there so the field shows an error marker.
                if (eiSet != null)
                {
                    eiSet.SetDataPropertyError(error.Name, error.Text);
                }
            }
        }
        #endregion
        #region -----------------------Emulation Display--------------------------
        /// <summary>
        /// With emulation parameters in place, the caption adds the emulated source pump and
        /// sampler module types to the device name and display type. Otherwise only the name and
        /// display type are shown.
        /// </summary>
        public string GetEmulationDisplayText()
        {
            string retText;
            if (this.EmulationModeSpecified && this.EmulationMode.ISETV1ParameterSpecified)
            {
                retText = string.Format(PumpConfigResources.String_DeviceCaptionEmulation,
                    this.Root.Configuration.DisplayName,
                    this.Root.Configuration.ModuleDisplayType,
                    this.EmulationMode.ISETV1Parameter.SourcePump.DescriptionID.ModuleType,
                    this.EmulationMode.ISETV1Parameter.SourceSampler.DescriptionID.ModuleType);
            }
            else
            {
                retText = string.Format(PumpConfigResources.String_DeviceCaption,
                    this.Root.Configuration.DisplayName,
                    this.Root.Configuration.ModuleDisplayType);
            }
            return retText;
        }
        #endregion -----------------------Solvent Blending Table Import--------------------------
        /// <summary>
        /// Merges an imported blending table only when it passes validation. On failure, nothing
        /// changes, the method returns false and the out text describes the problem.
        /// </summary>
        public bool ImportSolventBlending(SolventBlendingImportBO solventBlending, out string strErrorDescription)
        {
            if (this.ValidateImportedSolventBlendings(solventBlending, out strErrorDescription))
            {
                this.MergeImportedSolventBlendingIntoMethodBO(solventBlending);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks the imported percentages. The specified solvents A to D must not exceed 100 by
        /// more than 0.01, and neither may B + C + D in any timetable entry. Sums below 100 are not
        /// rejected.
        /// </summary>
        private bool ValidateImportedSolventBlendings(SolventBlendingImportBO solventBlendingImportBo, out string strErrorDescription)
        {
            double result = 0.0;
            strErrorDescription = String.Empty;
            if (solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_ASpecified)
            {
                result += solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_A.Percentage;
            }
            if (solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_BSpecified)
            {
                result += solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_B.Percentage;
            }
            if (solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_CSpecified)
            {
                result += solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_C.Percentage;
            }
            if (solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_DSpecified)
            {
                result += solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_D.Percentage;
            }

            // For example, 60 + 40.005 = 100.005 passes, while 60 + 40.02 = 100.02 fails with the
            // solvent sum error.
            if (result - 100d > 0.01)
            {
                strErrorDescription = PumpMethodResources.String_SolventSumError;
                return false;
            }
            // Each timetable entry is checked on its own. The first failing entry stops the check,
            // and its time is put into the message before the general sum error.
            foreach (IEntryType entry in solventBlendingImportBo.SolventBlendingImport.Timetable)
            {
                result = entry.Percentage_B + entry.Percentage_C + entry.Percentage_D;
                if (result - 100d > 0.01)
                {
                    strErrorDescription = string.Format(PumpMethodResources.String_TTSolventSumError, entry.Time);
                    strErrorDescription += Environment.NewLine + PumpMethodResources.String_SolventSumError;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Solvents A to D present in the import are enabled with the imported percentage and name.
        /// Absent ones are marked unused. Then every composition change in the timetable is
        /// replaced by the imported steps.
        /// </summary>
        private void MergeImportedSolventBlendingIntoMethodBO(SolventBlendingImportBO solventBlendingImportBo)
        {
            if (solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_ASpecified)
            {
                this.UpdateSolvent(solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_A, SolventChannelEnum.Channel_A);
            }
            else
            {
                this.DisableSolvent(SolventChannelEnum.Channel_A);
            }
            if (solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_BSpecified)
            {
                this.UpdateSolvent(solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_B, SolventChannelEnum.Channel_B);
            }
            else
            {
                this.DisableSolvent(SolventChannelEnum.Channel_B);
            }
            if (solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_CSpecified)
            {
                this.UpdateSolvent(solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_C, SolventChannelEnum.Channel_C);
            }
            else
            {
                this.DisableSolvent(SolventChannelEnum.Channel_C);
            }
            if (solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_DSpecified)
            {
                this.UpdateSolvent(solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_D, SolventChannelEnum.Channel_D);
            }
            else
            {
                this.DisableSolvent(SolventChannelEnum.Channel_D);
            }
            //Destroy all existing solvent changes...
            if (this.Timetable.TimetableEntry.Count > 0)
            {
                // Walking backwards keeps the remaining indices valid while composition entries
                // are removed. Other instructions stay in place.
                for (int i = this.Timetable.TimetableEntry.Count - 1; i >= 0; i--)
                {
                    if (this.Timetable.TimetableEntry[i] is ChangeSolventCompositionType)
                    {
                        this.Timetable.TimetableEntry.RemoveAt(i);
                    }
                }
            }
            //Introducing all the new blending steps...
            foreach (IEntryType entry in solventBlendingImportBo.SolventBlendingImport.Timetable)
            {
                // Each imported step becomes a new composition instruction with its time and the
                // B, C and D percentages. A is not set here.
                ChangeSolventCompositionType instruction = (ChangeSolventCompositionType)this.Timetable.CreateInstruction(typeof(ChangeSolventCompositionType));
                instruction.Time = entry.Time;
                instruction.PercentB = entry.Percentage_B;
                instruction.PercentC = entry.Percentage_C;
                instruction.PercentD = entry.Percentage_D;
                this.Timetable.TimetableEntry.Add(instruction);
            }
        }

        /// <summary>
        /// Marks every solvent element on the given channel as unused. If no element has that
        /// channel, nothing changes.
        /// </summary>
        private void DisableSolvent(SolventChannelEnum channel)
        {
            foreach (MethodSolventElementType solvent in this.SolventComposition)
            {
                if (solvent.Channel == channel)
                {
                    solvent.Used = false;
                }
            }
        }

        /// <summary>
        /// Enables every element on the given channel and copies the imported percentage and name
        /// into it. Channels that are not in the list are ignored.
        /// </summary>
        private void UpdateSolvent(ISolventType solventType, SolventChannelEnum channel)
        {
            foreach (MethodSolventElementType solvent in this.SolventComposition)
            {
                if (solvent.Channel == channel)
                {
                    solvent.Used = true;
                    solvent.Percentage = solventType.Percentage;
                    solvent.Channel1UserName = solventType.Name;
                }
            }
        }

        #endregion
    }
}

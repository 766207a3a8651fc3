/*
 * Holds the editable settings of a pump method and keeps them consistent with the device
 * capabilities of the attached configuration. Capability values are copied into private setters,
 * and these recompute per-setting Specified flags that decide what is written to the serializer
 * and what the consistency check expects. Separate Valid flags record whether loaded or copied
 * data actually contained each setting. Data enters through OnCopyFromSerializer or OnCopyFrom and
 * leaves through OnCopyToSerializer. OnIsConsistentWithConfig reports mismatches between Specified
 * and Valid, and OnAdaptToConfig repairs them from the FullDefault companion. Instances come in
 * linked sets (lower limit, upper limit, full default, default, data) built by the nested
 * configuration class.
 */
using System.Collections.Generic;
using System;
using System.Collections;
using System.ComponentModel;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using Agilent.LCSystem.Emulation.Foundation;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>Method settings of a pump.</summary>
    public sealed partial class PumpMethod : LCMethodBaseType, IPumpMethod
    {
        #region Backing fields

        /// <summary>
        /// Whether the method works with solvent type definitions. Turning it off also disables
        /// QuickMix. OnAdaptToConfig clears it when the configuration reports solvent types as not
        /// supported.
        /// </summary>
        private bool m_useSolventTypes;

        // Stroke
        private bool m_strokeAValid;
        
        // Synchronized stroke
        private StrokeModeEnum m_strokeMode;
        /// <summary>
        /// Valid flags such as this one are true when the loaded or copied data contained the
        /// setting. They come from the serializer's Specified flag, or from a nested element being
        /// non-null, and are compared with the matching Specified property in
        /// OnIsConsistentWithConfig.
        /// </summary>
        private bool m_strokeModeValid;
        /// <summary>
        /// Created in the constructor and registered as a nested object, so the instance never
        /// changes. CopyFrom and FromSerObject fill it in place, and it is serialized only while
        /// StrokeASpecified is true.
        /// </summary>
        private MinimumStrokeType m_strokeA;

        // Not synchronized stroke
        private MinimumStrokeType m_strokeB;
        private bool m_strokeBValid;

        // Compressibility
        private CompressibilityType m_compressA;
        /// <summary>
        /// Second compressibility setting. It is expected and written only when the capability
        /// reports more than one compressibility setting, which is the rule in
        /// UpdateCompressBSpecified.
        /// </summary>
        private CompressibilityType m_compressB;
        private bool m_compressBValid;

        /// <summary>
        /// Unit helpers are created in Init, because they need Root.Configuration. They hold the
        /// value, display value, unit, format string and input mask for the bound property name,
        /// and the public properties below only delegate to them.
        /// </summary>
        private PressureValueHelperBar m_lowPressureLimitHelper;
        private PressureValueHelperBar m_highPressureLimitHelper;
        /// <summary>
        /// Stored directly rather than through a unit helper, so its unit, format string and input
        /// mask are kept in separate string fields below and not derived from the configuration.
        /// </summary>
        private double m_maximumFlowRamp;

        // Primary Channel
        private PrimaryChannelEnum m_primaryChannel;
        private bool m_primaryChannelValid;

        /// <summary>
        /// Serialized together with FlowRampDownSpecified, which is true when either the normal or
        /// the prep ramp-down capability is present.
        /// </summary>
        private double m_flowRampDown;
        private bool m_flowRampDownValid;

        // Expected Mixer Type
        private MixerTypeEnum m_expectedMixerType;
        private bool m_expectedMixerTypeValid;

        // Operation Mode
        private OperationModeEnum m_operationMode;
        private bool m_operationModeValid;

        // Column Flow Ready Condition
        private ColumnFlowReadyConditionType m_columnFlowReadyCondition;
        private bool m_columnFlowReadyConditionValid;

        // Primary Flow Rate Setting
        private bool m_primaryFlowRateValid;
        /// <summary>
        /// Backs Flow and Flow_DisplayValue. Both setters pass their input through
        /// NormalizeDoubleValue with 5 before it reaches the helper.
        /// </summary>
        private FlowValueHelperMl m_flowHelper;
        /// <summary>
        /// Backs PrimaryFlowRate. Unlike the other helpers, it receives this object twice in its
        /// constructor, and its Update is called after a predefined primary flow volume has been
        /// selected.
        /// </summary>
        private PrimaryFlowValueHelper m_primaryFlowHelper;

        // Method Flow Sensor Solvent Calibration
        private MethodFlowSensorSolventCalibrationDefinitionType m_methodFlowSensorSolventCalibration;
        private bool m_methodFlowSensorSolventCalibrationValid;
        
        // Emulation Mode
        private EmulationModeType m_emulationMode;
        private bool m_emulationModeValid;

        //Custom Mixer Type
        private string m_customMixerType;

        // Automatic Purge
        private AutomaticPurgeType m_automaticPurge;
        private bool m_automaticPurgeValid;

        // Mixer Selection
        private MixerSelectionType m_mixerSelection;
        private bool m_mixerSelectionValid;

        // Fast Composition Change
        private FastCompositionChangeEnum m_fastCompositionChange;
        private bool m_fastCompositionChangeValid;
        /// <summary>
        /// Identifier of a predefined primary flow volume. A change can overwrite PrimaryFlowRate
        /// through OnPropertyChanged, and loading a method derives the identifier back from the
        /// stored rate.
        /// </summary>
        private string m_selectedPrimaryFlowVolumeIdentifier;

        // Quick Mix
        private bool m_quickMixValid;
        private QuickMix m_quickMix;

        /// <summary>
        /// Unit, format and mask strings of the two ramp values. Only their own properties assign
        /// them, and OnCopyFrom carries them over from the source method.
        /// </summary>
        private string m_maximumFlowRampUnit;
        private string m_maximumFlowRampFormatString;
        private string m_maximumFlowRampInputMask;
        private string m_flowRampDownFormatString;
        private string m_flowRampDownInputMask;
        private string m_flowRampDownUnit;
        /// <summary>
        /// Service references are resolved from Configuration.ServiceProvider on first access of
        /// the matching property, then kept for the lifetime of this object.
        /// </summary>
        private ISolventTypeDefinitionsService m_solventTypeDefinitionService;
        private IExtendedSolventTypeDefinitionsService m_extendedSolventTypeDefinitionService;
        private IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;

        // Configuration dependent values
        private bool m_isStrokeSynchronizationSupported;
        /// <summary>
        /// Capability values cached by UpdateConfigBackingFields. Each private setter stores only
        /// on change, so dependent flags are recomputed only when the configuration actually
        /// delivers a different value.
        /// </summary>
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
        private bool m_isPrimaryChannelSupported;

        // Specified flags
        private bool m_strokeModeSpecified;
        /// <summary>
        /// Specified flags are derived from the configuration and, for StrokeB and the custom mixer
        /// name, also from current values. Each flag's setter raises PropertyChanged only when the
        /// flag actually flips.
        /// </summary>
        private bool m_strokeASpecified;
        private bool m_strokeBSpecified;
        private bool m_compressBSpecified;
        private bool m_primaryChannelSpecified;
        private bool m_flowRampDownSpecified;
        private bool m_automaticPurgeSpecified;
        private bool m_expectedMixerTypeSpecified;
        private bool m_operationModeSpecified;
        private bool m_primaryFlowRateSpecified;
        private bool m_fastCompositionChangeSpecified;
        /// <summary>
        /// Possible flags combine a capability with OperationMode being Micro_Mode. Unlike
        /// Specified flags, they take no part in serialization or in the consistency check.
        /// </summary>
        private bool m_isColumnFlowReadyConditionChangePossible;
        private bool m_selectedPrimaryFlowVolumeIdentifierSpecified;
        private bool m_isPrimaryFlowRateChangePossible;
        private bool m_columnFlowReadyConditionSpecified;
        private bool m_methodFlowSensorSolventCalibrationSpecified;
        private bool m_emulationModeSpecified;
        private bool m_customMixerTypeSpecified;
        private bool m_mixerSelectionSpecified;
        private bool m_quickMixSpecified;
        /// <summary>
        /// False only when QuickMix is both supported and enabled. In that case the consistency
        /// check expects zero solvent channels.
        /// </summary>
        private bool m_solventCompositionSpecified;
        private bool m_isFastCompositionChangePossible;
        /// <summary>
        /// Empty when fast composition change is not possible. Otherwise it holds one of two
        /// resource texts, chosen by the configuration's own FastCompositionChange setting.
        /// </summary>
        private string m_fastCompositionChangeHintDisplayValue;

        /// <summary>
        /// Exposes the same elements in two ways: as a mutable BindingList through InnerList, and
        /// as a read-only interface list through IPumpMethod. It is registered as a nested list, so
        /// the base class handles its elements as children.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<MethodSolventElementType, IMethodSolventElement> m_solventComposition =
            new BindingListWithReadOnlyInterface<MethodSolventElementType, IMethodSolventElement>();

        #endregion Backing fields

        #region Configuration dependent lists

        /// <summary>List of possible enum values for compressibility unit.</summary>
        /// <returns>List of enumeration values.</returns>
        public static List<EnumerationValue> GetCompressibilityModeEnumStringList()
        {
            // Each entry pairs a localized resource text with the enum value it selects. A new
            // list is built on every call, so a caller may change the result without affecting
            // other callers.
            List<EnumerationValue> enumValues = new List<EnumerationValue>();         

            // The entry for a set compressibility value comes first and the entry for no
            // compensation second. The list does not depend on configuration.
            enumValues.Add(new EnumerationValue(PumpMethodResources.String_CompressibilityMode_Value,
                CompressibilityModeEnum.CompressibilityValueSet));
            enumValues.Add(new EnumerationValue(PumpMethodResources.String_CompressibilityMode_NoCompensation,
                CompressibilityModeEnum.NoCompensation));            
            return enumValues;
        }

        /// <summary>List of possible enum values for automatic purge.</summary>
        /// <returns>List of enumeration values.</returns>
        public static List<EnumerationValue> GetAutomaticPurgeModeEnumStringList()
        {
            // Same two-entry pattern as the compressibility list: one entry for a set purge value
            // and one for no automatic purge.
            List<EnumerationValue> enumValues = new List<EnumerationValue>();
            enumValues.Add(new EnumerationValue(PumpMethodResources.String_AutomaticPurge_Value,
                AutomaticPurgeModeEnum.AutomaticPurgeValueSet));
            enumValues.Add(new EnumerationValue(PumpMethodResources.String_AutomaticPurge_NoAutomaticPurge,
                AutomaticPurgeModeEnum.NoAutomaticPurge));
            return enumValues;
        }

        /// <summary>List of possible enum values for primary channel.</summary>
        /// <param name="numberOfSolventChannels">Number of solvent channels from capability.</param>
        /// <returns>List of enumeration values.</returns>
        public static List<EnumerationValue> GetPrimaryChannelEnumStringList(int numberOfSolventChannels)
        {
            // Channels are added by threshold. With numberOfSolventChannels = 3 the result is
            // Automatic, ChannelA, ChannelB, ChannelC. Zero or a negative count yields only
            // Automatic, and counts above 4 add nothing beyond ChannelD.
            List<EnumerationValue> enumValues = new List<EnumerationValue>();

            // automatic is added always (even if only one solvent channel is installed)
            enumValues.Add(new EnumerationValue(PumpMethodResources.String_PrimaryChannel_Automatic, PrimaryChannelEnum.Automatic));

            if (numberOfSolventChannels >= 1)
            {
                enumValues.Add(new EnumerationValue(PumpMethodResources.String_PrimaryChannel_ChannelA, PrimaryChannelEnum.ChannelA));
            }
            if (numberOfSolventChannels >= 2)
            {
                enumValues.Add(new EnumerationValue(PumpMethodResources.String_PrimaryChannel_ChannelB, PrimaryChannelEnum.ChannelB));
            }
            if (numberOfSolventChannels >= 3)
            {
                enumValues.Add(new EnumerationValue(PumpMethodResources.String_PrimaryChannel_ChannelC, PrimaryChannelEnum.ChannelC));
            }
            if (numberOfSolventChannels >= 4)
            {
                enumValues.Add(new EnumerationValue(PumpMethodResources.String_PrimaryChannel_ChannelD, PrimaryChannelEnum.ChannelD));
            }

            return enumValues;
        }

        /// <summary>List of possible enum values for automatic stroke.</summary>
        /// <returns>List of enumeration values.</returns>
        public static List<EnumerationValue> GetAutomaticStrokeValueStringList()
        {
            // The entry values here are booleans, not enum members. True selects the automatic
            // stroke text and false the explicit stroke value text.
            List<EnumerationValue> enumValues = new List<EnumerationValue>();

            // the following values are in this sequence because of false in min max
            enumValues.Add(new EnumerationValue(PumpMethodResources.String_StrokeAutomatic, true));
            enumValues.Add(new EnumerationValue(PumpMethodResources.String_Stroke_Value, false));

            return enumValues;
        }

        /// <summary>List of possible enum values for seal wash mode.</summary>
        /// <returns>List of enumeration values.</returns>
        public static List<EnumerationValue> GetSealWashModeEnumStringList()
        {
            // Three fixed entries in the order Off, SingleWash, PeriodicWash, independent of the
            // device capabilities.
            List<EnumerationValue> enumValues = new List<EnumerationValue>();

            enumValues.Add(new EnumerationValue(PumpMethodResources.String_SealWashMode_Off, SealWashOptionEnum.Off));
            enumValues.Add(new EnumerationValue(PumpMethodResources.String_SealWashMode_SingleWash, SealWashOptionEnum.SingleWash));
            enumValues.Add(new EnumerationValue(PumpMethodResources.String_SealWashMode_PeriodicWash, SealWashOptionEnum.PeriodicWash));

            return enumValues;
        }

        /// <summary>List of possible enum values for method editor.</summary>
        /// <returns>List of enumeration values.</returns>
        public static List<EnumerationValue> GetSelectedSolventChannel_EnumStringList()
        {
            // Two fixed entries, Channel1 and Channel2, using short-name resource texts.
            List<EnumerationValue> enumValues = new List<EnumerationValue>();

            enumValues.Add(new EnumerationValue(PumpMethodResources.Enum_ShortNameSelectedSolventChannelEnum_Channel1, SelectedSolventChannelEnum.Channel1));
            enumValues.Add(new EnumerationValue(PumpMethodResources.Enum_ShortNameSelectedSolventChannelEnum_Channel2, SelectedSolventChannelEnum.Channel2));

            return enumValues;
        }

        /// <summary>List of possible enum values for expected mixer type.</summary>
        /// <param name="configuration">Device configuration.</param>
        /// <returns>List of enumeration values.</returns>
        public static List<EnumerationValue> GetExpectedMixerTypesEnumStringList(PumpConfig configuration)
        {
            // ResourceMapper looks up the localized text of each MixerType in this assembly's
            // resources.
            ResourceMapper map = new ResourceMapper(PumpMethodResources.ResourceManager);
            List<EnumerationValue> enumValues = new List<EnumerationValue>();
            // One entry per supported mixer type, in capability order. An empty capability list
            // gives an empty result unless a custom mixer is installed.
            foreach (SupportedMixerType supportedType in configuration.DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes)
            {
                enumValues.Add(new EnumerationValue( map.GetEnumValue(supportedType.MixerType), supportedType.MixerType));
            }
            // A custom mixer is offered only when the configuration has an installed mixer with a
            // custom name. Its display text is that name itself, not a resource text.
            if (configuration.InstalledMixerSpecified && configuration.InstalledMixer.CustomMixerSpecified)
            {
                enumValues.Add(new EnumerationValue(configuration.InstalledMixer.CustomMixer, MixerTypeEnum.CustomMixer));
            }
            return enumValues;
        }

        /// <summary>List of possible enum values for expected mixer type.</summary>
        /// <param name="configuration">Device configuration.</param>
        /// <returns>List of enumeration values.</returns>
        public static List<EnumerationValue> GetSelectedMixerTypesEnumStringList(PumpConfig configuration)
        {
            // Builds the same list, from the same capability and installed-mixer data, as
            // GetExpectedMixerTypesEnumStringList.
            ResourceMapper map = new ResourceMapper(PumpMethodResources.ResourceManager);
            List<EnumerationValue> enumValues = new List<EnumerationValue>();
            foreach (SupportedMixerType supportedType in configuration.DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes)
            {
                enumValues.Add(new EnumerationValue(map.GetEnumValue(supportedType.MixerType), supportedType.MixerType));
            }
            if (configuration.InstalledMixerSpecified && configuration.InstalledMixer.CustomMixerSpecified)
            {
                enumValues.Add(new EnumerationValue(configuration.InstalledMixer.CustomMixer, MixerTypeEnum.CustomMixer));
            }
            return enumValues;
        }

        /// <summary>List of available timetable functions.</summary>
        /// <param name="configuration">Device configuration.</param>
        /// <returns>List containing mapping of type and display name.</returns>
        public List<TimetableFunctionMapping> GetFunctionEnumStringList(PumpConfig configuration)
        {
            // This is an instance method because the composition entry depends on this method's
            // own QuickMix state, not only on the configuration.
            List<TimetableFunctionMapping> enumValues = new List<TimetableFunctionMapping>();

            // Composition functions need more than one pump channel. A single-channel pump is
            // offered only the flow, pressure and, if present, external contact functions.
            if (configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels > 1)
            {
                // When QuickMix is specified and enabled, the QuickMix composition function
                // replaces the normal one, so the two are never offered together.
                if (QuickMixSpecified && QuickMix.Enabled)
                {
                    enumValues.Add(new TimetableFunctionMapping(typeof(ChangeQuickMixSolventCompositionType), PumpMethodResources.TT_ChangeQuickMixSolventCompositionType));
                }
                else
                {
                    enumValues.Add(new TimetableFunctionMapping(typeof(ChangeSolventCompositionType), PumpMethodResources.TT_ChangeSolventCompositionType));
                }
            }
            // Flow and pressure changes are offered for every configuration.
            enumValues.Add(new TimetableFunctionMapping(typeof(ChangeFlowType), PumpMethodResources.TT_ChangeFlowType));
            enumValues.Add(new TimetableFunctionMapping(typeof(ChangePressureType), PumpMethodResources.TT_ChangePressureType));
            // External contacts appear only when the configuration reports the contacts board as
            // installed.
            if (configuration.IsExternalContactsBoardInstalled)
            {
                enumValues.Add(new TimetableFunctionMapping(typeof(ChangeExternalContacts), PumpMethodResources.TT_ChangeExternalContacts));
            }

            return enumValues;
        }

        /// <summary>List of possible enum values for operation mode</summary>
        /// <returns>List of enumeration values.</returns>
        public static List<EnumerationValue> GetOperationModeEnumStringList()
        {
            List<EnumerationValue> enumValues = new List<EnumerationValue>();
            // Micro_Mode is listed before Normal_Mode. The other code here treats Micro_Mode
            // specially for the Possible flags and for fast composition change.
            enumValues.Add(new EnumerationValue(PumpMethodResources.String_OperationMode_Micro_Flow, OperationModeEnum.Micro_Mode));
            enumValues.Add(new EnumerationValue(PumpMethodResources.String_OperationMode_Normal_Flow, OperationModeEnum.Normal_Mode));
            return enumValues;
        }

        /// <summary>List of possible enum values for fast composition change.</summary>
        /// <returns>List of enumeration values.</returns>
        public static List<EnumerationValue> GetFastCompositionChangeEnumStringList()
        {
            List<EnumerationValue> enumValues = new List<EnumerationValue>();
            enumValues.Add(new EnumerationValue(PumpMethodResources.String_FastCompositionChange_On, FastCompositionChangeEnum.FastCompositionChange_On));
            enumValues.Add(new EnumerationValue(PumpMethodResources.String_FastCompositionChange_Off, FastCompositionChangeEnum.FastCompositionChange_Off));
            return enumValues;
        }

        /// <summary>List of possible enum values for predefined Primary Flow Volume Types.</summary>
        /// <returns>List of enumeration values.</returns>
        public List<EnumerationValue> GetPredefinedPrimaryFlowVolumeTypeStringList()
        {
            // The display text is looked up with the resource key stored in each predefined type.
            // The entry value is the type's identifier, which is what
            // SelectedPrimaryFlowVolumeIdentifier holds.
            List<EnumerationValue> enumValues = new List<EnumerationValue>();

            foreach (var predefinedVolumeType in Configuration.DeviceCapability.SupportedPumpCapabilities.PredefinedPrimaryFlowVolumeTypes)
            {
                enumValues.Add(new EnumerationValue(
                    PumpMethodResources.ResourceManager.GetString(predefinedVolumeType.PredefinedVolumeIdentifierResourceString),
                    predefinedVolumeType.PredefinedVolumeIdentifier));
            }

            // An empty capability list makes this call throw. Callers must only request the list
            // on pumps that list predefined primary flow volumes.
            if (enumValues.Count == 0)
            {
                throw new Exception("No predefined Primary Flow volume types available in capabilities!");
            }

            return enumValues;
        }

        /// <summary>List of possible FlowSensor Solvent Calibration types.</summary>
        /// <param name="flowSensorSolventCalibrationService">Reference to backing field in ConfigValuesManager.</param>
        /// <returns>List of enumeration values.</returns>
        public List<EnumerationValue> GetFlowSensorSolventCalibrationTypesEnumList(IFlowSensorSolventCalibrationService flowSensorSolventCalibrationService)
        {
            // Each entry is shown as name followed by description in parentheses. The entry value
            // is the bare name.
            string displayString = "{0} ({1})";

            List<EnumerationValue> types = new List<EnumerationValue>();
            // Definitions are listed in the order of the service's calibration array. The service
            // is passed in per call, not resolved from the configuration.
            foreach (FlowSensorSolventCalibrationDefinitionType flowSensorSolventCalibration in flowSensorSolventCalibrationService.FlowSensorSolventCalibrationDefinitions.FlowSensorSolventCalibrationArray)
            {
                types.Add(new EnumerationValue(string.Format(displayString, flowSensorSolventCalibration.FlowSensorSolventCalibrationName, flowSensorSolventCalibration.FlowSensorSolventCalibrationDescription), flowSensorSolventCalibration.FlowSensorSolventCalibrationName));
            }

            return types;
        }
        #endregion //  Configuration dependent lists

        #region Constructors

        /// <summary>
        /// Builds one instance of the requested data type. Every nested setting object is created
        /// before RegisterNestedObjects, and Init runs last because it reads Root.Configuration and
        /// computes flags from capability values. Reached through
        /// MyMethodConfiguration.CreateMethod.
        /// </summary>
        private PumpMethod(IMethodConfiguration configuration, MethodPart.DataType type)
            : base(configuration, type)
        {
            m_strokeA = new MinimumStrokeType(this, type);
            m_strokeB = new MinimumStrokeType(this, type);
            m_compressA = new CompressibilityType(this, type);
            m_compressB = new CompressibilityType(this, type);
            m_columnFlowReadyCondition = new ColumnFlowReadyConditionType(this, type);
            m_methodFlowSensorSolventCalibration = new MethodFlowSensorSolventCalibrationDefinitionType(this, type);
            m_emulationMode = new EmulationModeType(this, type);
            m_automaticPurge = new AutomaticPurgeType(this, type);
            m_mixerSelection = new MixerSelectionType(this, type);
            m_quickMix = new QuickMix(this, type);

            RegisterNestedObjects();
            Init();
        }

        /// <summary>
        /// Builds a data instance linked to its four companions. Each nested object receives the
        /// matching nested object of lower, upper, full default and default, so limits and defaults
        /// apply per setting. All four companions are dereferenced here, so none may be null.
        /// </summary>
        internal PumpMethod(IMethodConfiguration configuration, PumpMethod lower, PumpMethod upper, PumpMethod fullDefault, PumpMethod defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData)
        {
            m_strokeA = new MinimumStrokeType(this, lower.StrokeA, upper.StrokeA, fullDefault.StrokeA, defaultData.StrokeA);
            m_strokeB = new MinimumStrokeType(this, lower.StrokeB, upper.StrokeB, fullDefault.StrokeB, defaultData.StrokeB);
            m_compressA = new CompressibilityType(this, lower.CompressA, upper.CompressA, fullDefault.CompressA, defaultData.CompressA);
            m_compressB = new CompressibilityType(this, lower.CompressB, upper.CompressB, fullDefault.CompressB, defaultData.CompressB);
            m_columnFlowReadyCondition = new ColumnFlowReadyConditionType(this, lower.ColumnFlowReadyCondition, upper.ColumnFlowReadyCondition, fullDefault.ColumnFlowReadyCondition, defaultData.ColumnFlowReadyCondition);
            m_methodFlowSensorSolventCalibration = new MethodFlowSensorSolventCalibrationDefinitionType(this, lower.FlowSensorSolventCalibration, upper.FlowSensorSolventCalibration, fullDefault.FlowSensorSolventCalibration, defaultData.FlowSensorSolventCalibration);
            m_emulationMode = new EmulationModeType(this, lower.EmulationMode, upper.EmulationMode, fullDefault.EmulationMode, defaultData.EmulationMode);
            m_automaticPurge = new AutomaticPurgeType(this, lower.AutomaticPurge, upper.AutomaticPurge, fullDefault.AutomaticPurge, defaultData.AutomaticPurge);
            m_mixerSelection = new MixerSelectionType(this, lower.MixerSelection, upper.MixerSelection, fullDefault.MixerSelection, defaultData.MixerSelection);
            m_quickMix = new QuickMix(this, lower.QuickMix, upper.QuickMix, fullDefault.QuickMix, defaultData.QuickMix);

            // Registration and Init run after all nested objects exist, in the same order as in
            // the single-type constructor.
            RegisterNestedObjects();
            Init();
        }

        private void RegisterNestedObjects()
        {
            // Every nested object built by both constructors is registered here, plus the solvent
            // list. A new nested setting has to be added to both constructors and to this method.
            RegisterNestedObject(m_strokeA);
            RegisterNestedObject(m_strokeB);
            RegisterNestedObject(m_compressA);
            RegisterNestedObject(m_compressB);
            RegisterNestedObject(m_columnFlowReadyCondition);
            RegisterNestedObject(m_emulationMode);
            RegisterNestedObjectList(m_solventComposition);
            RegisterNestedObject(m_methodFlowSensorSolventCalibration);
            RegisterNestedObject(m_automaticPurge);
            RegisterNestedObject(m_mixerSelection);
            RegisterNestedObject(m_quickMix);
        }

        #endregion Constructors

        #region Enum mapping

        /// <summary>
        /// Converts the serializer enum to the business-object enum by explicit cases, so the
        /// numeric values of the two types need not match. A value without a case throws
        /// ArgumentException instead of passing through.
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
        /// Inverse of the mapping above. Both directions must be extended together whenever a
        /// channel value is added.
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
        /// Serializer-to-business mapping of the stroke mode. Only Synchronized and NotSynchronized
        /// are accepted; anything else throws.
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

        /// <summary>
        /// Business-to-serializer mapping of the stroke mode, used when writing even if
        /// StrokeModeSpecified is false.
        /// </summary>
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
        /// Serializer-to-business mapping of the operation mode. Only Micro_Mode and Normal_Mode
        /// are accepted.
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
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", src));
            }
        }

        /// <summary>
        /// Business-to-serializer mapping of the operation mode. It is called on every write, so
        /// OperationMode must always hold one of the two mapped values.
        /// </summary>
        private static Serializer.OperationModeEnum MapOperationMode(OperationModeEnum src)
        {
            switch (src)
            {
                case OperationModeEnum.Micro_Mode:
                    return Serializer.OperationModeEnum.Micro_Mode;
                case OperationModeEnum.Normal_Mode:
                    return Serializer.OperationModeEnum.Normal_Mode;
                default:
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", src));
            }
        }

        /// <summary>
        /// Serializer-to-business mapping of the fast composition change switch. Only the On and
        /// Off values are accepted.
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
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", src));
            }
        }

        /// <summary>
        /// Business-to-serializer mapping of the fast composition change switch, used on every
        /// write regardless of the Specified flag.
        /// </summary>
        private static Serializer.FastCompositionChangeEnum MapFastCompositionChange(FastCompositionChangeEnum src)
        {
            switch (src)
            {
                case FastCompositionChangeEnum.FastCompositionChange_On:
                    return Serializer.FastCompositionChangeEnum.FastCompositionChange_On;
                case FastCompositionChangeEnum.FastCompositionChange_Off:
                    return Serializer.FastCompositionChangeEnum.FastCompositionChange_Off;
                default:
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", src));
            }
        }

        #endregion Enum mapping

        #region Configuration dependent properties

        /// <summary>
        /// Each assignment goes through a setter that recomputes only its dependent Specified flag
        /// when the value changed. The last calls read the configuration directly, so they are
        /// re-run on every configuration change.
        /// </summary>
        /// <summary>
        /// Reads the capabilities into the backing fields, sets the Specified flags that depend on
        /// them and creates the unit helpers of the flow and pressure values.
        /// </summary>
        private void Init()
        {
            // This runs first so the Update calls below see current capability values. The calls
            // are still needed because the capability setters only fire on change. Flags that also
            // read other values, such as ExpectedMixerTypeSpecified with its mixer tag check, or
            // that have no capability setter, such as ColumnFlowReadyConditionSpecified, would
            // otherwise stay at their initial false.
            UpdateConfigBackingFields();
            UpdateStrokeModeSpecified();
            UpdateStrokeASpecified();
            UpdateStrokeBSpecified();
            UpdateCompressBSpecified();
            UpdatePrimaryChannelSpecified();
            UpdateFlowRampDownSpecified();
            UpdateExpectedMixerTypeSpecified();
            UpdateOperationModeSpecified();
            UpdatePrimaryFlowRateSpecified();
            UpdateFastCompositionChangeSpecified();
            // The Possible flags read OperationMode, which still holds its initial value here.
            // OperationMode's setter recomputes them once a value is loaded or copied.
            UpdateIsColumnFlowReadyConditionChangePossible();
            // Null and empty identifiers count as no selection, so a new instance starts with
            // SelectedPrimaryFlowVolumeIdentifierSpecified false.
            UpdateSelectedPrimaryFlowVolumeIdentifierSpecified();
            UpdateIsPrimaryFlowRateChangePossible();
            UpdateColumnFlowReadyConditionSpecified();
            UpdateMethodFlowSensorSolventCalibrationSpecified();
            UpdateAutomaticPurgeSpecified();
            UpdateIsFastCompositionChangePossible();

            // The helpers are created only after the flags. Each is bound to a property name and
            // receives OnPropertyChanged through Init, so helper changes raise notifications on
            // this object. OnConfigChange relies on these helpers existing.
            m_lowPressureLimitHelper = new PressureValueHelperBar(Root.Configuration, this, "LowPressureLimit");
            m_highPressureLimitHelper = new PressureValueHelperBar(Root.Configuration, this, "HighPressureLimit");
            m_flowHelper = new FlowValueHelperMl(Root.Configuration, this, "Flow");
            m_primaryFlowHelper = new PrimaryFlowValueHelper(Root.Configuration, this, this, "PrimaryFlowRate");
            m_lowPressureLimitHelper.Init(OnPropertyChanged);
            m_highPressureLimitHelper.Init(OnPropertyChanged);
            m_flowHelper.Init(OnPropertyChanged);
            m_primaryFlowHelper.Init(OnPropertyChanged);
            // The hint reads IsFastCompositionChangePossible, so it has to run after
            // UpdateIsFastCompositionChangePossible.
            UpdateFastCompositionChangeHint_DisplayValue();
        }

        private void UpdateConfigBackingFields()
        {
            // Root.Configuration is cast to PumpConfig, so an instance attached to another
            // configuration type throws here.
            PumpConfig config = (PumpConfig)Root.Configuration;
            IsStrokeSynchronizationSupported = config.DeviceCapability.SupportedPumpCapabilities.IsStrokeSynchronizationSupported;
            NumberOfStrokeSettingsSupported = config.DeviceCapability.SupportedPumpCapabilities.NumberOfStrokeSettingsSupported;
            NumberOfCompressibilitySettingsSupported = config.DeviceCapability.SupportedPumpCapabilities.NumberOfCompressibilitySettingsSupported;
            NumberOfDriveAssemblies = config.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies;
            NumberOfPumpChannels = config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels;
            IsFlowRampDownSettingSupported = config.DeviceCapability.SupportedPumpCapabilities.IsFlowRampDownSettingSupported;
            IsPrepFlowRampDownSettingSupported = config.DeviceCapability.SupportedPumpCapabilities.IsPrepFlowRampDownSettingSupported;
            // Only the count is cached. The list builders and the consistency check read the mixer
            // list itself from the configuration again.
            NumberOfSupportedMixerTypes = config.DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes.Count;
            IsOperationModeSelectionSupported = config.DeviceCapability.SupportedPumpCapabilities.IsPumpOperationModeSelectionSupported;
            IsPrimaryFlowRateSettingSupported = config.DeviceCapability.SupportedPumpCapabilities.IsPrimaryFlowRateSupported;
            IsFastCompositionChangeSupported = config.DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported;
            IsColumnFlowReadyConditionChangeSupported = config.DeviceCapability.SupportedPumpCapabilities.IsColumnFlowReadyConditionSupported;
            IsMethodFlowSensorSolventCalibrationSupported = config.DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSupported;
            IsAutomaticPurgeSupported = config.DeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported;
            IsStrokeSupported = config.DeviceCapability.SupportedPumpCapabilities.IsStrokeSupported;
            IsPrimaryChannelSupported = config.DeviceCapability.SupportedPumpCapabilities.IsPrimaryChannelSupported;
            // These flags read the configuration or nested objects directly and have no cached
            // capability setter of their own. When the emulation flag changes, its setter also
            // refreshes the emulation object's solvent combinations and timetable curve entries.
            UpdateEmulationModeSpecified();
            UpdateCustomMixerTypeSpecified();
            UpdateMixerSelectionSpecified();
            UpdateQuickMixSpecified();
            // The solvent flag reads the QuickMix capability and QuickMix.Enabled directly, so it
            // is recomputed here even when QuickMixSpecified did not change.
            UpdateSolventCompositionSpecified();
        }

        protected override void OnConfigChange()
        {
            // Base handling runs first. Then the capabilities are re-read, the unit helpers are
            // told to refresh, and the values that also depend on OperationMode or on other
            // configuration data are recomputed.
            base.OnConfigChange();
            UpdateConfigBackingFields();
            m_lowPressureLimitHelper.NotifyConfigChanged();
            m_highPressureLimitHelper.NotifyConfigChanged();
            m_flowHelper.NotifyConfigChanged();
            m_primaryFlowHelper.NotifyConfigChanged();
            // Fast composition change also depends on Configuration.LinkedSamplerSpecified, which
            // has no cached copy, so it is recomputed on every configuration change and not only
            // when the capability changes.
            UpdateIsFastCompositionChangePossible();
            // The hint reads the configuration's own FastCompositionChange setting, which no
            // capability setter watches.
            UpdateFastCompositionChangeHint_DisplayValue();
            UpdateIsColumnFlowReadyConditionChangePossible();
            UpdateIsPrimaryFlowRateChangePossible();
        }

        /// <summary>
        /// All private capability properties share one pattern: store only on change, then
        /// recompute the flags that read this value.
        /// </summary>
        private bool IsStrokeSynchronizationSupported
        {
            get { return m_isStrokeSynchronizationSupported; }
            set
            {
                if (m_isStrokeSynchronizationSupported != value)
                {
                    m_isStrokeSynchronizationSupported = value;
                    UpdateStrokeModeSpecified();
                }
            }
        }

        private bool IsPrimaryChannelSupported
        {
            get { return m_isPrimaryChannelSupported; }
            set
            {
                if (m_isPrimaryChannelSupported != value)
                {
                    m_isPrimaryChannelSupported = value;
                    UpdatePrimaryChannelSpecified();
                }
            }
        }

        private bool IsStrokeSupported
        {
            get { return m_isStrokeSupported; }
            set
            {
                if (m_isStrokeSupported != value)
                {
                    m_isStrokeSupported = value;
                    UpdateStrokeASpecified();
                }
            }
        }

        /// <summary>
        /// Compared against 1 in UpdateStrokeBSpecified. For example, 2 stroke settings make
        /// StrokeB specified while the effective stroke mode is NotSynchronized.
        /// </summary>
        private int NumberOfStrokeSettingsSupported
        {
            get { return m_numberOfStrokeSettingsSupported; }
            set
            {
                if (m_numberOfStrokeSettingsSupported != value)
                {
                    m_numberOfStrokeSettingsSupported = value;
                    UpdateStrokeBSpecified();
                }
            }
        }

        /// <summary>
        /// Counts above 1 make CompressB specified, for example 2 compressibility settings for two
        /// drives.
        /// </summary>
        private int NumberOfCompressibilitySettingsSupported
        {
            get { return m_numberOfCompressibilitySettingsSupported; }
            set
            {
                if (m_numberOfCompressibilitySettingsSupported != value)
                {
                    m_numberOfCompressibilitySettingsSupported = value;
                    UpdateCompressBSpecified();
                }
            }
        }

        private int NumberOfPumpChannels
        {
            get { return m_numberOfPumpChannels; }
            set
            {
                if (m_numberOfPumpChannels != value)
                {
                    m_numberOfPumpChannels = value;
                    UpdatePrimaryChannelSpecified();
                }
            }
        }

        private int NumberOfDriveAssemblies
        {
            get { return m_numberOfDriveAssemblies; }
            set
            {
                if (m_numberOfDriveAssemblies != value)
                {
                    m_numberOfDriveAssemblies = value;
                    UpdatePrimaryChannelSpecified();
                }
            }
        }

        private bool IsFlowRampDownSettingSupported
        {
            get { return m_isFlowRampDownSettingSupported; }
            set
            {
                if (m_isFlowRampDownSettingSupported != value)
                {
                    m_isFlowRampDownSettingSupported = value;
                    // Either ramp-down capability makes FlowRampDown specified, so this setter and
                    // the prep one recompute the same flag.
                    UpdateFlowRampDownSpecified();
                }
            }
        }

        private bool IsPrepFlowRampDownSettingSupported
        {
            get { return m_isPrepFlowRampDownSettingSupported; }
            set
            {
                if (m_isPrepFlowRampDownSettingSupported != value)
                {
                    m_isPrepFlowRampDownSettingSupported = value;
                    UpdateFlowRampDownSpecified();
                }
            }
        }

        /// <summary>
        /// Automatic purge has a one-to-one rule: specified exactly when the capability is present.
        /// </summary>
        private void UpdateAutomaticPurgeSpecified()
        {
            AutomaticPurgeSpecified = IsAutomaticPurgeSupported;
        }

        private bool IsAutomaticPurgeSupported
        {
            get { return m_isAutomaticPurgeSupported; }
            set
            {
                if (m_isAutomaticPurgeSupported != value)
                {
                    m_isAutomaticPurgeSupported = value;
                    UpdateAutomaticPurgeSpecified();
                }
            }
        }

        /// <summary>
        /// The count takes part in ExpectedMixerTypeSpecified together with the mixer tag check
        /// capability, which is read from the configuration at call time.
        /// </summary>
        private int NumberOfSupportedMixerTypes
        {
            get { return m_numberOfSupportedMixerTypes; }
            set
            {
                if (m_numberOfSupportedMixerTypes != value)
                {
                    m_numberOfSupportedMixerTypes = value;
                    UpdateExpectedMixerTypeSpecified();
                }
            }
        }

        private bool IsOperationModeSelectionSupported
        {
            get { return m_isOperationModeSelectionSupported; }
            set
            {
                if (m_isOperationModeSelectionSupported != value)
                {
                    m_isOperationModeSelectionSupported = value;
                    UpdateOperationModeSpecified();
                }
            }
        }

        private bool IsPrimaryFlowRateSettingSupported
        {
            get { return m_isPrimaryFlowRateSettingSupported; }
            set
            {
                if (m_isPrimaryFlowRateSettingSupported != value)
                {
                    m_isPrimaryFlowRateSettingSupported = value;
                    UpdatePrimaryFlowRateSpecified();
                    // The value feeds two derived flags, the Specified flag and the Possible flag,
                    // and both are recomputed.
                    UpdateIsPrimaryFlowRateChangePossible();
                }
            }
        }

        private bool IsFastCompositionChangeSupported
        {
            get { return m_isFastCompositionChangeSupported; }
            set
            {
                if (m_isFastCompositionChangeSupported != value)
                {
                    m_isFastCompositionChangeSupported = value;
                    // Three derived values are updated in a fixed order: the Specified flag, the
                    // Possible flag, and the hint. The hint reads the Possible flag, so it must
                    // come last.
                    UpdateFastCompositionChangeSpecified();
                    UpdateIsFastCompositionChangePossible();
                    UpdateFastCompositionChangeHint_DisplayValue();
                }
            }
        }

        private bool IsColumnFlowReadyConditionChangeSupported
        {
            get { return m_isColumnFlowReadyConditionChangeSupported; }
            set
            {
                if (m_isColumnFlowReadyConditionChangeSupported != value)
                {
                    m_isColumnFlowReadyConditionChangeSupported = value;
                    // Only the Possible flag depends on this cached value.
                    // ColumnFlowReadyConditionSpecified reads the configuration directly.
                    UpdateIsColumnFlowReadyConditionChangePossible();
                }
            }
        }

        private bool IsMethodFlowSensorSolventCalibrationSupported
        {
            get { return m_isMethodFlowSensorSolventCalibrationSupported; }
            set
            {
                if (m_isMethodFlowSensorSolventCalibrationSupported != value)
                {
                    m_isMethodFlowSensorSolventCalibrationSupported = value;
                    UpdateMethodFlowSensorSolventCalibrationSpecified();
                }
            }
        }

        #endregion Configuration dependent properties

        #region Properties

        public double Flow
        {
            get { return m_flowHelper.Value; }
            // The value is normalized with NormalizeDoubleValue and 5 before reaching the helper.
            // The helper keeps it and notifies through the callback given in Init.
            set { m_flowHelper.Value = Helper.NormalizeDoubleValue(value, 5); }
        }

        public bool UseSolventTypes
        {
            get { return m_useSolventTypes; }
            set
            {
                if (m_useSolventTypes != value)
                {
                    m_useSolventTypes = value;
                    // Turning solvent types off also turns QuickMix off. Turning them on leaves
                    // QuickMix unchanged.
                    if (!m_useSolventTypes)
                    {
                        QuickMix.Enabled = false;
                    }
                    OnPropertyChanged("UseSolventTypes");
                }
            }
        }

        public StrokeModeEnum StrokeMode
        {
            get { return m_strokeMode; }
            set
            {
                if (m_strokeMode != value)
                {
                    m_strokeMode = value;
                    OnPropertyChanged("StrokeMode");
                    // StrokeB depends on the mode. For example, switching to Synchronized clears
                    // StrokeBSpecified when stroke synchronization is supported.
                    UpdateStrokeBSpecified();
                }
            }
        }

        private void UpdateStrokeModeSpecified()
        {
            // Stroke mode is specified exactly when the pump supports stroke synchronization.
            StrokeModeSpecified = IsStrokeSynchronizationSupported;
        }

        private void UpdateStrokeASpecified()
        {
            // StrokeA follows the general stroke capability only and not the number of stroke
            // settings.
            StrokeASpecified = IsStrokeSupported;
        }

        public bool StrokeModeSpecified
        {
            get { return m_strokeModeSpecified; }
            private set
            {
                if (m_strokeModeSpecified != value)
                {
                    m_strokeModeSpecified = value;
                    OnPropertyChanged("StrokeModeSpecified");
                    // UpdateStrokeBSpecified treats an unspecified stroke mode as NotSynchronized,
                    // so StrokeB has to be recomputed whenever this flag changes.
                    UpdateStrokeBSpecified();
                }
            }
        }

        public MinimumStrokeType StrokeA
        {
            get { return m_strokeA; }
        }

        /// <summary>
        /// Explicit interface members return the same nested objects under their interface types,
        /// so interface callers and class callers share one instance.
        /// </summary>
        IMinimumStroke IPumpMethod.StrokeA
        {
            get { return StrokeA; }
        }

        private void UpdateStrokeBSpecified()
        {
            // Example: with two stroke settings, synchronization supported and StrokeMode
            // Synchronized, StrokeB is not specified. Without synchronization support the stored
            // StrokeMode is ignored, and StrokeB is specified whenever more than one stroke
            // setting exists.
            StrokeModeEnum effectiveStrokeMode = StrokeModeSpecified ? StrokeMode : StrokeModeEnum.NotSynchronized;
            StrokeBSpecified = NumberOfStrokeSettingsSupported > 1 && effectiveStrokeMode == StrokeModeEnum.NotSynchronized;
        }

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

        public MinimumStrokeType StrokeB
        {
            get { return m_strokeB; }
        }

        IMinimumStroke IPumpMethod.StrokeB
        {
            get { return StrokeB; }
        }

        public CompressibilityType CompressA
        {
            get { return m_compressA; }
        }

        ICompressibility IPumpMethod.CompressA
        {
            get { return CompressA; }
        }

        private void UpdateCompressBSpecified()
        {
            // For example, one compressibility setting leaves CompressB unspecified, so it is
            // neither written nor expected in loaded data.
            CompressBSpecified = NumberOfCompressibilitySettingsSupported > 1;
        }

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

        public CompressibilityType CompressB
        {
            get { return m_compressB; }
        }

        ICompressibility IPumpMethod.CompressB
        {
            get { return CompressB; }
        }

        public BindingList<MethodSolventElementType> SolventComposition
        {
            // Returns the wrapper's inner mutable list. The IPumpMethod view of the same elements
            // is read-only.
            get { return m_solventComposition.InnerList; }
        }

        internal void UpdateSolventCompositionSpecified()
        {
            // Written as "not supported, or supported and disabled", which means the result is
            // false only when QuickMix is supported and enabled. The method is internal so code
            // elsewhere in the assembly can request a recompute.
            SolventCompositionSpecified = !Configuration.DeviceCapability.SupportedPumpCapabilities.IsQuickMixSupported
                || (Configuration.DeviceCapability.SupportedPumpCapabilities.IsQuickMixSupported && !QuickMix.Enabled);
        }

        public bool SolventCompositionSpecified
        {
            get { return m_solventCompositionSpecified; }
            private set
            {
                if (m_solventCompositionSpecified != value)
                {
                    m_solventCompositionSpecified = value;
                    // Listeners see this change after QuickMixSpecified's setter has updated it,
                    // because that setter calls UpdateSolventCompositionSpecified before raising
                    // its own notification.
                    OnPropertyChanged("SolventCompositionSpecified");
                }
            }
        }

        IReadOnlyBindingList<IMethodSolventElement> IPumpMethod.SolventComposition
        {
            get { return m_solventComposition; }
        }

        public double LowPressureLimit
        {
            get { return m_lowPressureLimitHelper.Value; }
            // Unlike Flow, pressure values reach the helper without normalization.
            set { m_lowPressureLimitHelper.Value = value; }
        }

        public double HighPressureLimit
        {
            get { return m_highPressureLimitHelper.Value; }
            set { m_highPressureLimitHelper.Value = value; }
        }

        public double MaximumFlowRamp
        {
            get { return m_maximumFlowRamp; }
            set
            {
                // A plain stored value compared exactly; any difference, however small, raises a
                // notification.
                if (m_maximumFlowRamp != value)
                {
                    m_maximumFlowRamp = value;
                    OnPropertyChanged("MaximumFlowRamp");
                }
            }
        }

        public PrimaryChannelEnum PrimaryChannel
        {
            get { return m_primaryChannel; }
            set
            {
                // The setter accepts any enum value. GetPrimaryChannelEnumStringList limits the
                // offered choices to the installed channels.
                if (m_primaryChannel != value)
                {
                    m_primaryChannel = value;
                    OnPropertyChanged("PrimaryChannel");
                }
            }
        }

        private void UpdatePrimaryChannelSpecified()
        {
            // Only the capability flag decides here; the channel and drive counts, whose setters
            // also call this method, are not read.
            PrimaryChannelSpecified = IsPrimaryChannelSupported;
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

        public double FlowRampDown
        {
            get { return m_flowRampDown; }
            set
            {
                if (m_flowRampDown != value)
                {
                    m_flowRampDown = value;
                    OnPropertyChanged("FlowRampDown");
                }
            }
        }

        private void UpdateFlowRampDownSpecified()
        {
            // True if either ramp-down capability is present. For example, prep support alone is
            // enough.
            FlowRampDownSpecified = IsFlowRampDownSettingSupported || IsPrepFlowRampDownSettingSupported;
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

        public bool AutomaticPurgeSpecified
        {
            get { return m_automaticPurgeSpecified; }
            private set
            {
                if (m_automaticPurgeSpecified != value)
                {
                    m_automaticPurgeSpecified = value;
                    OnPropertyChanged("AutomaticPurgeSpecified");
                }
            }
        }

        public MixerTypeEnum ExpectedMixerType
        {
            get { return m_expectedMixerType; }
            set
            {
                // A change reaches UpdateCustomMixerTypeSpecified through OnPropertyChanged. That
                // may copy the installed custom mixer name into CustomMixerType.
                if (m_expectedMixerType != value)
                {
                    m_expectedMixerType = value;
                    OnPropertyChanged("ExpectedMixerType");
                }
            }
        }

        private void UpdateExpectedMixerTypeSpecified()
        {
            // Requires at least one supported mixer type and the mixer tag check capability. The
            // second is read from the configuration at call time, not cached.
            ExpectedMixerTypeSpecified = NumberOfSupportedMixerTypes > 0
                && Configuration.DeviceCapability.SupportedPumpCapabilities.IsMixerTagCheckSupported;
        }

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

        public OperationModeEnum OperationMode
        {
            get { return m_operationMode; }
            set
            {
                if (m_operationMode != value)
                {
                    m_operationMode = value;
                    // OnPropertyChanged runs before the flags below are recomputed. For Micro_Mode
                    // it switches FastCompositionChange off.
                    OnPropertyChanged("OperationMode");
                    // All three Possible flags and the hint require Micro_Mode, so every mode
                    // change recomputes them.
                    UpdateOperationModeSpecified();
                    UpdateIsFastCompositionChangePossible();
                    UpdateFastCompositionChangeHint_DisplayValue();
                    UpdateIsColumnFlowReadyConditionChangePossible();
                    UpdateIsPrimaryFlowRateChangePossible();
                }
            }
        }

        private void UpdateOperationModeSpecified()
        {
            OperationModeSpecified = IsOperationModeSelectionSupported;
        }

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

        public ColumnFlowReadyConditionType ColumnFlowReadyCondition
        {
            get { return m_columnFlowReadyCondition; }
        }

        private void UpdateColumnFlowReadyConditionSpecified()
        {
            // Reads the capability directly and has no cached setter. It is computed in Init.
            ColumnFlowReadyConditionSpecified = Configuration.DeviceCapability.SupportedPumpCapabilities.IsColumnFlowReadyConditionSupported;
        }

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

        public MethodFlowSensorSolventCalibrationDefinitionType FlowSensorSolventCalibration
        {
            get { return m_methodFlowSensorSolventCalibration; }
        }

        private void UpdateMethodFlowSensorSolventCalibrationSpecified()
        {
            // The flow sensor capability alone decides whether the calibration setting is expected
            // and written.
            FlowSensorSolventCalibrationSpecified = IsMethodFlowSensorSolventCalibrationSupported;
        }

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
        /// A derived flag. It carries the same attributes as the other derived and display-only
        /// members here.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool IsColumnFlowReadyConditionChangePossible
        {
            get { return m_isColumnFlowReadyConditionChangePossible; }
            private set
            {
                if (m_isColumnFlowReadyConditionChangePossible != value)
                {
                    m_isColumnFlowReadyConditionChangePossible = value;
                    OnPropertyChanged("IsColumnFlowReadyConditionChangePossible");
                }
            }
        }

        private void UpdateIsColumnFlowReadyConditionChangePossible()
        {
            // True only when the capability is present and OperationMode is Micro_Mode. For
            // example, a supporting pump in Normal_Mode reports false.
            IsColumnFlowReadyConditionChangePossible = IsColumnFlowReadyConditionChangeSupported
                && OperationMode == OperationModeEnum.Micro_Mode;
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double PrimaryFlowRate
        {
            get { return m_primaryFlowHelper.Value; }
            // Normalized with 5 like Flow. Selecting a predefined volume assigns through this
            // setter as well.
            set { m_primaryFlowHelper.Value = Helper.NormalizeDoubleValue(value, 5); }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double PrimaryFlowRate_DisplayValue
        {
            get { return m_primaryFlowHelper.DisplayValue; }
            // The display value goes through the same normalization as the value before it reaches
            // the helper.
            set { m_primaryFlowHelper.DisplayValue = Helper.NormalizeDoubleValue(value, 5); }
        }

        private void UpdatePrimaryFlowRateSpecified()
        {
            // Follows the capability alone. OnObjectChanged also re-evaluates it on every object
            // change of a data instance.
            PrimaryFlowRateSpecified = IsPrimaryFlowRateSettingSupported;
        }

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

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool IsPrimaryFlowRateChangePossible
        {
            get { return m_isPrimaryFlowRateChangePossible; }
            private set
            {
                if (m_isPrimaryFlowRateChangePossible != value)
                {
                    m_isPrimaryFlowRateChangePossible = value;
                    OnPropertyChanged("IsPrimaryFlowRateChangePossible");
                }
            }
        }

        private void UpdateIsPrimaryFlowRateChangePossible()
        {
            // Same rule as the column flow ready condition: the capability plus Micro_Mode.
            IsPrimaryFlowRateChangePossible = IsPrimaryFlowRateSettingSupported
                && OperationMode == OperationModeEnum.Micro_Mode;
        }

        public FastCompositionChangeEnum FastCompositionChange
        {
            get { return m_fastCompositionChange; }
            set
            {
                if (m_fastCompositionChange != value)
                {
                    m_fastCompositionChange = value;
                    OnPropertyChanged("FastCompositionChange");
                    UpdateFastCompositionChangeSpecified();
                }
            }
        }

        private void UpdateFastCompositionChangeSpecified()
        {
            // The rule reads only the capability; the current on or off value has no influence on
            // it.
            FastCompositionChangeSpecified = IsFastCompositionChangeSupported;
        }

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

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool IsFastCompositionChangePossible
        {
            get { return m_isFastCompositionChangePossible; }
            private set
            {
                if (m_isFastCompositionChangePossible != value)
                {
                    m_isFastCompositionChangePossible = value;
                    OnPropertyChanged("IsFastCompositionChangePossible");
                }
            }
        }

        private void UpdateIsFastCompositionChangePossible()
        {
            // Requires the capability, a linked sampler in the configuration, and Micro_Mode. All
            // three are read on each call, so a missing linked sampler alone makes it false.
            IsFastCompositionChangePossible = IsFastCompositionChangeSupported
                && Configuration.LinkedSamplerSpecified
                && OperationMode == OperationModeEnum.Micro_Mode;
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string FastCompositionChangeHint_DisplayValue
        {
            get { return m_fastCompositionChangeHintDisplayValue; }
            private set
            {
                if (m_fastCompositionChangeHintDisplayValue != value)
                {
                    m_fastCompositionChangeHintDisplayValue = value;
                    OnPropertyChanged("FastCompositionChangeHint_DisplayValue");
                }
            }
        }

        private void UpdateFastCompositionChangeHint_DisplayValue()
        {
            // The order of cases matters. When the change is not possible the hint is empty, even
            // if the configuration has fast composition change enabled.
            if (!IsFastCompositionChangePossible)
            {
                FastCompositionChangeHint_DisplayValue = string.Empty;
            }
            else if (Configuration.FastCompositionChangeSpecified && Configuration.FastCompositionChange.FastCompositionChangeEnabled)
            {
                FastCompositionChangeHint_DisplayValue = PumpMethodResources.String_FastCompositionChangeHint_Enabled;
            }
            else
            {
                FastCompositionChangeHint_DisplayValue = PumpMethodResources.String_FastCompositionChangeHint_Disabled;
            }
        }

        /// <summary>
        /// Unlike the derived members around it, this property is marked for reports and limit
        /// checks.
        /// </summary>
        [IncludeIntoReport(true)]
        [NoLimitCheck(false)]
        public string SelectedPrimaryFlowVolumeIdentifier
        {
            get { return m_selectedPrimaryFlowVolumeIdentifier; }
            set
            {
                if (m_selectedPrimaryFlowVolumeIdentifier != value)
                {
                    m_selectedPrimaryFlowVolumeIdentifier = value;
                    OnPropertyChanged("SelectedPrimaryFlowVolumeIdentifier");
                }
            }
        }

        private void UpdateSelectedPrimaryFlowVolumeIdentifierSpecified()
        {
            // Null and empty both count as no selection.
            SelectedPrimaryFlowVolumeIdentifierSpecified = !string.IsNullOrEmpty(SelectedPrimaryFlowVolumeIdentifier);
        }

        public bool SelectedPrimaryFlowVolumeIdentifierSpecified
        {
            get { return m_selectedPrimaryFlowVolumeIdentifierSpecified; }
            set
            {
                if (m_selectedPrimaryFlowVolumeIdentifierSpecified != value)
                {
                    m_selectedPrimaryFlowVolumeIdentifierSpecified = value;
                    OnPropertyChanged("SelectedPrimaryFlowVolumeIdentifierSpecified");
                }
            }
        }

        public EmulationModeType EmulationMode
        {
            get { return m_emulationMode; }
        }

        IEmulationModeType IPumpMethod.EmulationMode
        {
            get { return m_emulationMode; }
        }

        private void UpdateEmulationModeSpecified()
        {
            // Follows the configuration's emulation switch rather than a device capability.
            EmulationModeSpecified = Configuration.IsEmulationModeEnabled;
        }

        public bool EmulationModeSpecified
        {
            get { return m_emulationModeSpecified; }
            set
            {
                if (m_emulationModeSpecified != value)
                {
                    m_emulationModeSpecified = value;
                    // On a change, the emulation object's solvent combinations and timetable curve
                    // entries are refreshed before listeners are notified, so handlers see updated
                    // emulation data.
                    EmulationMode.ISETV1Parameter.UpdateCurrentSolventCombinations();
                    EmulationMode.UpdateTimetableCurveEntries();
                    OnPropertyChanged("EmulationModeSpecified");
                }
            }
        }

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

        private void UpdateCustomMixerTypeSpecified()
        {
            // The custom name is specified only when a custom mixer is installed and is also the
            // selected expected mixer type.
            CustomMixerTypeSpecified = Configuration.InstalledMixerSpecified
                && Configuration.InstalledMixer.CustomMixerSpecified
                && ExpectedMixerType == MixerTypeEnum.CustomMixer;
            if (CustomMixerTypeSpecified)
            {
                // While specified, the name is taken from the installed mixer in the
                // configuration, so it matches what GetExpectedMixerTypesEnumStringList shows.
                CustomMixerType = Configuration.InstalledMixer.CustomMixer;
            }
        }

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

        public MixerSelectionType MixerSelection
        {
            get { return m_mixerSelection; }
        }

        IMixerSelection IPumpMethod.MixerSelection
        {
            get { return m_mixerSelection; }
        }

        private void UpdateMixerSelectionSpecified()
        {
            // Mixer selection is expected and written exactly when the capability reports it as
            // supported.
            MixerSelectionSpecified = Configuration.DeviceCapability.SupportedPumpCapabilities.IsMixerSelectionSupported;
        }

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

        public QuickMix QuickMix
        {
            get { return m_quickMix; }
        }

        IQuickMix IPumpMethod.QuickMix
        {
            get { return m_quickMix; }
        }

        public bool QuickMixSpecified
        {
            get { return m_quickMixSpecified; }
            private set
            {
                if (m_quickMixSpecified != value)
                {
                    m_quickMixSpecified = value;
                    // The solvent flag is recomputed before this change is announced, so
                    // QuickMixSpecified listeners already see the matching
                    // SolventCompositionSpecified.
                    UpdateSolventCompositionSpecified();
                    OnPropertyChanged("QuickMixSpecified");
                }
            }
        }

        private void UpdateQuickMixSpecified()
        {
            // Follows the QuickMix capability. Whether QuickMix is enabled only affects the
            // solvent flag, not this one.
            QuickMixSpecified = Configuration.DeviceCapability.SupportedPumpCapabilities.IsQuickMixSupported;
        }

        public AutomaticPurgeType AutomaticPurge
        {
            get { return m_automaticPurge; }
        }

        IAutomaticPurge IPumpMethod.AutomaticPurge
        {
            get { return AutomaticPurge; }
        }

        #endregion Properties

        #region Unit, format and input mask properties

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_Unit
        {
            get { return m_flowHelper.Unit; }
            // Assignments are ignored. For helper-backed values, the unit, format string and input
            // mask always come from the helper, which refreshes them when the configuration
            // changes.
            set { }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_FormatString
        {
            get { return m_flowHelper.FormatString; }
            set { }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_InputMask
        {
            get { return m_flowHelper.InputMask; }
            set { }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double Flow_DisplayValue
        {
            get { return m_flowHelper.DisplayValue; }
            // Display values are normalized like Flow and then passed to the helper's display
            // value.
            set { m_flowHelper.DisplayValue = Helper.NormalizeDoubleValue(value, 5); }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LowPressureLimit_Unit
        {
            get { return m_lowPressureLimitHelper.Unit; }
            set { }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LowPressureLimit_FormatString
        {
            get { return m_lowPressureLimitHelper.FormatString; }
            set { }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LowPressureLimit_InputMask
        {
            get { return m_lowPressureLimitHelper.InputMask; }
            set { }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double LowPressureLimit_DisplayValue
        {
            get { return m_lowPressureLimitHelper.DisplayValue; }
            // Pressure display values are not normalized, matching the pressure value setters.
            set { m_lowPressureLimitHelper.DisplayValue = value; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string HighPressureLimit_Unit
        {
            get { return m_highPressureLimitHelper.Unit; }
            set { }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string HighPressureLimit_FormatString
        {
            get { return m_highPressureLimitHelper.FormatString; }
            set { }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string HighPressureLimit_InputMask
        {
            get { return m_highPressureLimitHelper.InputMask; }
            set { }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double HighPressureLimit_DisplayValue
        {
            get { return m_highPressureLimitHelper.DisplayValue; }
            set { m_highPressureLimitHelper.DisplayValue = value; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumFlowRamp_Unit
        {
            get { return m_maximumFlowRampUnit; }
            set
            {
                if (m_maximumFlowRampUnit != value)
                {
                    m_maximumFlowRampUnit = value;
                    // Unlike the helper-backed units, the ramp strings are plain stored values
                    // with change notification. Nothing in this class computes them.
                    OnPropertyChanged("MaximumFlowRamp_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PrimaryFlowRate_FormatString
        {
            get { return m_primaryFlowHelper.FormatString; }
            set { }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PrimaryFlowRate_InputMask
        {
            get { return m_primaryFlowHelper.InputMask; }
            set { }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PrimaryFlowRate_Unit
        {
            get { return m_primaryFlowHelper.Unit; }
            set { }
        }

        #endregion Unit, format and input mask properties

        #region Business object overrides

        protected override void OnObjectChanged()
        {
            // The base call runs first. Instances holding infrastructure data stop right after it,
            // so only other instances rebalance the solvent composition.
            base.OnObjectChanged();
            if (ContainsInfrastructureData)
            {
                return;
            }

            // PrimaryFlowRateSpecified is re-evaluated on every object change of such an instance.
            UpdatePrimaryFlowRateSpecified();

            // An empty composition has no first channel whose percentage could be recomputed.
            if (SolventComposition.Count == 0)
            {
                return;
            }

            // the first channel takes the remainder of all other used channels
            double remainingPercentage = 100.0;
            // Example: B = 30 (used), C = 20 (used) and D = 10 (unused) leave A at 100 - 30 - 20 =
            // 50. If the used channels add up to 120, the first channel is set to 0 rather than a
            // negative value.
            for (int i = 1; i < SolventComposition.Count; i++)
            {
                if (SolventComposition[i].Used)
                {
                    remainingPercentage -= SolventComposition[i].Percentage;
                }
            }
            // The first element is written whatever its own Used flag says.
            SolventComposition[0].Percentage = remainingPercentage > 0.0 ? remainingPercentage : 0.0;
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification goes out first, then the follow-ups below. Helpers also reach
            // this method through the callback given to their Init.
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "SelectedPrimaryFlowVolumeIdentifier":
                    {
                        // The Specified flag is updated first, because the predefined volume
                        // lookup is given it.
                        UpdateSelectedPrimaryFlowVolumeIdentifierSpecified();
                        double predefinedVolume;
                        // When the lookup returns true, the matching predefined volume becomes
                        // PrimaryFlowRate through its normalizing setter.
                        if (Helper.GetCorrespondingPredefinedVolume(SelectedPrimaryFlowVolumeIdentifierSpecified, SelectedPrimaryFlowVolumeIdentifier,
                            Configuration.DeviceCapability.SupportedPumpCapabilities.PredefinedPrimaryFlowVolumeTypes, out predefinedVolume))
                        {
                            PrimaryFlowRate = predefinedVolume;
                        }
                        // The helper is refreshed whether or not a predefined volume was found.
                        m_primaryFlowHelper.Update();
                        break;
                    }
                case "ExpectedMixerType":
                    UpdateCustomMixerTypeSpecified();
                    break;
                case "OperationMode":
                    // Selecting Micro_Mode forces fast composition change off. Any other mode
                    // keeps the current value.
                    if (OperationMode == OperationModeEnum.Micro_Mode)
                    {
                        FastCompositionChange = FastCompositionChangeEnum.FastCompositionChange_Off;
                    }
                    break;
            }
        }

        protected override object CreateSerializerObject()
        {
            // The base class fills this object through OnCopyToSerializer.
            return new Serializer.PumpMethod();
        }

        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            // Timetables are typed to this method. The root must be a PumpMethod, and in the
            // linked overload the companions must be PumpTimetables, or the casts throw.
            return new PumpTimetable((PumpMethod)root, type);
        }

        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
        {
            return new PumpTimetable((PumpMethod)root, (PumpTimetable)lower, (PumpTimetable)upper, (PumpTimetable)fullDefault, (PumpTimetable)defaultData);
        }

        private MethodSolventElementType CreateSolventElement(Type type, int index)
        {
            // Used as the element factory when ListHelper copies the solvent list. Infrastructure
            // instances get plain elements, while other instances link each element to the
            // companion element at the same index.
            if (ContainsInfrastructureData)
            {
                return new MethodSolventElementType((PumpMethod)Root, TypeOfData);
            }

            // When a companion list is shorter, for example index 3 with only 2 lower-limit
            // channels, a new element of the matching data type is created instead.
            MethodSolventElementType lower = index >= 0 && index < LowerLimit.SolventComposition.Count
                ? LowerLimit.SolventComposition[index]
                : new MethodSolventElementType((PumpMethod)Root, MethodPart.DataType.LowerLimit);
            MethodSolventElementType upper = index >= 0 && index < UpperLimit.SolventComposition.Count
                ? UpperLimit.SolventComposition[index]
                : new MethodSolventElementType((PumpMethod)Root, MethodPart.DataType.UpperLimit);
            MethodSolventElementType defaultData = index >= 0 && index < Default.SolventComposition.Count
                ? Default.SolventComposition[index]
                : new MethodSolventElementType((PumpMethod)Root, MethodPart.DataType.Default);
            MethodSolventElementType fullDefault = index >= 0 && index < FullDefault.SolventComposition.Count
                ? FullDefault.SolventComposition[index]
                : new MethodSolventElementType((PumpMethod)Root, MethodPart.DataType.FullDefault);

            return new MethodSolventElementType((PumpMethod)Root, lower, upper, fullDefault, defaultData);
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Copies every setting of a PumpMethod source, including its Valid flags. A source of
            // another type makes the cast throw.
            PumpMethod source = (PumpMethod)src;

            CompressA.CopyFrom(source.CompressA);
            CompressB.CopyFrom(source.CompressB);
            // Valid flags are copied next to their values, so a consistency check on the copy
            // gives the same result as on the source.
            m_compressBValid = source.m_compressBValid;
            Flow = source.Flow;
            HighPressureLimit = source.HighPressureLimit;
            LowPressureLimit = source.LowPressureLimit;
            MaximumFlowRamp = source.MaximumFlowRamp;
            PrimaryChannel = source.PrimaryChannel;
            m_primaryChannelValid = source.m_primaryChannelValid;
            // The solvent list is rebuilt through CreateSolventElement, so new elements are linked
            // to this method's limit and default companions.
            ListHelper.CopyFrom<MethodSolventElementType>(SolventComposition, source.SolventComposition, CreateSolventElement);
            StrokeMode = source.StrokeMode;
            m_strokeModeValid = source.m_strokeModeValid;
            StrokeA.CopyFrom(source.StrokeA);
            StrokeB.CopyFrom(source.StrokeB);
            m_strokeAValid = source.m_strokeAValid;
            m_strokeBValid = source.m_strokeBValid;
            // UseSolventTypes is copied before QuickMix. QuickMix.CopyFrom at the end then
            // restores the source's Enabled state, even after turning solvent types off has
            // disabled it.
            UseSolventTypes = source.UseSolventTypes;
            FlowRampDown = source.FlowRampDown;
            m_flowRampDownValid = source.m_flowRampDownValid;
            ExpectedMixerType = source.ExpectedMixerType;
            m_expectedMixerTypeValid = source.m_expectedMixerTypeValid;
            Flow_FormatString = source.Flow_FormatString;
            Flow_InputMask = source.Flow_InputMask;
            Flow_Unit = source.Flow_Unit;
            HighPressureLimit_FormatString = source.HighPressureLimit_FormatString;
            HighPressureLimit_InputMask = source.HighPressureLimit_InputMask;
            HighPressureLimit_Unit = source.HighPressureLimit_Unit;
            LowPressureLimit_FormatString = source.LowPressureLimit_FormatString;
            LowPressureLimit_InputMask = source.LowPressureLimit_InputMask;
            LowPressureLimit_Unit = source.LowPressureLimit_Unit;
            MaximumFlowRamp_FormatString = source.MaximumFlowRamp_FormatString;
            MaximumFlowRamp_InputMask = source.MaximumFlowRamp_InputMask;
            MaximumFlowRamp_Unit = source.MaximumFlowRamp_Unit;
            FlowRampDown_FormatString = source.FlowRampDown_FormatString;
            FlowRampDown_InputMask = source.FlowRampDown_InputMask;
            FlowRampDown_Unit = source.FlowRampDown_Unit;
            // Assigning OperationMode can force FastCompositionChange off through
            // OnPropertyChanged. FastCompositionChange is copied afterwards, so the source value
            // wins.
            OperationMode = source.OperationMode;
            m_operationModeValid = source.m_operationModeValid;
            m_columnFlowReadyConditionValid = source.m_columnFlowReadyConditionValid;
            ColumnFlowReadyCondition.CopyFrom(source.ColumnFlowReadyCondition);
            m_primaryFlowRateValid = source.m_primaryFlowRateValid;
            PrimaryFlowRate = source.PrimaryFlowRate;
            FastCompositionChange = source.FastCompositionChange;
            m_fastCompositionChangeValid = source.m_fastCompositionChangeValid;
            // PrimaryFlowRate is copied before the identifier, whose change can then replace the
            // rate with the matching predefined volume.
            SelectedPrimaryFlowVolumeIdentifier = source.SelectedPrimaryFlowVolumeIdentifier;
            m_methodFlowSensorSolventCalibrationValid = source.m_methodFlowSensorSolventCalibrationValid;
            FlowSensorSolventCalibration.CopyFrom(source.FlowSensorSolventCalibration);
            m_emulationModeValid = source.m_emulationModeValid;
            // Emulation settings are copied only on pumps whose capabilities support emulation.
            // m_emulationModeValid is copied in either case.
            if (Configuration.DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
            {
                EmulationMode.CopyFrom(source.EmulationMode);
            }
            // Copied after ExpectedMixerType, so the source's name replaces any name that the
            // mixer type change took from the configuration.
            CustomMixerType = source.CustomMixerType;
            AutomaticPurge.CopyFrom(source.AutomaticPurge);
            m_automaticPurgeValid = source.m_automaticPurgeValid;
            MixerSelection.CopyFrom(source.MixerSelection);
            m_mixerSelectionValid = source.m_mixerSelectionValid;
            QuickMix.CopyFrom(source.QuickMix);
            m_quickMixValid = source.m_quickMixValid;
        }

        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);
            Serializer.PumpMethod serMethod = (Serializer.PumpMethod)serObject;

            // These values have no Valid flag and are read on every load, independent of the
            // configuration.
            FromSerObject(CompressA, serMethod.CompressA);
            Flow = FromSerDouble(serMethod.Flow);
            HighPressureLimit = FromSerDouble(serMethod.HighPressureLimit);
            LowPressureLimit = FromSerDouble(serMethod.LowPressureLimit);
            MaximumFlowRamp = FromSerDouble(serMethod.MaximumFlowRamp);
            ListHelper.CopyFromSerializer<MethodSolventElementType>(SolventComposition, serMethod.SolventComposition, CreateSolventElement);
            UseSolventTypes = FromSerBool(serMethod.UseSolventTypes);

            // The Valid flags record what the file contained: a nested element counts when it is
            // non-null, a scalar when its serializer Specified flag is set.
            m_strokeBValid = serMethod.StrokeB != null;
            m_strokeAValid = serMethod.StrokeA != null;
            m_compressBValid = serMethod.CompressB != null;
            m_primaryChannelValid = serMethod.PrimaryChannelSpecified;
            m_strokeModeValid = serMethod.StrokeModeSpecified;
            m_flowRampDownValid = serMethod.FlowRampDownSpecified;
            m_expectedMixerTypeValid = serMethod.ExpectedMixerTypeSpecified;
            m_operationModeValid = serMethod.OperationModeSpecified;
            m_columnFlowReadyConditionValid = serMethod.ColumnFlowReadyCondition != null;
            m_primaryFlowRateValid = serMethod.PrimaryFlowRateSpecified;
            m_fastCompositionChangeValid = serMethod.FastCompositionChangeSpecified;
            m_methodFlowSensorSolventCalibrationValid = serMethod.FlowSensorSolventCalibration != null;
            m_emulationModeValid = serMethod.EmulationMode != null;
            m_automaticPurgeValid = serMethod.AutomaticPurge != null;
            m_mixerSelectionValid = serMethod.MixerSelection != null;
            m_quickMixValid = serMethod.QuickMix != null;

            if (ContainsInfrastructureData)
            {
                // Instances holding infrastructure data take a value only where the current
                // configuration specifies the setting, and otherwise keep what construction
                // produced.
                if (PrimaryChannelSpecified)
                {
                    PrimaryChannel = FromSerEnum<PrimaryChannelEnum>(MapPrimaryChannel(serMethod.PrimaryChannel), serMethod.PrimaryChannelSpecified);
                }
                // StrokeB is gated on the capability count directly, not on StrokeBSpecified, so
                // the stroke mode loaded below has no influence on it.
                if (Configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfStrokeSettingsSupported > 1)
                {
                    FromSerObject(StrokeB, serMethod.StrokeB);
                }
                if (CompressBSpecified)
                {
                    FromSerObject(CompressB, serMethod.CompressB);
                }
                if (StrokeModeSpecified)
                {
                    StrokeMode = FromSerEnum<StrokeModeEnum>(MapStrokeMode(serMethod.StrokeMode));
                }
                if (FlowRampDownSpecified)
                {
                    FlowRampDown = FromSerDouble(serMethod.FlowRampDown);
                }
                if (ExpectedMixerTypeSpecified)
                {
                    ExpectedMixerType = FromSerEnum<MixerTypeEnum>(Helper.MapMixerType(serMethod.ExpectedMixerType));
                }
                // OperationMode, PrimaryFlowRate and FastCompositionChange are gated on the file's
                // Specified flags instead of the configuration. OperationMode is read first, so
                // the Micro_Mode rule in OnPropertyChanged cannot overwrite a fast composition
                // value that is loaded afterwards.
                if (serMethod.OperationModeSpecified)
                {
                    OperationMode = FromSerEnum<OperationModeEnum>(MapOperationMode(serMethod.OperationMode));
                }
                if (serMethod.PrimaryFlowRateSpecified)
                {
                    PrimaryFlowRate = FromSerDouble(serMethod.PrimaryFlowRate);
                }
                if (ColumnFlowReadyConditionSpecified)
                {
                    FromSerObject(ColumnFlowReadyCondition, serMethod.ColumnFlowReadyCondition);
                }
                if (serMethod.FastCompositionChangeSpecified)
                {
                    FastCompositionChange = FromSerEnum<FastCompositionChangeEnum>(MapFastCompositionChange(serMethod.FastCompositionChange));
                }
                if (FlowSensorSolventCalibrationSpecified)
                {
                    FromSerObject(FlowSensorSolventCalibration, serMethod.FlowSensorSolventCalibration);
                }
                if (Configuration.DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
                {
                    FromSerObject(EmulationMode, serMethod.EmulationMode);
                }
                if (CustomMixerTypeSpecified)
                {
                    CustomMixerType = FromSerString(serMethod.CustomMixerType);
                }
                if (AutomaticPurgeSpecified)
                {
                    FromSerObject(AutomaticPurge, serMethod.AutomaticPurge);
                }
                if (StrokeASpecified)
                {
                    FromSerObject(StrokeA, serMethod.StrokeA);
                }
                if (MixerSelectionSpecified)
                {
                    FromSerObject(MixerSelection, serMethod.MixerSelection);
                }
                if (QuickMixSpecified)
                {
                    FromSerObject(QuickMix, serMethod.QuickMix);
                }
            }
            else
            {
                // Other instances pass the file value, its Specified flag, the FullDefault value
                // and the Valid flag for each optional setting, so settings missing from the file
                // have the full default available.
                PrimaryChannel = FromSerEnum<PrimaryChannelEnum>(MapPrimaryChannel(serMethod.PrimaryChannel), serMethod.PrimaryChannelSpecified, FullDefault.PrimaryChannel, m_primaryChannelValid);
                FromSerObject(StrokeA, serMethod.StrokeA, FullDefault.StrokeA, m_strokeAValid);
                FromSerObject(StrokeB, serMethod.StrokeB, FullDefault.StrokeB, m_strokeBValid);
                FromSerObject(CompressB, serMethod.CompressB, FullDefault.CompressB, m_compressBValid);
                StrokeMode = FromSerEnum<StrokeModeEnum>(MapStrokeMode(serMethod.StrokeMode), serMethod.StrokeModeSpecified, FullDefault.StrokeMode, m_strokeModeValid);
                FlowRampDown = FromSerDouble(serMethod.FlowRampDown, serMethod.FlowRampDownSpecified, FullDefault.FlowRampDown, m_flowRampDownValid);
                ExpectedMixerType = FromSerEnum<MixerTypeEnum>(Helper.MapMixerType(serMethod.ExpectedMixerType), serMethod.ExpectedMixerTypeSpecified, FullDefault.ExpectedMixerType, m_expectedMixerTypeValid);
                // OperationMode is again assigned before FastCompositionChange, so a loaded fast
                // composition value is applied after any forced Off caused by Micro_Mode.
                OperationMode = FromSerEnum<OperationModeEnum>(MapOperationMode(serMethod.OperationMode), serMethod.OperationModeSpecified, FullDefault.OperationMode, m_operationModeValid);
                PrimaryFlowRate = FromSerDouble(serMethod.PrimaryFlowRate, serMethod.PrimaryFlowRateSpecified, FullDefault.PrimaryFlowRate, m_primaryFlowRateValid);
                FromSerObject(ColumnFlowReadyCondition, serMethod.ColumnFlowReadyCondition, FullDefault.ColumnFlowReadyCondition, m_columnFlowReadyConditionValid);
                FastCompositionChange = FromSerEnum<FastCompositionChangeEnum>(MapFastCompositionChange(serMethod.FastCompositionChange), serMethod.FastCompositionChangeSpecified, FullDefault.FastCompositionChange, m_fastCompositionChangeValid);
                FromSerObject(FlowSensorSolventCalibration, serMethod.FlowSensorSolventCalibration, FullDefault.FlowSensorSolventCalibration, m_methodFlowSensorSolventCalibrationValid);
                if (Configuration.DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported)
                {
                    FromSerObject(EmulationMode, serMethod.EmulationMode, FullDefault.EmulationMode, m_emulationModeValid);
                }
                // CustomMixerType has no Valid flag and is read without a default. It comes after
                // ExpectedMixerType, so the file's name replaces any name taken from the
                // configuration.
                CustomMixerType = FromSerString(serMethod.CustomMixerType);
                FromSerObject(AutomaticPurge, serMethod.AutomaticPurge, FullDefault.AutomaticPurge, m_automaticPurgeValid);
                FromSerObject(MixerSelection, serMethod.MixerSelection, FullDefault.MixerSelection, m_mixerSelectionValid);
                FromSerObject(QuickMix, serMethod.QuickMix, FullDefault.QuickMix, m_quickMixValid);
            }

            string volumeIdentifier;
            // Both paths end by deriving the selected predefined volume from the stored rate. When
            // an identifier is found, its change runs the predefined volume lookup in
            // OnPropertyChanged again.
            if (Helper.GetVolumeIdentifierBasedOnVolume(serMethod.PrimaryFlowRateSpecified, serMethod.PrimaryFlowRate,
                Configuration.DeviceCapability.SupportedPumpCapabilities.PredefinedPrimaryFlowVolumeTypes, out volumeIdentifier))
            {
                SelectedPrimaryFlowVolumeIdentifier = volumeIdentifier;
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.PumpMethod serMethod = (Serializer.PumpMethod)serObj;

            // CompressA and the plain values are written unconditionally, matching the read side,
            // which has no Valid flag for them.
            serMethod.CompressA = ToSerObject<Serializer.CompressibilityType>(CompressA);
            serMethod.Flow = Flow;
            serMethod.HighPressureLimit = HighPressureLimit;
            serMethod.LowPressureLimit = LowPressureLimit;
            serMethod.MaximumFlowRamp = MaximumFlowRamp;
            serMethod.SolventComposition = ListHelper.CopyToSerializer<MethodSolventElementType, Serializer.SolventElementType>(SolventComposition, true);
            // Scalar settings are always assigned a value and paired with a Specified flag taken
            // from the configuration-derived property. An unsupported value is therefore present
            // but marked as unspecified.
            serMethod.StrokeModeSpecified = StrokeModeSpecified;
            serMethod.StrokeMode = MapStrokeMode(StrokeMode);
            // Nested objects are passed to ToSerObject with their Specified flag. The Valid flags
            // are not consulted when writing.
            serMethod.StrokeA = ToSerObject<Serializer.MinimumStrokeType>(StrokeA, StrokeASpecified);
            serMethod.UseSolventTypes = UseSolventTypes;
            serMethod.PrimaryChannelSpecified = PrimaryChannelSpecified;
            serMethod.PrimaryChannel = MapPrimaryChannel(PrimaryChannel);
            serMethod.StrokeB = ToSerObject<Serializer.MinimumStrokeType>(StrokeB, StrokeBSpecified);
            serMethod.CompressB = ToSerObject<Serializer.CompressibilityType>(CompressB, CompressBSpecified);
            serMethod.FlowRampDown = FlowRampDown;
            serMethod.FlowRampDownSpecified = FlowRampDownSpecified;
            serMethod.ExpectedMixerType = Helper.MapMixerType(ExpectedMixerType);
            serMethod.ExpectedMixerTypeSpecified = ExpectedMixerTypeSpecified;
            serMethod.OperationModeSpecified = OperationModeSpecified;
            serMethod.OperationMode = MapOperationMode(OperationMode);
            serMethod.ColumnFlowReadyCondition = ToSerObject<Serializer.ColumnFlowReadyConditionType>(ColumnFlowReadyCondition, ColumnFlowReadyConditionSpecified);
            serMethod.PrimaryFlowRate = PrimaryFlowRate;
            serMethod.PrimaryFlowRateSpecified = PrimaryFlowRateSpecified;
            serMethod.FastCompositionChangeSpecified = FastCompositionChangeSpecified;
            serMethod.FastCompositionChange = MapFastCompositionChange(FastCompositionChange);
            serMethod.FlowSensorSolventCalibration = ToSerObject<Serializer.MethodFlowSensorSolventCalibrationType>(FlowSensorSolventCalibration, FlowSensorSolventCalibrationSpecified);
            serMethod.EmulationMode = ToSerObject<Agilent.LCDrivers.ISETBase.Serializer.EmulationModeType>(EmulationMode, EmulationModeSpecified);
            // The custom mixer name is passed with CustomMixerTypeSpecified, which is true only
            // while a custom mixer is installed and selected.
            serMethod.CustomMixerType = ToSerString(CustomMixerType, CustomMixerTypeSpecified);
            serMethod.AutomaticPurge = ToSerObject<Serializer.AutomaticPurgeType>(AutomaticPurge, AutomaticPurgeSpecified);
            serMethod.MixerSelection = ToSerObject<Serializer.MixerSelectionType>(MixerSelection, MixerSelectionSpecified);
            serMethod.QuickMix = ToSerObject<Serializer.QuickMixType>(QuickMix, QuickMixSpecified);
        }

        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            // The resolution starts from the base result and is only raised. Each finding below
            // compares with < and lifts the resolution to its own level, so the most severe level
            // found is returned.
            ResolutionEnum resolution = base.OnIsConsistentWithConfig(inconsistencies);

            SolventTypeSupport solventTypeSupport = ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.SolventTypeDefinitionSupported;
            // Using solvent types on a configuration without solvent type support is reported.
            // OnAdaptToConfig clears UseSolventTypes in that case.
            if (UseSolventTypes && solventTypeSupport == SolventTypeSupport.NotSupported)
            {
                inconsistencies.Add(new BOValidationError("UseSolventTypes", (string)null, (double[])null,
                    string.Format(PumpMethodResources.MethodVerificationError_UnsupportedBoolEnabled, PumpMethodResources.Property_UseSolventTypes),
                    this, Root));
                if (resolution < ResolutionEnum.ResolvableWithWarning)
                {
                    resolution = ResolutionEnum.ResolvableWithWarning;
                }
            }

            // Each setting goes through CheckIfMissing with level Resolvable and
            // CheckIfUnnecessary with level ResolvableWithWarning, each given its Specified and
            // Valid flags. OnAdaptToConfig handles both mismatch directions: specified without
            // data, and data without specification.
            CheckIfMissing("FlowSensorSolventCalibration", PumpMethodResources.Property_FlowSensorSolventCalibration, FlowSensorSolventCalibrationSpecified, m_methodFlowSensorSolventCalibrationValid, inconsistencies, ref resolution, ResolutionEnum.Resolvable);
            CheckIfUnnecessary("FlowSensorSolventCalibration", PumpMethodResources.Property_FlowSensorSolventCalibration, FlowSensorSolventCalibrationSpecified, m_methodFlowSensorSolventCalibrationValid, inconsistencies, ref resolution, ResolutionEnum.ResolvableWithWarning);
            CheckIfMissing("ColumnFlowReadyCondition", PumpMethodResources.Property_ColumnFlowReadyCondition, ColumnFlowReadyConditionSpecified, m_columnFlowReadyConditionValid, inconsistencies, ref resolution, ResolutionEnum.Resolvable);
            CheckIfUnnecessary("ColumnFlowReadyCondition", PumpMethodResources.Property_ColumnFlowReadyCondition, ColumnFlowReadyConditionSpecified, m_columnFlowReadyConditionValid, inconsistencies, ref resolution, ResolutionEnum.ResolvableWithWarning);
            CheckIfMissing("FastCompositionChange", PumpMethodResources.Property_FastCompositionChange, FastCompositionChangeSpecified, m_fastCompositionChangeValid, inconsistencies, ref resolution, ResolutionEnum.Resolvable);
            CheckIfUnnecessary("FastCompositionChange", PumpMethodResources.Property_FastCompositionChange, FastCompositionChangeSpecified, m_fastCompositionChangeValid, inconsistencies, ref resolution, ResolutionEnum.ResolvableWithWarning);
            CheckIfMissing("OperationMode", PumpMethodResources.Property_OperationMode, OperationModeSpecified, m_operationModeValid, inconsistencies, ref resolution, ResolutionEnum.Resolvable);
            CheckIfUnnecessary("OperationMode", PumpMethodResources.Property_OperationMode, OperationModeSpecified, m_operationModeValid, inconsistencies, ref resolution, ResolutionEnum.ResolvableWithWarning);
            CheckIfMissing("StrokeMode", PumpMethodResources.Property_StrokeMode, StrokeModeSpecified, m_strokeModeValid, inconsistencies, ref resolution, ResolutionEnum.Resolvable);
            CheckIfUnnecessary("StrokeMode", PumpMethodResources.Property_StrokeMode, StrokeModeSpecified, m_strokeModeValid, inconsistencies, ref resolution, ResolutionEnum.ResolvableWithWarning);
            CheckIfMissing("StrokeB", PumpMethodResources.String_StrokeB, StrokeBSpecified, m_strokeBValid, inconsistencies, ref resolution, ResolutionEnum.Resolvable);
            CheckIfUnnecessary("StrokeB", PumpMethodResources.String_StrokeB, StrokeBSpecified, m_strokeBValid, inconsistencies, ref resolution, ResolutionEnum.ResolvableWithWarning);
            CheckIfMissing("StrokeA", PumpMethodResources.String_Stroke, StrokeASpecified, m_strokeAValid, inconsistencies, ref resolution, ResolutionEnum.Resolvable);
            CheckIfUnnecessary("StrokeA", PumpMethodResources.String_Stroke, StrokeASpecified, m_strokeAValid, inconsistencies, ref resolution, ResolutionEnum.ResolvableWithWarning);
            CheckIfMissing("CompressB", PumpMethodResources.String_CompressB, CompressBSpecified, m_compressBValid, inconsistencies, ref resolution, ResolutionEnum.Resolvable);
            CheckIfUnnecessary("CompressB", PumpMethodResources.String_CompressB, CompressBSpecified, m_compressBValid, inconsistencies, ref resolution, ResolutionEnum.ResolvableWithWarning);
            CheckIfMissing("PrimaryChannel", PumpMethodResources.Property_PrimaryChannel, PrimaryChannelSpecified, m_primaryChannelValid, inconsistencies, ref resolution, ResolutionEnum.Resolvable);
            CheckIfUnnecessary("PrimaryChannel", PumpMethodResources.Property_PrimaryChannel, PrimaryChannelSpecified, m_primaryChannelValid, inconsistencies, ref resolution, ResolutionEnum.ResolvableWithWarning);
            CheckIfMissing("FlowRampDown", PumpMethodResources.Property_FlowRampDown, FlowRampDownSpecified, m_flowRampDownValid, inconsistencies, ref resolution, ResolutionEnum.Resolvable);
            CheckIfUnnecessary("FlowRampDown", PumpMethodResources.Property_FlowRampDown, FlowRampDownSpecified, m_flowRampDownValid, inconsistencies, ref resolution, ResolutionEnum.ResolvableWithWarning);
            CheckIfMissing("ExpectedMixerType", PumpMethodResources.Property_ExpectedMixerType, ExpectedMixerTypeSpecified, m_expectedMixerTypeValid, inconsistencies, ref resolution, ResolutionEnum.Resolvable);
            CheckIfUnnecessary("ExpectedMixerType", PumpMethodResources.Property_ExpectedMixerType, ExpectedMixerTypeSpecified, m_expectedMixerTypeValid, inconsistencies, ref resolution, ResolutionEnum.ResolvableWithWarning);
            CheckIfMissing("PrimaryFlowRate", PumpMethodResources.Property_PrimaryFlowRate, PrimaryFlowRateSpecified, m_primaryFlowRateValid, inconsistencies, ref resolution, ResolutionEnum.Resolvable);
            CheckIfUnnecessary("PrimaryFlowRate", PumpMethodResources.Property_PrimaryFlowRate, PrimaryFlowRateSpecified, m_primaryFlowRateValid, inconsistencies, ref resolution, ResolutionEnum.ResolvableWithWarning);
            CheckIfMissing("EmulationMode", PumpMethodResources.Property_EmulationMode, EmulationModeSpecified, m_emulationModeValid, inconsistencies, ref resolution, ResolutionEnum.Resolvable);
            // Emulation data that is present and enabled makes the unnecessary case NotResolvable.
            // When it is absent or disabled, the level stays ResolvableWithWarning.
            if (m_emulationModeValid && EmulationMode.Enabled)
            {
                CheckIfUnnecessary("EmulationMode", PumpMethodResources.Property_EmulationMode, EmulationModeSpecified, m_emulationModeValid, inconsistencies, ref resolution, ResolutionEnum.NotResolvable);
            }
            else
            {
                CheckIfUnnecessary("EmulationMode", PumpMethodResources.Property_EmulationMode, EmulationModeSpecified, m_emulationModeValid, inconsistencies, ref resolution, ResolutionEnum.ResolvableWithWarning);
            }

            // A custom mixer type in the method matters only when the configuration has an
            // installed mixer without a custom name. It is Resolvable when the stored name equals
            // the MixerFwString of a supported type, otherwise NotResolvable. Only the resolution
            // changes here; no error entry is added.
            if (ExpectedMixerType == MixerTypeEnum.CustomMixer && Configuration.InstalledMixerSpecified && !Configuration.InstalledMixer.CustomMixerSpecified)
            {
                ResolutionEnum mixerResolution = ResolutionEnum.NotResolvable;
                foreach (SupportedMixerType supportedType in Configuration.DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes)
                {
                    if (CustomMixerType != null && CustomMixerType.Equals(supportedType.MixerFwString))
                    {
                        mixerResolution = ResolutionEnum.Resolvable;
                        break;
                    }
                }
                if (resolution < mixerResolution)
                {
                    resolution = mixerResolution;
                }
            }

            CheckIfMissing("AutomaticPurge", PumpMethodResources.String_AutomaticPurge, AutomaticPurgeSpecified, m_automaticPurgeValid, inconsistencies, ref resolution, ResolutionEnum.Resolvable);
            CheckIfUnnecessary("AutomaticPurge", PumpMethodResources.String_AutomaticPurge, AutomaticPurgeSpecified, m_automaticPurgeValid, inconsistencies, ref resolution, ResolutionEnum.ResolvableWithWarning);
            CheckIfMissing("MixerSelection", PumpMethodResources.Property_MixerSelection, MixerSelectionSpecified, m_mixerSelectionValid, inconsistencies, ref resolution, ResolutionEnum.Resolvable);
            CheckIfUnnecessary("MixerSelection", PumpMethodResources.Property_MixerSelection, MixerSelectionSpecified, m_mixerSelectionValid, inconsistencies, ref resolution, ResolutionEnum.ResolvableWithWarning);

            // The expected channel count is the pump's channel count, or 0 when the composition is
            // not specified because QuickMix is supported and enabled.
            int expectedChannelCount = SolventCompositionSpecified ? Configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels : 0;
            // Too few channels: for example, 2 stored channels for a 4-channel pump.
            // OnAdaptToConfig pads such a list from FullDefault, so the level is Resolvable.
            if (expectedChannelCount > SolventComposition.Count)
            {
                string message = string.Format(PumpMethodResources.MethodVerificationError_SolventCompositionCount, SolventComposition.Count, expectedChannelCount);
                inconsistencies.Add(new BOValidationError("SolventComposition", "Property_SolventComposition", (double[])null, message, this, Root));
                if (resolution < ResolutionEnum.Resolvable)
                {
                    resolution = ResolutionEnum.Resolvable;
                }
            }
            else if (expectedChannelCount < SolventComposition.Count && SolventCompositionSpecified)
            {
                // Too many channels: for example, 4 stored on a 2-channel pump. Only the extra
                // entries, indices 2 and 3, are checked below. Because of the
                // SolventCompositionSpecified condition, extra channels are not reported while the
                // expected count is 0.
                string message = string.Format(PumpMethodResources.MethodVerificationError_SolventCompositionCount, SolventComposition.Count, expectedChannelCount);
                inconsistencies.Add(new BOValidationError("SolventComposition", "Property_SolventComposition", (double[])null, message, this, Root));

                bool removedChannelUsed = false;
                for (int i = expectedChannelCount; i < SolventComposition.Count; i++)
                {
                    removedChannelUsed |= SolventComposition[i].Used;
                }

                // If any extra channel is used, the level is NotResolvable. Extra channels that
                // are all unused only make it Resolvable.
                if (removedChannelUsed)
                {
                    if (resolution < ResolutionEnum.NotResolvable)
                    {
                        resolution = ResolutionEnum.NotResolvable;
                    }
                }
                else if (resolution < ResolutionEnum.Resolvable)
                {
                    resolution = ResolutionEnum.Resolvable;
                }
            }

            CheckIfMissing("QuickMix", PumpMethodResources.Property_QuickMix, QuickMixSpecified, m_quickMixValid, inconsistencies, ref resolution, ResolutionEnum.Resolvable);
            // Same rule as emulation: enabled QuickMix data on a configuration that does not
            // specify QuickMix is NotResolvable, while absent or disabled data is only a warning.
            if (m_quickMixValid && QuickMix.Enabled)
            {
                CheckIfUnnecessary("QuickMix", PumpMethodResources.Property_QuickMix, QuickMixSpecified, m_quickMixValid, inconsistencies, ref resolution, ResolutionEnum.NotResolvable);
            }
            else
            {
                CheckIfUnnecessary("QuickMix", PumpMethodResources.Property_QuickMix, QuickMixSpecified, m_quickMixValid, inconsistencies, ref resolution, ResolutionEnum.ResolvableWithWarning);
            }

            return resolution;
        }

        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            SolventTypeSupport solventTypeSupport = ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.SolventTypeDefinitionSupported;
            // Clears solvent type usage when the configuration does not support it. Through the
            // setter, this also disables QuickMix.
            if (UseSolventTypes && solventTypeSupport == SolventTypeSupport.NotSupported)
            {
                UseSolventTypes = false;
            }

            // Each optional setting follows one pattern. If it is specified but was absent, the
            // FullDefault value is copied in and it becomes valid. If it is no longer specified,
            // only the Valid flag is cleared and the old value stays in place.
            if (FastCompositionChangeSpecified && !m_fastCompositionChangeValid)
            {
                FastCompositionChange = FullDefault.FastCompositionChange;
                m_fastCompositionChangeValid = true;
            }
            else if (!FastCompositionChangeSpecified && m_fastCompositionChangeValid)
            {
                m_fastCompositionChangeValid = false;
            }

            if (OperationModeSpecified && !m_operationModeValid)
            {
                // OperationMode is adapted after FastCompositionChange, so a Micro_Mode default
                // can still switch fast composition off through OnPropertyChanged.
                OperationMode = FullDefault.OperationMode;
                m_operationModeValid = true;
            }
            else if (!OperationModeSpecified && m_operationModeValid)
            {
                m_operationModeValid = false;
            }

            // StrokeMode is adapted before StrokeB, because a mode change can alter
            // StrokeBSpecified, which the StrokeB block reads.
            if (StrokeModeSpecified && !m_strokeModeValid)
            {
                StrokeMode = FullDefault.StrokeMode;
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

            // A custom mixer type without an installed custom mixer is replaced. The supported
            // type whose MixerFwString equals CustomMixerType is chosen; if none matches, the full
            // default type remains. With an empty supported list the loop does not run, and the
            // custom type is kept.
            if (ExpectedMixerType == MixerTypeEnum.CustomMixer && Configuration.InstalledMixerSpecified && !Configuration.InstalledMixer.CustomMixerSpecified)
            {
                foreach (SupportedMixerType supportedType in Configuration.DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes)
                {
                    ExpectedMixerType = FullDefault.ExpectedMixerType;
                    if (CustomMixerType != null && CustomMixerType.Equals(supportedType.MixerFwString))
                    {
                        ExpectedMixerType = supportedType.MixerType;
                        break;
                    }
                }
            }

            if (AutomaticPurgeSpecified && !m_automaticPurgeValid)
            {
                AutomaticPurge.CopyFrom(FullDefault.AutomaticPurge);
                m_automaticPurgeValid = true;
            }
            else if (!AutomaticPurgeSpecified && m_automaticPurgeValid)
            {
                m_automaticPurgeValid = false;
            }

            if (MixerSelectionSpecified && !m_mixerSelectionValid)
            {
                MixerSelection.CopyFrom(FullDefault.MixerSelection);
                m_mixerSelectionValid = true;
            }
            else if (!MixerSelectionSpecified && m_mixerSelectionValid)
            {
                m_mixerSelectionValid = false;
            }

            // The solvent list is trimmed from the end and then padded to the channel count. For
            // example, 4 elements on a 2-channel pump lose indices 3 and 2, and 2 elements on a
            // 4-channel pump gain indices 2 and 3 copied from FullDefault. FullDefault therefore
            // needs at least that many elements.
            int numberOfPumpChannels = Configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels;
            while (SolventComposition.Count > numberOfPumpChannels)
            {
                SolventComposition.RemoveAt(SolventComposition.Count - 1);
            }
            for (int i = SolventComposition.Count; i < numberOfPumpChannels; i++)
            {
                MethodSolventElementType solventElement = CreateSolventElement(typeof(MethodSolventElementType), i);
                solventElement.CopyFrom(FullDefault.SolventComposition[i]);
                SolventComposition.Add(solventElement);
            }

            // QuickMix is adapted after the solvent list. Its Specified flag is independent of the
            // channel count, so this order does not affect the padding above.
            if (QuickMixSpecified && !m_quickMixValid)
            {
                QuickMix.CopyFrom(FullDefault.QuickMix);
                m_quickMixValid = true;
            }
            else if (!QuickMixSpecified && m_quickMixValid)
            {
                m_quickMixValid = false;
            }
        }

        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            // Nested emulation and QuickMix objects are left out of the nested configuration check
            // unless they are present in the data and specified by the configuration. All other
            // nested objects follow the base rule.
            if (ReferenceEquals(nestedObject, EmulationMode) && (!m_emulationModeValid || !EmulationModeSpecified))
            {
                return true;
            }
            if (ReferenceEquals(nestedObject, QuickMix) && (!m_quickMixValid || !QuickMixSpecified))
            {
                return true;
            }
            return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }

        protected override void OnValidateFinal(List<BOValidationError> validationErrors)
        {
            base.OnValidateFinal(validationErrors);
            // Only an enabled emulation on a configuration that specifies emulation is validated
            // here.
            if (EmulationModeSpecified && EmulationMode.Enabled)
            {
                LCMethodBaseType emulatedMethod;
                string errorMessage;
                // If no emulated method can be generated, a single error on the model property is
                // reported and the emulated method is not validated further.
                if (!EmulationMode.GenerateEmulationMethod(out emulatedMethod, out errorMessage))
                {
                    validationErrors.Add(new BOValidationError("Model", "Property_EmulationMode_Model", (double[])null, errorMessage, EmulationMode, Root));
                    return;
                }
                // The generated method is checked against this method, and its errors are appended
                // to the same list.
                EmulationModeTypeBase.ValidateEmulatedMethod(this, emulatedMethod, EmulationMode, validationErrors);
            }
        }

        #endregion Business object overrides

        #region Services and typed accessors

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public SolventTypeDefinitions SolventTypeDefinitions
        {
            get
            {
                // The service is resolved from Configuration.ServiceProvider on first access and
                // then cached, so later provider changes are not seen by this instance.
                if (m_solventTypeDefinitionService == null)
                {
                    m_solventTypeDefinitionService = (ISolventTypeDefinitionsService)Configuration.ServiceProvider.GetService(typeof(ISolventTypeDefinitionsService));
                }
                return m_solventTypeDefinitionService.SolventTypes;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public ExtendedSolventTypeDefinitions ExtendedSolventTypeDefinitions
        {
            get
            {
                // Same lazy pattern as SolventTypeDefinitions, with its own cached service
                // reference.
                if (m_extendedSolventTypeDefinitionService == null)
                {
                    m_extendedSolventTypeDefinitionService = (IExtendedSolventTypeDefinitionsService)Configuration.ServiceProvider.GetService(typeof(IExtendedSolventTypeDefinitionsService));
                }
                return m_extendedSolventTypeDefinitionService.SolventTypes;
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public ISET1SystemDescriptions ISET1SystemDescriptions
        {
            get
            {
                // Same lazy pattern, for the ISET1 system descriptions service.
                if (m_iSET1SystemDescriptionsService == null)
                {
                    m_iSET1SystemDescriptionsService = (IISET1SystemDescriptionsService)Configuration.ServiceProvider.GetService(typeof(IISET1SystemDescriptionsService));
                }
                return m_iSET1SystemDescriptionsService.ISET1SystemDescriptions;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpConfig Configuration
        {
            // Hides the base Configuration behind the PumpConfig type. The cast throws if the
            // method is attached to another configuration type.
            get { return (PumpConfig)base.Configuration; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpMethod LowerLimit
        {
            // The typed companion accessors cast the base instances. CreateSolventElement, the
            // FullDefault fallbacks and OnAdaptToConfig rely on them.
            get { return (PumpMethod)base.LowerLimit; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpMethod UpperLimit
        {
            get { return (PumpMethod)base.UpperLimit; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpMethod FullDefault
        {
            get { return (PumpMethod)base.FullDefault; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpMethod Default
        {
            get { return (PumpMethod)base.Default; }
        }

        #endregion Services and typed accessors

        #region Solvent blending import

        public bool ImportSolventBlending(SolventBlendingImportBO solventBlending, out string strErrorDescription)
        {
            // Validation runs first, and the method is left untouched when it fails. The error
            // text is returned through the out parameter and is empty on success.
            if (ValidateImportedSolventBlendings(solventBlending, out strErrorDescription))
            {
                MergeImportedSolventBlendingIntoMethodBO(solventBlending);
                return true;
            }
            return false;
        }

        private static bool ValidateImportedSolventBlendings(SolventBlendingImportBO solventBlendingImportBo, out string strErrorDescription)
        {
            // The channel percentages are summed and compared with a tolerance of 0.01 above 100.
            // For example, 60 + 40.005 = 100.005 passes, while 60 + 40.02 = 100.02 fails.
            double percentageSum = 0.0;
            strErrorDescription = string.Empty;

            if (solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_ASpecified)
            {
                percentageSum += solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_A.Percentage;
            }
            if (solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_BSpecified)
            {
                percentageSum += solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_B.Percentage;
            }
            if (solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_CSpecified)
            {
                percentageSum += solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_C.Percentage;
            }
            if (solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_DSpecified)
            {
                percentageSum += solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_D.Percentage;
            }

            if (percentageSum - 100.0 > 0.01)
            {
                strErrorDescription = PumpMethodResources.String_SolventSumError;
                return false;
            }

            // Timetable entries sum only B, C and D, with the same tolerance. The first entry over
            // the limit stops validation, and its time is included in the message.
            foreach (IEntryType entry in solventBlendingImportBo.SolventBlendingImport.Timetable)
            {
                percentageSum = entry.Percentage_B + entry.Percentage_C + entry.Percentage_D;
                if (percentageSum - 100.0 > 0.01)
                {
                    strErrorDescription = string.Format(PumpMethodResources.String_TTSolventSumError, entry.Time);
                    // The entry-specific text is followed by the general sum error on a new line.
                    strErrorDescription = strErrorDescription + Environment.NewLine + PumpMethodResources.String_SolventSumError;
                    return false;
                }
            }

            return true;
        }

        private void MergeImportedSolventBlendingIntoMethodBO(SolventBlendingImportBO solventBlendingImportBo)
        {
            // Each channel the import specifies is switched on with its percentage and name, and
            // each missing channel is switched off, so all four channels are touched.
            if (solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_ASpecified)
            {
                UpdateSolvent(solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_A, SolventChannelEnum.Channel_A);
            }
            else
            {
                DisableSolvent(SolventChannelEnum.Channel_A);
            }
            if (solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_BSpecified)
            {
                UpdateSolvent(solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_B, SolventChannelEnum.Channel_B);
            }
            else
            {
                DisableSolvent(SolventChannelEnum.Channel_B);
            }
            if (solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_CSpecified)
            {
                UpdateSolvent(solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_C, SolventChannelEnum.Channel_C);
            }
            else
            {
                DisableSolvent(SolventChannelEnum.Channel_C);
            }
            if (solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_DSpecified)
            {
                UpdateSolvent(solventBlendingImportBo.SolventBlendingImport.Solvents.Solvent_D, SolventChannelEnum.Channel_D);
            }
            else
            {
                DisableSolvent(SolventChannelEnum.Channel_D);
            }

            // remove existing solvent composition changes from the timetable
            for (int i = Timetable.TimetableEntry.Count - 1; i >= 0; i--)
            {
                // Iterates backwards so that RemoveAt does not shift entries still to be visited.
                // Only plain composition changes are removed; other instructions keep their place.
                if (Timetable.TimetableEntry[i] is ChangeSolventCompositionType)
                {
                    Timetable.TimetableEntry.RemoveAt(i);
                }
            }

            // Imported entries are appended in file order after the remaining instructions. Each
            // carries the time and the B, C and D percentages.
            foreach (IEntryType entry in solventBlendingImportBo.SolventBlendingImport.Timetable)
            {
                ChangeSolventCompositionType instruction = (ChangeSolventCompositionType)Timetable.CreateInstruction(typeof(ChangeSolventCompositionType));
                instruction.Time = entry.Time;
                instruction.PercentB = entry.Percentage_B;
                instruction.PercentC = entry.Percentage_C;
                instruction.PercentD = entry.Percentage_D;
                Timetable.TimetableEntry.Add(instruction);
            }
        }

        private void DisableSolvent(SolventChannelEnum channel)
        {
            // Every element with a matching channel is switched off. If no element has the
            // channel, nothing changes.
            foreach (MethodSolventElementType solventElement in SolventComposition)
            {
                if (solventElement.Channel == channel)
                {
                    solventElement.Used = false;
                }
            }
        }

        private void UpdateSolvent(ISolventType solventType, SolventChannelEnum channel)
        {
            // Every matching element is switched on and gets the imported percentage. The imported
            // name goes into Channel1UserName.
            foreach (MethodSolventElementType solventElement in SolventComposition)
            {
                if (solventElement.Channel == channel)
                {
                    solventElement.Used = true;
                    solventElement.Percentage = solventType.Percentage;
                    solventElement.Channel1UserName = solventType.Name;
                }
            }
        }

        #endregion Solvent blending import

        #region IMethodFactoryHelper Members

        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            // Entry point for the method factory. The returned configuration creates PumpMethod
            // instances for single data types and for linked data instances.
            return new MyMethodConfiguration(boAccess, config);
        }

        private class MyMethodConfiguration : MethodConfigurationBase
        {
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config) : base(boAccess, config) { }

            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                // Creates one instance of the requested data type through the private constructor.
                return new PumpMethod(this, type);
            }

            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                // Casts the companions to PumpMethod before passing them on. Companions of another
                // method type make the cast throw.
                return new PumpMethod(this, (PumpMethod)lower, (PumpMethod)upper, (PumpMethod)fullDefault, (PumpMethod)defaultData);
            }
        }

        #endregion
    }
}

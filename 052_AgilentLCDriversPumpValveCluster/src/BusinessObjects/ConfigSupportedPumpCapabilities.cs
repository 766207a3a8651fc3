/*
 * Keeps a snapshot of a pump module's capabilities as a configuration part under a
 * PumpValveClusterConfig root: the device type, feature flags, setting counts, the firmware bottle
 * numbering schema, and two nested lists of mixer types and high-pressure/flow-limit plausibility
 * entries. Values arrive by two paths. OnCopyFrom clones another instance of this class, and
 * CopyFromCapabilities pulls the values from the pump driver's ISupportedPumpCapabilities. Every
 * scalar setter is private and raises a change notification only when the value really differs, so
 * repeating a copy with identical data stays silent. Setting the solvent type support to Standard
 * also makes the root refresh its solvent list.
 */
using System;
using System.ComponentModel;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.Serializer;
using Agilent.DriverBase.DriverLibrary;

using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Holds capability information about the pump module.
    /// </summary>
    public sealed class ConfigSupportedPumpCapabilities : Agilent.DriverBase.DriverBaseBO.ConfigPart, IConfigSupportedPumpCapabilities
    {
        #region Constructors and initializations

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigSupportedPumpCapabilities"/> class.
        /// </summary>
        /// <param name="isInfrastructure">Determines if this object was instantiated as part of the infastructure or for customer purposes.</param>
        /// <param name="root">The stated root-instance.</param>
        /// <param name="defaultData">The default data.</param>
        public ConfigSupportedPumpCapabilities(bool isInfrastructure,
                                                          PumpValveClusterConfig root,
                                                          ConfigSupportedPumpCapabilities defaultData) :
            base(isInfrastructure, root, defaultData)
        {
            // Field initializers run before any constructor code, so both list wrappers already
            // exist when they are passed to the base ConfigPart here. These two calls are the only
            // place in this class where the nested lists are registered with the base.
            RegisterNestedObjectList(m_supportedMixerTypes);
            RegisterNestedObjectList(m_highPressureFlowLimitPlausibilityTypes);
        }
        #endregion


        #region variables

        /// <summary>
        /// Until a copy method runs, this holds the enum's zero value, every flag below is false
        /// and every count is 0.
        /// </summary>
        DeviceTypeEnum m_deviceType;
        bool m_isExternalContactsBoardSupported;
        int m_numberOfDriveAssemblies;
        int m_numberOfPumpChannels;
        /// <summary>
        /// Stored independently of m_isSolventSelectionValveMandatory. No code here keeps the two
        /// flags consistent, so a source may report a valve as mandatory without reporting it as
        /// supported, and both values are kept as given.
        /// </summary>
        bool m_isSolventSelectionValveSupported;
        bool m_isFlowSensorSupported;
        bool m_isFastCompositionChangeSupported;
        /// <summary>
        /// This is the only field whose change triggers work outside this object; see the setter of
        /// SolventTypeDefinitionSupported.
        /// </summary>
        SolventTypeSupport m_solventTypeDefinitionSupported;
        bool m_isOperatingPressureControlSupported;
        bool m_isSealWashSupported;
        bool m_isDegasserSupported;
        bool m_isFlowRampDownSettingSupported;
        bool m_isStrokeSynchronizationSupported;
        bool m_isWasteBottleFillingSupported;
        bool m_isExtendedNotReadyFWSupported;
        bool m_isExtendedPurgingSupported;
        bool m_isPrimingSupported;
        bool m_isConditioningSupported;
        bool m_isFilterBackFlushSupported;
        bool m_isSolventSelectionValveMandatory;
        bool m_isMixerTagCheckSupported;
        bool m_isMixerSelectionSupported;
        /// <summary>
        /// Stored and copied as a whole; nothing in this class reads or interprets the schema
        /// value.
        /// </summary>
        FWBottleNaming m_fWBottleNumberingSchema;
        /// <summary>
        /// Readonly, so the wrapper is created once per instance and never replaced. The public
        /// property hands out its InnerList as a writable BindingList, while the explicit interface
        /// member returns the wrapper itself as a read-only view.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<ConfigSupportedMixerType, IConfigSupportedMixerType> m_supportedMixerTypes = new BindingListWithReadOnlyInterface<ConfigSupportedMixerType, IConfigSupportedMixerType>();
        /// <summary>
        /// Same arrangement as the mixer list, holding plausibility entries built from the driver's
        /// high-pressure/flow-limit types.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<ConfigSupportedHighPressureFlowLimit, IConfigSupportedHighPressureFlowLimit> m_highPressureFlowLimitPlausibilityTypes = new BindingListWithReadOnlyInterface<ConfigSupportedHighPressureFlowLimit, IConfigSupportedHighPressureFlowLimit>();
        bool m_isPrimaryChannelSupported;
        /// <summary>
        /// Plain counts with no range check. Whatever the source reports, including 0 or a negative
        /// number, is stored unchanged.
        /// </summary>
        int m_numberOfCompressibilitySettingsSupported;
        int m_numberOfStrokeSettingsSupported;
        bool m_isSealWashRunModeSupported;
        /// <summary>
        /// Copied as a value of its own next to IsMixerTagCheckSupported; neither flag is derived
        /// from the other in this class.
        /// </summary>
        bool m_isMixerTagSupported;
        private bool m_isEmulationSupported;
        #endregion

        #region properties

		/// <summary>
        /// The configurable device type
        /// </summary>
        public DeviceTypeEnum DeviceType
        {
            get
            {
                return m_deviceType;
            }
            // Private, so outside this class the property can only be read. Inside it, only
            // OnCopyFrom and CopyFromCapabilities assign it.
            private set
            {
                // The comparison comes first, so a copy that brings the same device type raises no
                // PropertyChanged. Only a real change reaches listeners.
                if (m_deviceType != value)
                {
                    m_deviceType = value;
                    // Raised after the field is written, so handlers that read DeviceType already
                    // get the new value.
                    OnPropertyChanged("DeviceType");
                }
            }
        }

        /// <summary>
        /// Register support for the external contacts board.
        /// </summary>
        public bool IsExternalContactsBoardSupported
        {
            get
            {
                return m_isExternalContactsBoardSupported;
            }
            private set
            {
                if (m_isExternalContactsBoardSupported != value)
                {
                    m_isExternalContactsBoardSupported = value;
                    OnPropertyChanged("IsExternalContactsBoardSupported");
                }
            }
        }

        /// <summary>
        /// Register the initial number of different drive assemblies that can be installed (Gen 1 design).
        /// </summary>
        public int NumberOfDriveAssemblies
        {
            get
            {
                return m_numberOfDriveAssemblies;
            }
            private set
            {
                // No lower or upper bound is enforced. A 0 from the source is stored like any
                // other value and still raises a notification if it differs from the current one.
                if (m_numberOfDriveAssemblies != value)
                {
                    m_numberOfDriveAssemblies = value;
                    OnPropertyChanged("NumberOfDriveAssemblies");
                }
            }
        }

        /// <summary>
        /// Register the initial number of pump channels that can be installed.
        /// </summary>
        public int NumberOfPumpChannels
        {
            get
            {
                return m_numberOfPumpChannels;
            }
            // Together with NumberOfDriveAssemblies, its position relative to
            // SolventTypeDefinitionSupported differs between the two copy methods; see the
            // assignments there.
            private set
            {
                if (m_numberOfPumpChannels != value)
                {
                    m_numberOfPumpChannels = value;
                    OnPropertyChanged("NumberOfPumpChannels");
                }
            }
        }

        /// <summary>
        /// Register support for the solvent selection valve(s).
        /// </summary>
        public bool IsSolventSelectionValveSupported
        {
            get
            {
                return m_isSolventSelectionValveSupported;
            }
            private set
            {
                if (m_isSolventSelectionValveSupported != value)
                {
                    m_isSolventSelectionValveSupported = value;
                    OnPropertyChanged("IsSolventSelectionValveSupported");
                }
            }
        }

        /// <summary>
        /// Is FlowSensor in the system?
        /// </summary>
        public bool IsFlowSensorSupported
        {
            get
            {
                return m_isFlowSensorSupported;
            }
            private set
            {
                if (m_isFlowSensorSupported != value)
                {
                    m_isFlowSensorSupported = value;
                    OnPropertyChanged("IsFlowSensorSupported");
                }
            }
        }

        /// <summary>
        /// Fast Composition change support
        /// </summary>
        public bool IsFastCompositionChangeSupported
        {
            get
            {
                return m_isFastCompositionChangeSupported;
            }
            private set
            {
                if (m_isFastCompositionChangeSupported != value)
                {
                    m_isFastCompositionChangeSupported = value;
                    OnPropertyChanged("IsFastCompositionChangeSupported");
                }
            }
        }

        /// <summary>
        /// Register the FW configuration knowledge of solvents.
        /// </summary>
        public SolventTypeSupport SolventTypeDefinitionSupported
        {
            get
            {
                return m_solventTypeDefinitionSupported;
            }
            private set
            {
                if (m_solventTypeDefinitionSupported != value)
                {
                    // The field is written before the root is asked to refresh, so any read of
                    // SolventTypeDefinitionSupported during that refresh returns the new setting.
                    m_solventTypeDefinitionSupported = value;
                    
                    // Only a change to Standard triggers the refresh. Changing from Standard to
                    // another value, or assigning Standard when it is already set, does not reach
                    // UpdateSolventList, because either this test or the outer equality check
                    // fails. The cast expects Root to be a PumpValveClusterConfig, as the
                    // constructor's root parameter is typed.
                    if (value == SolventTypeSupport.Standard)
                    {
                        ((PumpValveClusterConfig)Root).UpdateSolventList();
                    }
                    // Listeners are notified only after UpdateSolventList has returned, so a
                    // handler for this property runs after the root's refresh.
                    OnPropertyChanged("SolventTypeDefinitionSupported");
                }
            }
        }

        /// <summary>
        /// MaxFlow / pressure interaction supported.
        /// </summary>
        public bool IsOperatingPressureControlSupported
        {
            get
            {
                return m_isOperatingPressureControlSupported;
            }
            private set
            {
                if (m_isOperatingPressureControlSupported != value)
                {
                    m_isOperatingPressureControlSupported = value;
                    OnPropertyChanged("IsOperatingPressureControlSupported");
                }
            }
        }

        /// <summary>
        /// Registers SealWash
        /// </summary>
        public bool IsSealWashSupported
        {
            get
            {
                return m_isSealWashSupported;
            }
            private set
            {
                if (m_isSealWashSupported != value)
                {
                    m_isSealWashSupported = value;
                    OnPropertyChanged("IsSealWashSupported");
                }
            }
        }

        /// <summary>
        /// Registers SealWash run mode support.
        /// </summary>
        public bool IsSealWashRunModeSupported
        {
            get
            {
                return m_isSealWashRunModeSupported;
            }
            // Not tied to IsSealWashSupported. The run-mode flag is stored exactly as the source
            // reports it, even when seal wash itself is reported as unsupported.
            private set
            {
                if (m_isSealWashRunModeSupported != value)
                {
                    m_isSealWashRunModeSupported = value;
                    OnPropertyChanged("IsSealWashRunModeSupported");
                }
            }
        }

        /// <summary>
        /// Registers Degasser.
        /// </summary>
        public bool IsDegasserSupported
        {
            get
            {
                return m_isDegasserSupported;
            }
            private set
            {
                if (m_isDegasserSupported != value)
                {
                    m_isDegasserSupported = value;
                    OnPropertyChanged("IsDegasserSupported");
                }
            }
        }

        /// <summary>
        /// Flow ramp down support.
        /// </summary>
        public bool IsFlowRampDownSettingSupported
        {
            get
            {
                return m_isFlowRampDownSettingSupported;
            }
            private set
            {
                if (m_isFlowRampDownSettingSupported != value)
                {
                    m_isFlowRampDownSettingSupported = value;
                    OnPropertyChanged("IsFlowRampDownSettingSupported");
                }
            }
        }

        /// <summary>
        /// Drive assembly stroke synchronization mode
        /// </summary>
        public bool IsStrokeSynchronizationSupported
        {
            get
            {
                return m_isStrokeSynchronizationSupported;
            }
            private set
            {
                if (m_isStrokeSynchronizationSupported != value)
                {
                    m_isStrokeSynchronizationSupported = value;
                    OnPropertyChanged("IsStrokeSynchronizationSupported");
                }
            }
        }

        /// <summary>
        /// Indicates if the waste bottle filling procedure is supported by the module;s firmware.
        /// </summary>
        public bool IsWasteBottleFillingSupported
        {
            get
            {
                return m_isWasteBottleFillingSupported;
            }
            private set
            {
                if (m_isWasteBottleFillingSupported != value)
                {
                    m_isWasteBottleFillingSupported = value;
                    OnPropertyChanged("IsWasteBottleFillingSupported");
                }
            }
        }

        /// <summary>
        /// Indicates if extended "not-ready" registers are supported.
        /// </summary>
        public bool IsExtendedNotReadyFWSupported
        {
            get
            {
                return m_isExtendedNotReadyFWSupported;
            }
            private set
            {
                if (m_isExtendedNotReadyFWSupported != value)
                {
                    m_isExtendedNotReadyFWSupported = value;
                    OnPropertyChanged("IsExtendedNotReadyFWSupported");
                }
            }
        }

        /// <summary>
        /// Indicates if extended Purging procedure is supported by the module's firmware.
        /// </summary>
        public bool IsExtendedPurgingSupported
        {
            get
            {
                return m_isExtendedPurgingSupported;
            }
            private set
            {
                if (m_isExtendedPurgingSupported != value)
                {
                    m_isExtendedPurgingSupported = value;
                    OnPropertyChanged("IsExtendedPurgingSupported");
                }
            }
        }

        /// <summary>
        /// Indicates if Priming procedure is supported by the module's firmware.
        /// </summary>
        public bool IsPrimingSupported
        {
            get
            {
                return m_isPrimingSupported;
            }
            private set
            {
                if (m_isPrimingSupported != value)
                {
                    m_isPrimingSupported = value;
                    OnPropertyChanged("IsPrimingSupported");
                }
            }
        }

        /// <summary>
        /// Conditioning Support
        /// </summary>
        public bool IsConditioningSupported
        {
            get
            {
                return m_isConditioningSupported;
            }
            private set
            {
                if (m_isConditioningSupported != value)
                {
                    m_isConditioningSupported = value;
                    OnPropertyChanged("IsConditioningSupported");
                }
            }
        }

        /// <summary>
        /// Solvent frit cleaning support
        /// </summary>
        public bool IsFilterBackFlushSupported
        {
            get
            {
                return m_isFilterBackFlushSupported;
            }
            private set
            {
                if (m_isFilterBackFlushSupported != value)
                {
                    m_isFilterBackFlushSupported = value;
                    OnPropertyChanged("IsFilterBackFlushSupported");
                }
            }
        }

        /// <summary>
        /// Determines if valve module must be present to run the pump.
        /// </summary>
        public bool IsSolventSelectionValveMandatory
        {
            get
            {
                return m_isSolventSelectionValveMandatory;
            }
            // Assigned in both copy methods after IsSolventSelectionValveSupported, but its value
            // is not checked against that flag.
            private set
            {
                if (m_isSolventSelectionValveMandatory != value)
                {
                    m_isSolventSelectionValveMandatory = value;
                    OnPropertyChanged("IsSolventSelectionValveMandatory");
                }
            }
        }

        /// <summary>
        /// Register support for mixer tag checking.
        /// </summary>
        public bool IsMixerTagCheckSupported
        {
            get
            {
                return m_isMixerTagCheckSupported;
            }
            private set
            {
                if (m_isMixerTagCheckSupported != value)
                {
                    m_isMixerTagCheckSupported = value;
                    OnPropertyChanged("IsMixerTagCheckSupported");
                }
            }
        }

        /// <summary>
        /// Indicates if the pump is able to support mixer selection from the pump's software.
        /// </summary>
        public bool IsMixerSelectionSupported
        {
            get
            {
                return m_isMixerSelectionSupported;
            }
            private set
            {
                if (m_isMixerSelectionSupported != value)
                {
                    m_isMixerSelectionSupported = value;
                    OnPropertyChanged("IsMixerSelectionSupported");
                }
            }
        }

        /// <summary>
        /// Specifies hard-coded static firmware bottle numbering schema for GetValveInformation. Supported since firmware revision 4.7.
        /// </summary>
        public FWBottleNaming FWBottleNumberingSchema
        {
            get
            {
                return m_fWBottleNumberingSchema;
            }
            private set
            {
                if (m_fWBottleNumberingSchema != value)
                {
                    m_fWBottleNumberingSchema = value;
                    OnPropertyChanged("FWBottleNumberingSchema");
                }
            }
        }

        /// <summary>
        /// Lists of internally supported mixer types
        /// </summary>
        public BindingList<ConfigSupportedMixerType> SupportedMixerTypes => m_supportedMixerTypes.InnerList;

        /// <summary>
        /// Explicit interface implementation. Callers that use IConfigSupportedPumpCapabilities get
        /// the wrapper typed as a read-only list of the interface type, while callers that hold the
        /// concrete class get the writable InnerList through SupportedMixerTypes.
        /// </summary>
        IReadOnlyBindingList<IConfigSupportedMixerType> IConfigSupportedPumpCapabilities.SupportedMixerTypes => m_supportedMixerTypes;

        /// <summary>
        /// Register support for Primary Channels.
        /// </summary>
        public bool IsPrimaryChannelSupported
        {
            get
            {
                return m_isPrimaryChannelSupported;
            }
            private set
            {
                if (m_isPrimaryChannelSupported != value)
                {
                    m_isPrimaryChannelSupported = value;
                    OnPropertyChanged("IsPrimaryChannelSupported");
                }
            }
        }

        /// <summary>
        /// Number of compressibility settings supported by the pump
        /// </summary>
        public int NumberOfCompressibilitySettingsSupported
        {
            get
            {
                return m_numberOfCompressibilitySettingsSupported;
            }
            private set
            {
                if (m_numberOfCompressibilitySettingsSupported != value)
                {
                    m_numberOfCompressibilitySettingsSupported = value;
                    OnPropertyChanged("NumberOfCompressibilitySettingsSupported");
                }
            }
        }

        /// <summary>
        /// Number of stroke settings supported by the driveassembly of this pump channel.
        /// </summary>
        public int NumberOfStrokeSettingsSupported
        {
            get
            {
                return m_numberOfStrokeSettingsSupported;
            }
            // Like the other counts, this is stored without validation, so a 0 from the source is
            // stored as 0.
            private set
            {
                if (m_numberOfStrokeSettingsSupported != value)
                {
                    m_numberOfStrokeSettingsSupported = value;
                    OnPropertyChanged("NumberOfStrokeSettingsSupported");
                }
            }
        }

        /// <summary>
        /// Register mixer tag support. This attribute is deprecated, IsMixerTagCheckSupported should be preffered.
        /// </summary>
        public bool IsMixerTagSupported
        {
            get
            {
                return m_isMixerTagSupported;
            }
            private set
            {
                if (m_isMixerTagSupported != value)
                {
                    m_isMixerTagSupported = value;
                    OnPropertyChanged("IsMixerTagSupported");
                }
            }
        }

        /// <summary>
        /// Register plausibility for high-pressure &amp; flow limits.
        /// </summary>
        public BindingList<ConfigSupportedHighPressureFlowLimit> HighPressureFlowLimitPlausibilityTypes => m_highPressureFlowLimitPlausibilityTypes.InnerList;
        /// <summary>
        /// Same split as for the mixer types: a read-only interface view for interface callers and
        /// the writable inner list for the concrete class.
        /// </summary>
        IReadOnlyBindingList<IConfigSupportedHighPressureFlowLimit> IConfigSupportedPumpCapabilities.HighPressureFlowLimitPlausibilityTypes => m_highPressureFlowLimitPlausibilityTypes;
        /// <summary>
        ///  Is emulation supported by the pump's firmware.
        /// </summary>
        public bool IsEmulationSupported
        {
            get
            {
                return m_isEmulationSupported;
            }
            private set
            {
                if (m_isEmulationSupported != value)
                {
                    m_isEmulationSupported = value;
                    OnPropertyChanged("IsEmulationSupported");
                }
            }
        }

        #endregion

        /// <summary>
        /// Creates a MixerType instance
        /// </summary>
        ConfigSupportedMixerType CreateMixerType(Type type, int index)
        {
            // The new item shares this object's Root and takes its infrastructure flag from
            // ContainsInfrastructureData, so list items belong to the same configuration tree as
            // their parent. The (Type, int) signature lets the method serve as the factory passed
            // to ListHelper.CopyFrom.
            return new ConfigSupportedMixerType(ContainsInfrastructureData, (PumpValveClusterConfig)Root, null);
        }

        /// <summary>
        /// Creates a HighPressureFlowLimit instance
        /// </summary>
        ConfigSupportedHighPressureFlowLimit CreateHighPressureFlowLimitPlausibilityType(Type type, int index)
        {
            // Built the same way as a mixer type: same Root, same infrastructure flag. It is used
            // as the factory for the plausibility list.
            return new ConfigSupportedHighPressureFlowLimit(ContainsInfrastructureData, (PumpValveClusterConfig)Root, null);
        }

        #region implementation

        /// <summary>
        /// Copies the data of the source instance.
        /// </summary>
        /// <param name="src">The source instance.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base data is copied first; this class's properties then follow in one fixed
            // sequence.
            base.OnCopyFrom(src);

            // A direct cast, so a source of any other IBusinessObject type throws
            // InvalidCastException before any property of this class is changed.
            ConfigSupportedPumpCapabilities source = (ConfigSupportedPumpCapabilities)src;

            // Each assignment goes through its private setter, so only values that differ from the
            // current ones raise PropertyChanged. Copying an identical source changes no scalar
            // property.
            DeviceType = source.DeviceType;
            IsDegasserSupported = source.IsDegasserSupported;
            IsExternalContactsBoardSupported = source.IsExternalContactsBoardSupported;
            IsFastCompositionChangeSupported = source.IsFastCompositionChangeSupported;
            IsFlowRampDownSettingSupported = source.IsFlowRampDownSettingSupported;
            IsFlowSensorSupported = source.IsFlowSensorSupported;
            IsOperatingPressureControlSupported = source.IsOperatingPressureControlSupported;
            IsSealWashSupported = source.IsSealWashSupported;
            IsSealWashRunModeSupported = source.IsSealWashRunModeSupported;
            IsSolventSelectionValveSupported = source.IsSolventSelectionValveSupported;
            // Assigned before the drive-assembly and channel counts. If it switches to Standard,
            // the root's solvent list is refreshed while those two counts still hold their
            // previous values.
            SolventTypeDefinitionSupported = source.SolventTypeDefinitionSupported;
            NumberOfDriveAssemblies = source.NumberOfDriveAssemblies;
            NumberOfPumpChannels = source.NumberOfPumpChannels;
            IsWasteBottleFillingSupported = source.IsWasteBottleFillingSupported;
            IsStrokeSynchronizationSupported = source.IsStrokeSynchronizationSupported;
            IsExtendedNotReadyFWSupported = source.IsExtendedNotReadyFWSupported;
            IsExtendedPurgingSupported = source.IsExtendedPurgingSupported;
            IsPrimingSupported = source.IsPrimingSupported;
            IsConditioningSupported = source.IsConditioningSupported;
            IsFilterBackFlushSupported = source.IsFilterBackFlushSupported;
            IsSolventSelectionValveMandatory = source.IsSolventSelectionValveMandatory;
            IsMixerTagCheckSupported = source.IsMixerTagCheckSupported;
            IsMixerSelectionSupported = source.IsMixerSelectionSupported;
            FWBottleNumberingSchema = source.FWBottleNumberingSchema;
            // Item creation is delegated to CreateMixerType, which ListHelper.CopyFrom receives as
            // a factory. Any new items are therefore built with this object's Root and
            // infrastructure flag.
            ListHelper.CopyFrom(SupportedMixerTypes, source.SupportedMixerTypes, CreateMixerType);
            IsPrimaryChannelSupported = source.IsPrimaryChannelSupported;
            NumberOfCompressibilitySettingsSupported = source.NumberOfCompressibilitySettingsSupported;
            NumberOfStrokeSettingsSupported = source.NumberOfStrokeSettingsSupported;
            // Same pattern for the plausibility entries, with
            // CreateHighPressureFlowLimitPlausibilityType as the factory.
            ListHelper.CopyFrom(HighPressureFlowLimitPlausibilityTypes, source.HighPressureFlowLimitPlausibilityTypes, CreateHighPressureFlowLimitPlausibilityType);
            IsMixerTagSupported = source.IsMixerTagSupported;
            IsEmulationSupported = source.IsEmulationSupported;
        }

        /// <summary>
        /// Copies the data according to the Pump driver interface IPumpCapabilities
        /// </summary>
        /// <param name="source">The data source</param>
        public void CopyFromCapabilities(ISupportedPumpCapabilities source)
        {
            // Unlike OnCopyFrom, this public method calls no base copy, so only this class's
            // properties and lists are replaced. A null source throws NullReferenceException on
            // this first read, before anything is changed.
            DeviceType = source.DeviceType;
            IsDegasserSupported = source.IsDegasserSupported;
            IsExternalContactsBoardSupported = source.IsExternalContactsBoardSupported;
            IsFastCompositionChangeSupported = source.IsFastCompositionChangeSupported;
            IsFlowRampDownSettingSupported = source.IsFlowRampDownSettingSupported;
            IsFlowSensorSupported = source.IsFlowSensorSupported;
            IsOperatingPressureControlSupported = source.IsOperatingPressureControlSupported;
            IsSealWashSupported = source.IsSealWashSupported;
            IsSealWashRunModeSupported = source.IsSealWashRunModeSupported;
            IsSolventSelectionValveSupported = source.IsSolventSelectionValveSupported;
            NumberOfDriveAssemblies = source.NumberOfDriveAssemblies;
            NumberOfPumpChannels = source.NumberOfPumpChannels;
            // Here the solvent support is set after NumberOfDriveAssemblies and
            // NumberOfPumpChannels, so a refresh triggered by Standard runs after those counts
            // have taken their new values. This is the reverse of the order in OnCopyFrom.
            SolventTypeDefinitionSupported = source.SolventTypeDefinitionSupported;
            IsWasteBottleFillingSupported = source.IsWasteBottleFillingSupported;
            IsStrokeSynchronizationSupported = source.IsStrokeSynchronizationSupported;
            IsExtendedNotReadyFWSupported = source.IsExtendedNotReadyFWSupported;
            IsExtendedPurgingSupported = source.IsExtendedPurgingSupported;
            IsPrimingSupported = source.IsPrimingSupported;
            IsConditioningSupported = source.IsConditioningSupported;
            IsFilterBackFlushSupported = source.IsFilterBackFlushSupported;
            IsSolventSelectionValveMandatory = source.IsSolventSelcetionValveMandatory;
            IsMixerTagCheckSupported = source.IsMixerTagCheckSupported;
            IsMixerSelectionSupported = source.IsMixerSelectionSupported;
            FWBottleNumberingSchema = source.FWBottleNumberingSchema;
            // The list is cleared and rebuilt, not merged: previous items are dropped and each
            // source mixer type gets a fresh object. For example, a list of 2 items and a source
            // with 3 types ends with exactly 3 new items in source order, and an empty source
            // leaves the list empty.
            SupportedMixerTypes.Clear();
            foreach (ISupportedMixerType sourceMixerType in source.SupportedMixerTypes)
            {
                // Called directly with null and 0. The item is built just as when ListHelper
                // requests one, with this object's Root and infrastructure flag.
                ConfigSupportedMixerType newMixerType = CreateMixerType(null, 0);
                // The item is filled from the driver's entry before it is added, so the list never
                // holds a blank item, and the ListChanged event that BindingList raises for the
                // addition already sees populated data.
                newMixerType.CopyFromCapabilities(sourceMixerType);
                SupportedMixerTypes.Add(newMixerType);
            }
            IsPrimaryChannelSupported = source.IsPrimaryChannelSupported;
            NumberOfCompressibilitySettingsSupported = source.NumberOfCompressibilitySettingsSupported;
            NumberOfStrokeSettingsSupported = source.NumberOfStrokeSettingsSupported;
            // Same clear-and-rebuild as for the mixer types. The plausibility list ends with one
            // new entry per source element, in source order.
            HighPressureFlowLimitPlausibilityTypes.Clear();
            foreach (IHighPressureFlowLimitPlausibilityType sourcePlausibilityType in source.HighPressureFlowLimitPlausibilityTypes)
            {
                ConfigSupportedHighPressureFlowLimit newPlausibilityType = CreateHighPressureFlowLimitPlausibilityType(null, 0);
                // Filled before Add for the same reason as the mixer items: listeners to the list
                // never see an empty entry.
                newPlausibilityType.CopyFromCapabilities(sourcePlausibilityType);
                HighPressureFlowLimitPlausibilityTypes.Add(newPlausibilityType);
            }
            IsMixerTagSupported = source.IsMixerTagSupported;
            // Both copy methods assign the same set of properties and lists and end with these two
            // flags; a property added to one method has to be added to the other to keep the two
            // paths equal.
            IsEmulationSupported = source.IsEmulationSupported;
        }

        /// <summary>
        /// Creates the specific serializer object of a derrived class.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Copies the data of the specific serializer data class to the instance.
        /// </summary>
        /// <param name="serObj">The serializer data class.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Copies the instance data to the specific serializer data class.
        /// </summary>
        /// <param name="serObj">The serializer data class.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}

/*
 * Mirrors the capabilities a pump reports as a tree of config parts under a
 * PumpValveClusterConfig. It holds scalar feature flags, counts and enums, plus two nested lists
 * of mixer types and high-pressure flow limits. CopyFromCapabilities fills everything from an
 * ISupportedPumpCapabilities and rebuilds both lists from fresh child parts. OnCopyFrom clones
 * another instance and hands list copying to ListHelper together with this class's factory
 * methods. Every scalar setter is private and notifies only on a change, and a change of the
 * solvent type support to Standard also makes the root config refresh its solvent list partway
 * through either copy.
 */
using System;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.DriverLibrary;
using System.Windows.Forms;
using Infragistics.Win.Misc;

using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Pci.Legacy.RapidControl;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Valve.BusinessObjects;
using AgilentLC = Agilent.LabDeviceToolkit.IO.AgilentLC;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class ConfigSupportedPumpCapabilities : ConfigPart, IConfigSupportedPumpCapabilities
    {
        #region Fields

        /// <summary>
        /// The fields back the properties one to one and keep the language defaults (false, zero,
        /// each enum's zero value) until a copy method runs; the constructor sets none of them.
        /// </summary>
        private Agilent.LCDrivers.Pump.BusinessObjects.DeviceTypeEnum m_deviceType;
        private bool m_isExternalContactsBoardSupported;
        private int m_numberOfDriveAssemblies;
        private int m_numberOfPumpChannels;
        private bool m_isSolventSelectionValveSupported;
        private bool m_isFlowSensorSupported;
        private bool m_isFastCompositionChangeSupported;
        private Agilent.LCDrivers.Pump.BusinessObjects.SolventTypeSupport m_solventTypeDefinitionSupported;
        private bool m_isOperatingPressureControlSupported;
        private bool m_isSealWashSupported;
        private bool m_isDegasserSupported;
        private bool m_isFlowRampDownSettingSupported;
        private bool m_isStrokeSynchronizationSupported;
        private bool m_isWasteBottleFillingSupported;
        private bool m_isExtendedNotReadyFWSupported;
        private bool m_isExtendedPurgingSupported;
        private bool m_isPrimingSupported;
        private bool m_isConditioningSupported;
        private bool m_isFilterBackFlushSupported;
        private bool m_isSolventSelectionValveMandatory;
        private bool m_isMixerTagCheckSupported;
        private bool m_isMixerSelectionSupported;
        private Agilent.LCDrivers.Pump.BusinessObjects.FWBottleNaming m_fWBottleNumberingSchema;
        /// <summary>
        /// Created by its initializer, so the list exists before the constructor registers it and
        /// before any copy. The copy methods change its contents and never replace the list object.
        /// </summary>
        private BindingListWithReadOnlyInterface<ConfigSupportedMixerType, IConfigSupportedMixerType> m_supportedMixerTypes = new BindingListWithReadOnlyInterface<ConfigSupportedMixerType, IConfigSupportedMixerType>();
        private bool m_isPrimaryChannelSupported;
        private int m_numberOfCompressibilitySettingsSupported;
        private int m_numberOfStrokeSettingsSupported;
        private bool m_isSealWashRunModeSupported;
        private bool m_isHealthActualSupported;
        private bool m_isMixerTagSupported;
        /// <summary>
        /// Same pattern as the mixer list: created up front, registered in the constructor and
        /// refilled in place by both copy methods.
        /// </summary>
        private BindingListWithReadOnlyInterface<ConfigSupportedHighPressureFlowLimit, IConfigSupportedHighPressureFlowLimit> m_highPressureFlowLimitPlausibilityTypes = new BindingListWithReadOnlyInterface<ConfigSupportedHighPressureFlowLimit, IConfigSupportedHighPressureFlowLimit>();

        #endregion

        #region Constructors

        /// <summary>
        /// The base constructor runs first, then both nested lists go to RegisterNestedObjectList.
        /// The lists are already non-null here because field initializers run before the
        /// constructor body.
        /// </summary>
        public ConfigSupportedPumpCapabilities(bool isInfrastructure, PumpValveClusterConfig root, ConfigSupportedPumpCapabilities defaultData)
            : base(isInfrastructure, root, defaultData)
        {
            RegisterNestedObjectList(this.m_supportedMixerTypes);
            RegisterNestedObjectList(this.m_highPressureFlowLimitPlausibilityTypes);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Copied unchanged from the source in both copy methods, unlike mixer types, which pass
        /// through MapMixerEnum in the child part.
        /// </summary>
        public Agilent.LCDrivers.Pump.BusinessObjects.DeviceTypeEnum DeviceType
        {
            get
            {
                return m_deviceType;
            }
            private set
            {
                // Every setter in this class follows the same pattern: compare, store, then call
                // OnPropertyChanged with the property's name. As a result, repeated copies of
                // equal data raise no events, and only the values that really changed notify
                // listeners.
                if (m_deviceType != value)
                {
                    m_deviceType = value;
                    OnPropertyChanged("DeviceType");
                }
            }
        }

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
        /// No range check: a zero or negative count from a source is stored as is.
        /// </summary>
        public int NumberOfDriveAssemblies
        {
            get
            {
                return m_numberOfDriveAssemblies;
            }
            private set
            {
                if (m_numberOfDriveAssemblies != value)
                {
                    m_numberOfDriveAssemblies = value;
                    OnPropertyChanged("NumberOfDriveAssemblies");
                }
            }
        }
        /// <summary>
        /// Like the drive assembly count, this value is taken unchecked.
        /// </summary>
        public int NumberOfPumpChannels
        {
            get
            {
                return m_numberOfPumpChannels;
            }
            private set
            {
                if (m_numberOfPumpChannels != value)
                {
                    m_numberOfPumpChannels = value;
                    OnPropertyChanged("NumberOfPumpChannels");
                }
            }
        }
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
        /// Unlike the other setters, a change to Standard also calls UpdateSolventList on the root
        /// config. Setting Standard a second time, or moving from Standard to another value, skips
        /// that call.
        /// </summary>
        public Agilent.LCDrivers.Pump.BusinessObjects.SolventTypeSupport SolventTypeDefinitionSupported
        {
            get
            {
                return m_solventTypeDefinitionSupported;
            }
            private set
            {
                if (m_solventTypeDefinitionSupported != value)
                {
                    // The field is updated before UpdateSolventList is called, and
                    // OnPropertyChanged runs only after the refresh returns, so listeners hear of
                    // the change once the solvent list has been refreshed.
                    m_solventTypeDefinitionSupported = value;

                    // When "STANDARD" is set in the FW: the predefined solvents are updated here
                    if (value == SolventTypeSupport.Standard)
                    {
                        (Root as PumpValveClusterConfig).UpdateSolventList();
                    }

                    OnPropertyChanged("SolventTypeDefinitionSupported");
                }
            }
        }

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

        public bool IsSealWashRunModeSupported
        {
            get
            {
                return m_isSealWashRunModeSupported;
            }
            private set
            {
                if (m_isSealWashRunModeSupported != value)
                {
                    m_isSealWashRunModeSupported = value;
                    OnPropertyChanged("IsSealWashRunModeSupported");
                }
            }
        }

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

        public bool IsSolventSelectionValveMandatory
        {
            get
            {
                return m_isSolventSelectionValveMandatory;
            }
            private set
            {
                if (m_isSolventSelectionValveMandatory != value)
                {
                    m_isSolventSelectionValveMandatory = value;
                    OnPropertyChanged("IsSolventSelectionValveMandatory");
                }
            }
        }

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
        /// Copied unchanged in both copy methods, with no mapping step.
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
        /// Code holding the class gets the wrapper's mutable InnerList and can add or remove items;
        /// both copy methods fill this same list.
        /// </summary>
        public BindingList<ConfigSupportedMixerType> SupportedMixerTypes
        {
            get
            {
                return this.m_supportedMixerTypes.InnerList;
            }
        }
        /// <summary>
        /// Callers through IConfigSupportedPumpCapabilities receive the wrapper object itself,
        /// typed as a read-only list of IConfigSupportedMixerType, rather than its InnerList.
        /// </summary>
        IReadOnlyBindingList<IConfigSupportedMixerType> IConfigSupportedPumpCapabilities.SupportedMixerTypes
        {
            get
            {
                return this.m_supportedMixerTypes;
            }
        }
        public bool IsPrimaryChannelSupported
        {
            get
            {
                return this.m_isPrimaryChannelSupported;
            }
            private set
            {
                if (this.m_isPrimaryChannelSupported != value)
                {
                    this.m_isPrimaryChannelSupported = value;
                    OnPropertyChanged("IsPrimaryChannelSupported");
                }
            }
        }
        /// <summary>
        /// Like the other counts, stored without bounds checks; only a different value raises the
        /// notification.
        /// </summary>
        public int NumberOfCompressibilitySettingsSupported
        {
            get
            {
                return this.m_numberOfCompressibilitySettingsSupported;
            }
            private set
            {
                if (this.m_numberOfCompressibilitySettingsSupported != value)
                {
                    this.m_numberOfCompressibilitySettingsSupported = value;
                    OnPropertyChanged("NumberOfCompressibilitySettingsSupported");
                }
            }
        }
        public int NumberOfStrokeSettingsSupported
        {
            get
            {
                return this.m_numberOfStrokeSettingsSupported;
            }
            private set
            {
                if (this.m_numberOfStrokeSettingsSupported != value)
                {
                    this.m_numberOfStrokeSettingsSupported = value;
                    OnPropertyChanged("NumberOfStrokeSettingsSupported");
                }
            }
        }

        /// <summary>
        /// System.Boolean is the same type as bool, so these two properties behave exactly like the
        /// other flags.
        /// </summary>
        public System.Boolean IsHealthActualSupported
        {
            get
            {
                return this.m_isHealthActualSupported;
            }
            private set
            {
                if (this.m_isHealthActualSupported != value)
                {
                    this.m_isHealthActualSupported = value;
                    OnPropertyChanged("IsHealthActualSupported");
                }
            }
        }

        public System.Boolean IsMixerTagSupported
        {
            get
            {
                return this.m_isMixerTagSupported;
            }
            private set
            {
                if (this.m_isMixerTagSupported != value)
                {
                    this.m_isMixerTagSupported = value;
                    OnPropertyChanged("IsMixerTagSupported");
                }
            }
        }
        /// <summary>
        /// Same split as SupportedMixerTypes: InnerList for code holding the class, and the wrapper
        /// for interface callers.
        /// </summary>
        public BindingList<ConfigSupportedHighPressureFlowLimit> HighPressureFlowLimitPlausibilityTypes
        {
            get
            {
                return this.m_highPressureFlowLimitPlausibilityTypes.InnerList;
            }
        }
        IReadOnlyBindingList<IConfigSupportedHighPressureFlowLimit> IConfigSupportedPumpCapabilities.HighPressureFlowLimitPlausibilityTypes
        {
            get
            {
                return this.m_highPressureFlowLimitPlausibilityTypes;
            }
        }


        #endregion

        #region Factory methods

        /// <summary>
        /// Factory for a mixer child: a new part that receives this part's
        /// ContainsInfrastructureData flag and root and has null default data. Its (Type, int)
        /// signature fits the delegate passed to ListHelper.CopyFrom in OnCopyFrom, while
        /// CopyFromCapabilities calls it directly with null and 0.
        /// </summary>
        private ConfigSupportedMixerType CreateMixerType(Type type, int index)
        {
            return new ConfigSupportedMixerType(ContainsInfrastructureData, Root as PumpValveClusterConfig, null);
        }
        /// <summary>
        /// Same shape as CreateMixerType, for the high-pressure flow limit children.
        /// </summary>
        private ConfigSupportedHighPressureFlowLimit CreateHighPressureFlowLimitPlausibilityType(Type type, int index)
        {
            return new ConfigSupportedHighPressureFlowLimit(ContainsInfrastructureData, Root as PumpValveClusterConfig, null);
        }

        #endregion

        #region Serialization methods

        /// <summary>
        /// Clones another ConfigSupportedPumpCapabilities. The base copy runs first. Every scalar
        /// then goes through its setter, so only differing values notify, and both lists go through
        /// ListHelper.CopyFrom with the matching factory.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Direct cast: a source of another type throws InvalidCastException after
            // base.OnCopyFrom has run, leaving the base state copied but none of this class's
            // values.
            ConfigSupportedPumpCapabilities sourceCAPCCOD = (ConfigSupportedPumpCapabilities)src;
            this.DeviceType = sourceCAPCCOD.DeviceType;
            this.IsDegasserSupported = sourceCAPCCOD.IsDegasserSupported;
            this.IsExternalContactsBoardSupported = sourceCAPCCOD.IsExternalContactsBoardSupported;
            this.IsFastCompositionChangeSupported = sourceCAPCCOD.IsFastCompositionChangeSupported;
            this.IsFlowRampDownSettingSupported = sourceCAPCCOD.IsFlowRampDownSettingSupported;
            this.IsFlowSensorSupported = sourceCAPCCOD.IsFlowSensorSupported;
            this.IsOperatingPressureControlSupported = sourceCAPCCOD.IsOperatingPressureControlSupported;
            this.IsSealWashSupported = sourceCAPCCOD.IsSealWashSupported;
            this.IsSealWashRunModeSupported = sourceCAPCCOD.IsSealWashRunModeSupported;
            this.IsSolventSelectionValveSupported = sourceCAPCCOD.IsSolventSelectionValveSupported;
            // The solvent type is set after ten scalars. If it turns to Standard,
            // UpdateSolventList runs while the remaining flags, counts and both lists still hold
            // their previous values.
            this.SolventTypeDefinitionSupported = sourceCAPCCOD.SolventTypeDefinitionSupported;
            this.NumberOfDriveAssemblies = sourceCAPCCOD.NumberOfDriveAssemblies;
            this.NumberOfPumpChannels = sourceCAPCCOD.NumberOfPumpChannels;
            this.IsWasteBottleFillingSupported = sourceCAPCCOD.IsWasteBottleFillingSupported;
            this.IsStrokeSynchronizationSupported = sourceCAPCCOD.IsStrokeSynchronizationSupported;
            this.IsExtendedNotReadyFWSupported = sourceCAPCCOD.IsExtendedNotReadyFWSupported;
            this.IsExtendedPurgingSupported = sourceCAPCCOD.IsExtendedPurgingSupported;
            this.IsPrimingSupported = sourceCAPCCOD.IsPrimingSupported;
            this.IsConditioningSupported = sourceCAPCCOD.IsConditioningSupported;
            this.IsFilterBackFlushSupported = sourceCAPCCOD.IsFilterBackFlushSupported;
            this.IsSolventSelectionValveMandatory = sourceCAPCCOD.IsSolventSelectionValveMandatory;
            this.IsMixerTagCheckSupported = sourceCAPCCOD.IsMixerTagCheckSupported;
            this.IsMixerSelectionSupported = sourceCAPCCOD.IsMixerSelectionSupported;
            this.FWBottleNumberingSchema = sourceCAPCCOD.FWBottleNumberingSchema;
            // Passes this object's InnerList, the source's InnerList and CreateMixerType; the flow
            // limit list below is copied the same way with its own factory.
            ListHelper.CopyFrom<ConfigSupportedMixerType>(this.SupportedMixerTypes, sourceCAPCCOD.SupportedMixerTypes, this.CreateMixerType);
            this.IsPrimaryChannelSupported = sourceCAPCCOD.IsPrimaryChannelSupported;
            this.NumberOfCompressibilitySettingsSupported = sourceCAPCCOD.NumberOfCompressibilitySettingsSupported;
            this.NumberOfStrokeSettingsSupported = sourceCAPCCOD.NumberOfStrokeSettingsSupported;
            ListHelper.CopyFrom<ConfigSupportedHighPressureFlowLimit>(this.HighPressureFlowLimitPlausibilityTypes, sourceCAPCCOD.HighPressureFlowLimitPlausibilityTypes, this.CreateHighPressureFlowLimitPlausibilityType);
            // The last two flags are written after both lists, so listeners of these two see the
            // lists already copied.
            IsHealthActualSupported = sourceCAPCCOD.IsHealthActualSupported;
            IsMixerTagSupported = sourceCAPCCOD.IsMixerTagSupported;
        }

        /// <summary>
        /// Fills this object from a live capability source. Scalars go through the private setters
        /// as in OnCopyFrom, but the two lists are rebuilt: each is cleared, then gets one fresh
        /// child per source item, made by the factory and filled by the child's own
        /// CopyFromCapabilities. An empty source list leaves the list empty. A null source list
        /// throws at its foreach, after the earlier fields have been updated.
        /// </summary>
        public void CopyFromCapabilities(ISupportedPumpCapabilities source)
        {
            this.DeviceType = source.DeviceType;
            this.IsDegasserSupported = source.IsDegasserSupported;
            this.IsExternalContactsBoardSupported = source.IsExternalContactsBoardSupported;
            this.IsFastCompositionChangeSupported = source.IsFastCompositionChangeSupported;
            this.IsFlowRampDownSettingSupported = source.IsFlowRampDownSettingSupported;
            this.IsFlowSensorSupported = source.IsFlowSensorSupported;
            this.IsOperatingPressureControlSupported = source.IsOperatingPressureControlSupported;
            this.IsSealWashSupported = source.IsSealWashSupported;
            this.IsSealWashRunModeSupported = source.IsSealWashRunModeSupported;
            this.IsSolventSelectionValveSupported = source.IsSolventSelectionValveSupported;
            this.NumberOfDriveAssemblies = source.NumberOfDriveAssemblies;
            this.NumberOfPumpChannels = source.NumberOfPumpChannels;
            // Here the solvent type follows the pump channel count. A refresh triggered by
            // Standard therefore sees the device type, the first flags and both counts already
            // updated, but not the flags set later or either list.
            this.SolventTypeDefinitionSupported = source.SolventTypeDefinitionSupported;
            this.IsWasteBottleFillingSupported = source.IsWasteBottleFillingSupported;
            this.IsStrokeSynchronizationSupported = source.IsStrokeSynchronizationSupported;
            this.IsExtendedNotReadyFWSupported = source.IsExtendedNotReadyFWSupported;
            this.IsExtendedPurgingSupported = source.IsExtendedPurgingSupported;
            this.IsPrimingSupported = source.IsPrimingSupported;
            this.IsConditioningSupported = source.IsConditioningSupported;
            this.IsFilterBackFlushSupported = source.IsFilterBackFlushSupported;
            // The source member read here is IsSolventSelcetionValveMandatory, so searching for
            // the property name alone will not find this mapping.
            this.IsSolventSelectionValveMandatory = source.IsSolventSelcetionValveMandatory;
            this.IsMixerTagCheckSupported = source.IsMixerTagCheckSupported;
            this.IsMixerSelectionSupported = source.IsMixerSelectionSupported;
            this.FWBottleNumberingSchema = source.FWBottleNumberingSchema;
            // Clearing first drops items from any earlier capability read instead of merging with
            // them; each new item is an independent child part, not the source object.
            this.SupportedMixerTypes.Clear();
            foreach (var item in source.SupportedMixerTypes)
            {
                // Each child takes its values from the mixer item before it is added. If the enum
                // mapping throws ArgumentException for an unmapped mixer type, that item is never
                // added, while the items before it stay in the list and the later scalars keep
                // their old values.
                ConfigSupportedMixerType configPart = CreateMixerType(null, 0);
                configPart.CopyFromCapabilities(item);
                this.SupportedMixerTypes.Add(configPart);
            }
            this.IsPrimaryChannelSupported = source.IsPrimaryChannelSupported;
            this.NumberOfCompressibilitySettingsSupported = source.NumberOfCompressibilitySettingsSupported;
            this.NumberOfStrokeSettingsSupported = source.NumberOfStrokeSettingsSupported;
            // Same rebuild for the high-pressure flow limits, with each child copying MaxFlow and
            // HighPressureLimit from its source item.
            this.HighPressureFlowLimitPlausibilityTypes.Clear();
            foreach (var item in source.HighPressureFlowLimitPlausibilityTypes)
            {
                ConfigSupportedHighPressureFlowLimit configPart = CreateHighPressureFlowLimitPlausibilityType(null, 0);
                configPart.CopyFromCapabilities(item);
                this.HighPressureFlowLimitPlausibilityTypes.Add(configPart);
            }
            // These two flags are the last values written, after both lists have been rebuilt.
            this.IsHealthActualSupported = source.IsHealthActualSupported;
            this.IsMixerTagSupported = source.IsMixerTagSupported;
        }

        protected override object CreateSerializerObject()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
    }
}

namespace Agilent.LCDrivers.Pump.Serializer {
    using System.Collections.Generic;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    using Agilent.LCDrivers.LCBaseBO.Serializer;
    
    
    /// <summary>
    ///Description of device capabilities
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SupportedPumpCapabilitiesType {
        
        private DeviceTypeEnum deviceTypeField;
        
        private bool isExternalContactsBoardSupportedField;
        
        private int numberOfDriveAssembliesField;
        
        private int numberOfPumpChannelsField;
        
        private bool isSolventSelectionValveSupportedField;
        
        private bool isSolventSelectionValveOptionalField;
        
        private bool isFlowSensorSupportedField;
        
        private bool isFastCompositionChangeSupportedField;
        
        private SolventTypeSupport solventTypeDefinitionSupportedField;
        
        private bool isOperatingPressureControlSupportedField;
        
        private bool isSealWashSupportedField;
        
        private bool isSealWashRunModeSupportedField;
        
        private bool isDegasserSupportedField;
        
        private bool isFlowRampDownSettingSupportedField;
        
        private bool isStrokeSynchronizationSupportedField;
        
        private bool isWasteBottleFillingSupportedField;
        
        private bool isExtendedPurgingSupportedField;
        
        private bool areRDTracesSupportedField;
        
        private bool isExtendedNotReadyFWSupportedField;
        
        private bool isPrimingSupportedField;
        
        private bool isConditioningSupportedField;
        
        private bool isFilterBackFlushSupportedField;
        
        private bool isSolventSelcetionValveMandatoryField;
        
        private bool isMixerTagCheckSupportedField;
        
        private bool isSolventBlendingImportSupportedField;
        
        private FWBottleNaming fWBottleNumberingSchemaField;

        private List<SupportedMixerType> supportedMixerTypesField;

        private List<SupportedFlowSensorType> supportedFlowSensorTypesField;

        private bool isPumpOperationModeSelectionSupportedField;
        
        private bool isColumnFlowReadyConditionSupportedField;
        
        private bool isPrimaryFlowRateSupportedField;
        
        private bool isMixerVolumeSupportedField;
        
        private bool isFilterVolumeSupportedField;
        
        private bool isLinkedSamplerSupportedField;

        private List<PredefinedVolumeType> predefinedMixerVolumeTypesField;

        private List<PredefinedVolumeType> predefinedFilterVolumeTypesField;

        private List<PredefinedVolumeType> predefinedPrimaryFlowVolumeTypesField;
        
        private FlowUnitEnum flowUnitField;
        
        private bool isFlowSensorSolventCalibrationSupportedField;
        
        private bool isCapNanoPurgingSupportedField;
        
        private bool isEmulationSupportedField;
        
        private bool isPrepFlowRampDownSettingSupportedField;
        
        private bool isAutomaticPurgeSupportedField;
        
        private bool isStrokeSupportedField;
        
        private StrokeTypeEnum strokeTypeField;
        
        private bool isStandbySupportedField;

        private List<HighPressureFlowLimitPlausibilityType> highPressureFlowLimitPlausibilityTypesField;
        
        private PrepPumpClusterModuleRoleEnum prepPumpClusterModuleRoleField;
        
        private bool isMixerSelectionSupportedField;
        
        private bool isPrimaryChannelSupportedField;
        
        private PrimaryChannelTypeEnum primaryChannelTypeField;
        
        private bool isQuickMixSupportedField;
        
        /// <summary>
        ///Description of pump device type
        ///</summary>
        public DeviceTypeEnum DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports external contact board
        ///</summary>
        public bool IsExternalContactsBoardSupported {
            get {
                return this.isExternalContactsBoardSupportedField;
            }
            set {
                this.isExternalContactsBoardSupportedField = value;
            }
        }
        
        /// <summary>
        ///Number of drive assemblies, e.g. dual piston pump module = 2
        ///</summary>
        public int NumberOfDriveAssemblies {
            get {
                return this.numberOfDriveAssembliesField;
            }
            set {
                this.numberOfDriveAssembliesField = value;
            }
        }
        
        /// <summary>
        ///Number of pump channels, e.g. nano pump = 1
        ///</summary>
        public int NumberOfPumpChannels {
            get {
                return this.numberOfPumpChannelsField;
            }
            set {
                this.numberOfPumpChannelsField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports solvent selection valve
        ///</summary>
        public bool IsSolventSelectionValveSupported {
            get {
                return this.isSolventSelectionValveSupportedField;
            }
            set {
                this.isSolventSelectionValveSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports solvent selection valve, but it's optional in terms of hardware configuration
        ///</summary>
        public bool IsSolventSelectionValveOptional {
            get {
                return this.isSolventSelectionValveOptionalField;
            }
            set {
                this.isSolventSelectionValveOptionalField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports flow sensor
        ///</summary>
        public bool IsFlowSensorSupported {
            get {
                return this.isFlowSensorSupportedField;
            }
            set {
                this.isFlowSensorSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports fast composition change feature
        ///</summary>
        public bool IsFastCompositionChangeSupported {
            get {
                return this.isFastCompositionChangeSupportedField;
            }
            set {
                this.isFastCompositionChangeSupportedField = value;
            }
        }
        
        /// <remarks/>
        public SolventTypeSupport SolventTypeDefinitionSupported {
            get {
                return this.solventTypeDefinitionSupportedField;
            }
            set {
                this.solventTypeDefinitionSupportedField = value;
            }
        }
        
        /// <summary>
        ///If the firmware supports operating pressure control. 
        ///</summary>
        public bool IsOperatingPressureControlSupported {
            get {
                return this.isOperatingPressureControlSupportedField;
            }
            set {
                this.isOperatingPressureControlSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports seal wash management
        ///</summary>
        public bool IsSealWashSupported {
            get {
                return this.isSealWashSupportedField;
            }
            set {
                this.isSealWashSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports run mode seal wash
        ///</summary>
        public bool IsSealWashRunModeSupported {
            get {
                return this.isSealWashRunModeSupportedField;
            }
            set {
                this.isSealWashRunModeSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports vacuum degasser
        ///</summary>
        public bool IsDegasserSupported {
            get {
                return this.isDegasserSupportedField;
            }
            set {
                this.isDegasserSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports flow ramp down after injection
        ///</summary>
        public bool IsFlowRampDownSettingSupported {
            get {
                return this.isFlowRampDownSettingSupportedField;
            }
            set {
                this.isFlowRampDownSettingSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports stroke synchronization 
        ///</summary>
        public bool IsStrokeSynchronizationSupported {
            get {
                return this.isStrokeSynchronizationSupportedField;
            }
            set {
                this.isStrokeSynchronizationSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports waste bottle filling
        ///</summary>
        public bool IsWasteBottleFillingSupported {
            get {
                return this.isWasteBottleFillingSupportedField;
            }
            set {
                this.isWasteBottleFillingSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports extended purging system prepare volume
        ///</summary>
        public bool IsExtendedPurgingSupported {
            get {
                return this.isExtendedPurgingSupportedField;
            }
            set {
                this.isExtendedPurgingSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports rapid decompression traces
        ///</summary>
        public bool AreRDTracesSupported {
            get {
                return this.areRDTracesSupportedField;
            }
            set {
                this.areRDTracesSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports feedback in extended not ready messages
        ///</summary>
        public bool IsExtendedNotReadyFWSupported {
            get {
                return this.isExtendedNotReadyFWSupportedField;
            }
            set {
                this.isExtendedNotReadyFWSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports the priming operation mode
        ///</summary>
        public bool IsPrimingSupported {
            get {
                return this.isPrimingSupportedField;
            }
            set {
                this.isPrimingSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports the conditioning mode
        ///</summary>
        public bool IsConditioningSupported {
            get {
                return this.isConditioningSupportedField;
            }
            set {
                this.isConditioningSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports filter backflush
        ///</summary>
        public bool IsFilterBackFlushSupported {
            get {
                return this.isFilterBackFlushSupportedField;
            }
            set {
                this.isFilterBackFlushSupportedField = value;
            }
        }
        
        /// <summary>
        ///if true the solvent selection valve is mandatory for the device to work properly 
        ///</summary>
        public bool IsSolventSelcetionValveMandatory {
            get {
                return this.isSolventSelcetionValveMandatoryField;
            }
            set {
                this.isSolventSelcetionValveMandatoryField = value;
            }
        }
        
        /// <summary>
        ///if true a mixer incorporates an I2C chip that stores the mixer volume
        ///</summary>
        public bool IsMixerTagCheckSupported {
            get {
                return this.isMixerTagCheckSupportedField;
            }
            set {
                this.isMixerTagCheckSupportedField = value;
            }
        }
        
        /// <summary>
        ///if true the device supports solvent blending import from SolventBlendingWorkspace
        ///</summary>
        public bool IsSolventBlendingImportSupported {
            get {
                return this.isSolventBlendingImportSupportedField;
            }
            set {
                this.isSolventBlendingImportSupportedField = value;
            }
        }
        
        /// <summary>
        ///Identifies if the device always reports a calculated reservoir fill level in weight (as for some LC/MS modules), or if the PCBA supports a more sophisticated bottle naming schema
        ///</summary>
        public FWBottleNaming FWBottleNumberingSchema {
            get {
                return this.fWBottleNumberingSchemaField;
            }
            set {
                this.fWBottleNumberingSchemaField = value;
            }
        }
        
        /// <summary>
        ///Collection of supported mixer types 
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("SupportedMixerTypes")]
        public List<SupportedMixerType> SupportedMixerTypes {
            get {
                return this.supportedMixerTypesField;
            }
            set {
                this.supportedMixerTypesField = value;
            }
        }
        
        /// <summary>
        ///Collection of supported Flow sensors
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("SupportedFlowSensorTypes")]
        public List<SupportedFlowSensorType> SupportedFlowSensorTypes {
            get {
                return this.supportedFlowSensorTypesField;
            }
            set {
                this.supportedFlowSensorTypesField = value;
            }
        }
        
        /// <summary>
        ///if true the pump supports operation mode selection
        ///</summary>
        public bool IsPumpOperationModeSelectionSupported {
            get {
                return this.isPumpOperationModeSelectionSupportedField;
            }
            set {
                this.isPumpOperationModeSelectionSupportedField = value;
            }
        }
        
        /// <summary>
        ///if true the device supports column flow ready condition
        ///</summary>
        public bool IsColumnFlowReadyConditionSupported {
            get {
                return this.isColumnFlowReadyConditionSupportedField;
            }
            set {
                this.isColumnFlowReadyConditionSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports primary flow rate
        ///</summary>
        public bool IsPrimaryFlowRateSupported {
            get {
                return this.isPrimaryFlowRateSupportedField;
            }
            set {
                this.isPrimaryFlowRateSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports mixer volume
        ///</summary>
        public bool IsMixerVolumeSupported {
            get {
                return this.isMixerVolumeSupportedField;
            }
            set {
                this.isMixerVolumeSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports filter volume
        ///</summary>
        public bool IsFilterVolumeSupported {
            get {
                return this.isFilterVolumeSupportedField;
            }
            set {
                this.isFilterVolumeSupportedField = value;
            }
        }
        
        /// <summary>
        ///if true the device supports a linked sampler
        ///</summary>
        public bool IsLinkedSamplerSupported {
            get {
                return this.isLinkedSamplerSupportedField;
            }
            set {
                this.isLinkedSamplerSupportedField = value;
            }
        }
        
        /// <summary>
        ///Collection of supported mixer types 
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("PredefinedMixerVolumeTypes")]
        public List<PredefinedVolumeType> PredefinedMixerVolumeTypes {
            get {
                return this.predefinedMixerVolumeTypesField;
            }
            set {
                this.predefinedMixerVolumeTypesField = value;
            }
        }
        
        /// <summary>
        ///Collection of supported mixer types 
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("PredefinedFilterVolumeTypes")]
        public List<PredefinedVolumeType> PredefinedFilterVolumeTypes {
            get {
                return this.predefinedFilterVolumeTypesField;
            }
            set {
                this.predefinedFilterVolumeTypesField = value;
            }
        }
        
        /// <summary>
        ///Collection of supported primary flow volume
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("PredefinedPrimaryFlowVolumeTypes")]
        public List<PredefinedVolumeType> PredefinedPrimaryFlowVolumeTypes {
            get {
                return this.predefinedPrimaryFlowVolumeTypesField;
            }
            set {
                this.predefinedPrimaryFlowVolumeTypesField = value;
            }
        }
        
        /// <summary>
        ///Identifies flow unit
        ///</summary>
        public FlowUnitEnum FlowUnit {
            get {
                return this.flowUnitField;
            }
            set {
                this.flowUnitField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports flow sensor solvent calibration
        ///</summary>
        public bool IsFlowSensorSolventCalibrationSupported {
            get {
                return this.isFlowSensorSolventCalibrationSupportedField;
            }
            set {
                this.isFlowSensorSolventCalibrationSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports cap nano pump purging
        ///</summary>
        public bool IsCapNanoPurgingSupported {
            get {
                return this.isCapNanoPurgingSupportedField;
            }
            set {
                this.isCapNanoPurgingSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports emulation feature
        ///</summary>
        public bool IsEmulationSupported {
            get {
                return this.isEmulationSupportedField;
            }
            set {
                this.isEmulationSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports prep pump flow ramp down after injection
        ///</summary>
        public bool IsPrepFlowRampDownSettingSupported {
            get {
                return this.isPrepFlowRampDownSettingSupportedField;
            }
            set {
                this.isPrepFlowRampDownSettingSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports automatic purge
        ///</summary>
        public bool IsAutomaticPurgeSupported {
            get {
                return this.isAutomaticPurgeSupportedField;
            }
            set {
                this.isAutomaticPurgeSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports stroke selection
        ///</summary>
        public bool IsStrokeSupported {
            get {
                return this.isStrokeSupportedField;
            }
            set {
                this.isStrokeSupportedField = value;
            }
        }
        
        /// <summary>
        ///CFR: AfEqpA0351
        ///CFR: AfInsDrxA1058
        ///CFR: AfInsDrxA1059
        ///The available stroke types (volume/stroke). 
        ///Needed to indicate which stroke type is fixed for predefined operating modes
        ///</summary>
        public StrokeTypeEnum StrokeType {
            get {
                return this.strokeTypeField;
            }
            set {
                this.strokeTypeField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports standby state
        ///</summary>
        public bool IsStandbySupported {
            get {
                return this.isStandbySupportedField;
            }
            set {
                this.isStandbySupportedField = value;
            }
        }
        
        /// <summary>
        ///It specifies the supported flow value for the corresponding pressure range.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("HighPressureFlowLimitPlausibilityTypes")]
        public List<HighPressureFlowLimitPlausibilityType> HighPressureFlowLimitPlausibilityTypes {
            get {
                return this.highPressureFlowLimitPlausibilityTypesField;
            }
            set {
                this.highPressureFlowLimitPlausibilityTypesField = value;
            }
        }
        
        /// <summary>
        ///If false the device is master and no special restriction for peripherals, otherwise this device is the peripheral of another Prep Pump cluster module and the major LCEnums do just contain supported values
        ///</summary>
        public PrepPumpClusterModuleRoleEnum PrepPumpClusterModuleRole {
            get {
                return this.prepPumpClusterModuleRoleField;
            }
            set {
                this.prepPumpClusterModuleRoleField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports mixer selection
        ///</summary>
        public bool IsMixerSelectionSupported {
            get {
                return this.isMixerSelectionSupportedField;
            }
            set {
                this.isMixerSelectionSupportedField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports primary channel
        ///</summary>
        public bool IsPrimaryChannelSupported {
            get {
                return this.isPrimaryChannelSupportedField;
            }
            set {
                this.isPrimaryChannelSupportedField = value;
            }
        }
        
        /// <summary>
        ///Identifies primary channel type
        ///</summary>
        public PrimaryChannelTypeEnum PrimaryChannelType {
            get {
                return this.primaryChannelTypeField;
            }
            set {
                this.primaryChannelTypeField = value;
            }
        }
        
        /// <summary>
        ///If true the device supports quick mix
        ///</summary>
        public bool IsQuickMixSupported {
            get {
                return this.isQuickMixSupportedField;
            }
            set {
                this.isQuickMixSupportedField = value;
            }
        }
    }
}

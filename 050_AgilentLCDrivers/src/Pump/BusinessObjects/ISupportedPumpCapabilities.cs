#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using System;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.LCDrivers.Pump.Serializer;
    using S = Agilent.LCDrivers.Pump.Serializer;

    /// <summary>
    /// There are no comments for BusinessObjects.ISupportedPumpCapabilities in the
    /// schema.
    /// </summary>
    public partial interface ISupportedPumpCapabilities : Agilent.DriverBase.DriverBaseBO.IDeviceCapabilitiesPart
    {
        /// <summary>
        /// There are no comments for DeviceType in the schema.
        /// </summary>
        DeviceTypeEnum DeviceType
        {
            // Flags below are read-only capabilities; only FlowUnit is settable on this interface.
            get;
        }
        
        /// <summary>
        /// There are no comments for IsDegasserSupported.
        /// </summary>
        bool IsDegasserSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for IsExternalContactsBoardSupported.
        /// </summary>
        bool IsExternalContactsBoardSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for IsFastCompositionChangeSupported.
        /// </summary>
        bool IsFastCompositionChangeSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for IsFlowRampDownSettingSupported.
        /// </summary>
        bool IsFlowRampDownSettingSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for IsFlowSensorSupported.
        /// </summary>
        bool IsFlowSensorSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for IsOperatingPressureControlSupported.
        /// </summary>
        bool IsOperatingPressureControlSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for IsSealWashSupported.
        /// </summary>
        bool IsSealWashSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for IsSealWashRunModeSupported.
        /// </summary>
        bool IsSealWashRunModeSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for IsSolventSelectionValveSupported.
        /// </summary>
        bool IsSolventSelectionValveSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for IsSolventSelectionValveOptional.
        /// </summary>
        bool IsSolventSelectionValveOptional
        {
            // Only meaningful when IsSolventSelectionValveSupported is true.
            get;
        }
        
        /// <summary>
        /// There are no comments for SolventTypeDefinitionSupported in the schema.
        /// </summary>
        SolventTypeSupport SolventTypeDefinitionSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for NumberOfDriveAssemblies in the schema.
        /// </summary>
        int NumberOfDriveAssemblies
        {
            // Drive assemblies and pump channels are separate counts and need not match.
            get;
        }

        /// <summary>
        /// There are no comments for NumberOfPumpChannels in the schema.
        /// </summary>
        int NumberOfPumpChannels
        {
            get;
        }

        /// <summary>
        /// There are no comments for IsWasteBottleFillingSupported.
        /// </summary>
        bool IsWasteBottleFillingSupported
        {
            get;
        }

        /// <summary>
        /// There are no comments for IsStrokeSynchronizationSupported.
        /// </summary>
        bool IsStrokeSynchronizationSupported
        {
            get;
        }

        /// <summary>
        /// There are no comments for IsStrokeSupported.
        /// </summary>
        bool IsStrokeSupported
        {
            get;
        }
        
        /// <summary>
        /// Configuration for StrokeType, Default or HighPressureQuatBehavior, from Autoconf
        /// </summary>
        StrokeType StrokeType
        {
            // Paired with PrimaryChannelType, which also distinguishes Default from
            // HighPressureQuatBehavior.
            get;
        }
        
        /// <summary>
        /// There are no comments for AreRDTracesSupported.
        /// </summary>
        bool AreRDTracesSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for IsExtendedNotReadyFWSupported.
        /// </summary>
        bool IsExtendedNotReadyFWSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for IsExtendedPurgingSupported.
        /// </summary>
        bool IsExtendedPurgingSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for IsPrimingSupported.
        /// </summary>
        bool IsPrimingSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for IsConditioningSupported.
        /// </summary>
        bool IsConditioningSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for IsFilterBackFlushSupported.
        /// </summary>
        bool IsFilterBackFlushSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for IsSolventSelcetionValveMandatory.
        /// </summary>
        bool IsSolventSelcetionValveMandatory
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for IsMixerTagCheckSupported.
        /// </summary>
        bool IsMixerTagCheckSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for IsSolventBlendingImportSupported.
        /// </summary>
        bool IsSolventBlendingImportSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for FWBottleNumberingSchema.
        /// </summary>
        FWBottleNaming FWBottleNumberingSchema
        {
            // ABCD and AA1A2 are the two firmware naming schemes for bottles.
            get;
        }
        
        /// <summary>
        /// There are no comments for SupportedMixerTypes.
        /// </summary>
        IReadOnlyBindingList<ISupportedMixerType> SupportedMixerTypes
        {
            // These lists are read-only; they hold whatever entries the device reports and can be
            // empty.
            get;
        }

        /// <summary>
        /// There are no comments for SupportedFlowSensorTypes.
        /// </summary>
        IReadOnlyBindingList<ISupportedFlowSensorType> SupportedFlowSensorTypes
        {
            get;
        }

        /// <summary>
        /// True, if the pump operation mode selection (Normal/Microbore) is supported,
        /// otherwise false.
        /// </summary>
        bool IsPumpOperationModeSelectionSupported
        {
            get;
        }

        /// <summary>
        /// True, if the column flow ready condition can be set (Always ready/Deviation set),
        /// otherwise false.
        /// </summary>
        bool IsColumnFlowReadyConditionSupported
        {
            get;
        }

        /// <summary>
        /// True, if the primary flow rate setting is supported, otherwise false.
        /// </summary>
        bool IsPrimaryFlowRateSupported
        {
            get;
        }

        /// <summary>
        /// True, if the mixer volume setting is supported, otherwise false.
        /// </summary>
        bool IsMixerVolumeSupported
        {
            get;
        }

        /// <summary>
        /// True, if the filter volume setting is supported, otherwise false.
        /// </summary>
        bool IsFilterVolumeSupported
        {
            get;
        }

        /// <summary>
        /// True, if a linked sampler is supported, otherwise false.
        /// </summary>
        bool IsLinkedSamplerSupported
        {
            get;
        }
        
        /// <summary>
        /// True, if a separate prep flow ramp down setting is supported, otherwise false.
        /// </summary>
        bool IsPrepFlowRampDownSettingSupported
        {
            get;
        }
        
        /// <summary>
        /// True if AutomaticPurge is supported, otherwise false.
        /// </summary>
        bool IsAutomaticPurgeSupported
        {
            get;
        }

        /// <summary>
        /// True, if primary channel is supported, otherwise false.
        /// </summary>
        bool IsPrimaryChannelSupported
        {
            get;
        }

        /// <summary>
        /// Type of available primary channel, taken from
        /// Autoconf. Default represents 
        /// setting A or Automatic (standard behavior).
        /// HighPressureQuatBehavior means 
        /// pump + Jetstream 460 bar -> setting A
        /// pump + Jetstream 1300 bar-> setting B
        /// </summary>
        PrimaryChannelType PrimaryChannelType
        {
            // Only relevant when IsPrimaryChannelSupported is true.
            get;
        }

        /// <summary>
        /// Number of compressibility settings supported
        /// </summary>
        int NumberOfCompressibilitySettingsSupported
        {
            // Counts of settings; zero means that setting is not offered.
            get;
        }

        /// <summary>
        /// Number of stroke settings supported
        /// </summary>
        int NumberOfStrokeSettingsSupported
        {
            get;
        }

        /// <summary>
        /// Device specific predefined Mixer volumes.
        /// </summary>
        IReadOnlyBindingList<IPredefinedVolumeType> PredefinedMixerVolumeTypes
        {
            // Predefined lists pair with IsMixerVolumeSupported, IsFilterVolumeSupported and
            // IsPrimaryFlowRateSupported.
            get;
        }

        /// <summary>
        /// Device specific predefined Filter volumes.
        /// </summary>
        IReadOnlyBindingList<IPredefinedVolumeType> PredefinedFilterVolumeTypes
        {
            get;
        }

        /// <summary>
        /// Device specific predefined Primary flows.
        /// </summary>
        IReadOnlyBindingList<IPredefinedVolumeType> PredefinedPrimaryFlowVolumeTypes
        {
            get;
        }

        /// <summary>
        /// The unit for column flow, prep flow and flow ramping.
        /// </summary>
        PumpCapabilityFlowUnit FlowUnit
        {
            // Settable, unlike the other members; one unit covers column flow, prep flow and flow
            // ramping together.
            get;
            set;
        }
        
        /// <summary>
        /// There are no comments for IsFlowSensorSolventCalibrationSupported.
        /// </summary>
        bool IsFlowSensorSolventCalibrationSupported
        {
            get;
        }
        
        /// <summary>
        /// There are no comments for IsCapNanoPurgingSupported.
        /// </summary>
        bool IsCapNanoPurgingSupported
        {
            get;
        }
        
        /// <summary>
        /// True, if emulation model selection is supported, otherwise false.
        /// </summary>
        bool IsEmulationSupported
        {
            get;
        }
        
        /// <summary>
        /// Configuration for preset high pressure – flow limit 
        /// plausibility check types defined in Autoconf
        /// </summary>
        IReadOnlyBindingList<IHighPressureFlowLimitPlausibilityType> HighPressureFlowLimitPlausibilityTypes
        {
            get;
        }
        
        /// <summary>
        /// True, if pump standby setting is supported, otherwise false. 
        /// Meaning of this method: for quat version of the pump to be able 
        /// to switch of the MS switch you have to ensure channel seals
        /// </summary>
        bool IsStandbySupported
        {
            get;
        }
        
        /// <summary>
        /// NotClustered for a stand-alone pump; ClusterMaster and ClusterSlave only in a prep
        /// cluster.
        /// </summary>
        PrepPumpClusterModuleRole PrepPumpClusterModuleRole
        {
            get;
        }

        /// <summary>
        /// Mixer type can be selected for configuration.
        /// </summary>
        /// <value><c>true</c> if this instance is mixer selection supported; otherwise, <c>false</c>.</value>
        bool IsMixerSelectionSupported { get; }
        
        /// <summary>
        /// True, if QuickMix is a supported mode, otherwise false.
        /// </summary>
        bool IsQuickMixSupported
        {
            // QuickMix compositions use ITTChangeQuickMixSolventComposition rather than
            // ITTChangeSolventComposition.
            get;
        }
        
        /// <summary>
        /// True, if tag memory (TGM) of mixer is supported, otherwise false.
        /// </summary>
        bool IsMixerTagSupported
        {
            get;
        }
    }        
}

#pragma warning restore 1591

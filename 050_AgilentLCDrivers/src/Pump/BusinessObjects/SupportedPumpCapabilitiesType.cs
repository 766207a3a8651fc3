using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  /// <summary>
  /// Class that represents all the supported device capabilities of a pump.
  /// </summary>
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  public sealed class SupportedPumpCapabilitiesType : DeviceCapabilitiesPart, ISupportedPumpCapabilities
  {
    #region MemberVariables
    private DeviceTypeEnum m_deviceType;  
    private bool m_isExternalContactsBoardSupported;
    private int m_numberOfDriveAssemblies;
    private int m_numberOfPumpChannels;
    private bool m_isSolventSelectionValveSupported;
    private bool m_isSolventSelectionValveOptional;
    private bool m_isFlowSensorSupported;
    private bool m_isFastCompositionChangeSupported;
    private SolventTypeSupport m_solventTypeDefinitionSupported;
    private bool m_isOperatingPressureControlSupported;
    private bool m_isSealWashSupported;
    private bool m_isSealWashRunModeSupported;
    private bool m_isDegasserSupported;
    private bool m_isFlowRampDownSettingSupported;
    private bool m_isPrepFlowRampDownSettingSupported;
    private bool m_isAutomaticPurgeSupported;
    private bool m_isStrokeSynchronizationSupported;
    private bool m_isStrokeSupported;
    private StrokeType m_strokeType;    
    private bool m_isWasteBottleFillingSupported;
    private bool m_isExtendedPurgingSupported;
    private bool m_areRDTracesSupported;
    private bool m_isExtendedNotReadyFWSupported;
    private bool m_isPrimingSupported;
    private bool m_isConditioningSupported;
    private bool m_isFilterBackFlushSupported;
    private bool m_isMixerTagCheckSupported;
    private bool m_isSolventSelcetionValveMandatory;
    private bool m_isSolventBlendingImportSupported;    
    private FWBottleNaming m_fWBottleNumberingSchema;

    private readonly BindingListWithReadOnlyInterface<SupportedMixerType, ISupportedMixerType> m_supportedMixerTypes = new BindingListWithReadOnlyInterface<SupportedMixerType, ISupportedMixerType>();
    private readonly BindingListWithReadOnlyInterface<SupportedFlowSensorType, ISupportedFlowSensorType> m_supportedFlowSensorTypes = new BindingListWithReadOnlyInterface<SupportedFlowSensorType, ISupportedFlowSensorType>();

	private bool m_isPumpOperationModeSelectionSupported;
    private bool m_isColumnFlowReadyCondiftionSupported;
    private bool m_isPrimaryFlowRateSupported;
    private bool m_isMixerVolumeSupported;
    private bool m_isFilterVolumeSupported;
    private bool m_isLinkedSamplerSupported;

    private readonly BindingListWithReadOnlyInterface<PredefinedVolumeType, IPredefinedVolumeType> m_predefinedMixerVolumeTypes = new BindingListWithReadOnlyInterface<PredefinedVolumeType, IPredefinedVolumeType>();
    private readonly BindingListWithReadOnlyInterface<PredefinedVolumeType, IPredefinedVolumeType> m_predefinedFilterVolumeTypes = new BindingListWithReadOnlyInterface<PredefinedVolumeType, IPredefinedVolumeType>();
    private readonly BindingListWithReadOnlyInterface<PredefinedVolumeType, IPredefinedVolumeType> m_predefinedPrimaryFlowVolumeTypes = new BindingListWithReadOnlyInterface<PredefinedVolumeType, IPredefinedVolumeType>();

    

    private PumpCapabilityFlowUnit m_flowUnit;

    private bool m_isFlowSensorSolventCalibrationSupported;

    private bool m_isCapNanoPurgingSupported;

    private bool m_isEmulationSupported;
    
    private bool m_isStandbySupported;

    private PrepPumpClusterModuleRole m_prepPumpClusterModuleRole;

    private bool m_isMixerSelectionSupported;

    private bool m_isPrimaryChannelSupported;

    private bool m_isQuickMixSupported;

    private PrimaryChannelType m_primaryChannelType;

    private readonly BindingListWithReadOnlyInterface<HighPressureFlowLimitPlausibilityType, IHighPressureFlowLimitPlausibilityType> m_highPressureFlowLimitPlausibilityTypes = new BindingListWithReadOnlyInterface<HighPressureFlowLimitPlausibilityType, IHighPressureFlowLimitPlausibilityType>();


    /// <summary>
    /// Maps the SolventTypeSupportEnum of the serializer to the corresponding bo.enum.
    /// </summary>
    /// <param name="src">The serializer enum value.</param>
	/// <returns>The bo enum value.</returns>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This a method used for code generation")]
    private static SolventTypeSupport MapSolventTypeSupport(Serializer.SolventTypeSupport src)
    {
      switch (src)
      {
        case Serializer.SolventTypeSupport.None:
          return BusinessObjects.SolventTypeSupport.None;
        case Serializer.SolventTypeSupport.Standard:
          return BusinessObjects.SolventTypeSupport.Standard;
        case Serializer.SolventTypeSupport.Extended:
          return BusinessObjects.SolventTypeSupport.Extended;
        case Serializer.SolventTypeSupport.ExtendedWithoutGeneric:
          return BusinessObjects.SolventTypeSupport.ExtendedWithoutGeneric;
        default:
          // Serializer values with no business counterpart throw rather than falling back, so a
          // new firmware value stops OnCopyFromSerializer partway through the copy.
          throw new ArgumentException("Unsupported enum value: " + src.ToString());
      }
    }    

  /// <summary>
    /// Maps the DeviceTypeEnum of the serializer to the corresponding bo.enum.
    /// </summary>
    /// <param name="src">The serializer enum value.</param>
	/// <returns>The bo enum value.</returns>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This a method used for code generation")]
    private static DeviceTypeEnum MapDeviceType(Serializer.DeviceTypeEnum src)
    {
      switch (src)
      {
        case Serializer.DeviceTypeEnum.IsoPump:
          return BusinessObjects.DeviceTypeEnum.IsoPump;
        case Serializer.DeviceTypeEnum.GradPump:
          return BusinessObjects.DeviceTypeEnum.GradPump;
        case Serializer.DeviceTypeEnum.BinPump:
          return BusinessObjects.DeviceTypeEnum.BinPump;
        case Serializer.DeviceTypeEnum.CapPump:
          return BusinessObjects.DeviceTypeEnum.CapPump;
        case Serializer.DeviceTypeEnum.PrepPump:
          return BusinessObjects.DeviceTypeEnum.PrepPump;
        // Any serializer value not listed above maps to QuatPump and never throws, unlike the
        // other map methods.
        default:
          return BusinessObjects.DeviceTypeEnum.QuatPump;
      }
    }

    /// <summary>
    /// Maps the FWBottleNaming of the serializer to the corresponding bo.enum.
    /// </summary>
    /// <param name="src">The serializer enum value.</param>
	/// <returns>The bo enum value.</returns>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This a method used for code generation")]
    private static FWBottleNaming MapFWBottleNaming(Serializer.FWBottleNaming src)
    {
      switch (src)
      {        
        case Serializer.FWBottleNaming.ABCD:
          return BusinessObjects.FWBottleNaming.ABCD;
        case Serializer.FWBottleNaming.AA1A2:
          return BusinessObjects.FWBottleNaming.AA1A2;        
        default:
          throw new ArgumentException("Unsupported enum value: " + src.ToString());
      }
    }

    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This a method used for code generation")]
    private static PumpCapabilityFlowUnit MapFlowUnit(Serializer.FlowUnitEnum src)
    {
      switch (src)
      {
        case Serializer.FlowUnitEnum.Unit_Milliliter:
          return PumpCapabilityFlowUnit.Unit_Milliliter;
        case Serializer.FlowUnitEnum.Unit_Microliter:
          return PumpCapabilityFlowUnit.Unit_Microliter;

        default:
           throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
      }
    }

    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This a method used for code generation")]
    private static PrepPumpClusterModuleRole MapPrepPumpClusterModuleRole(Serializer.PrepPumpClusterModuleRoleEnum src)
    {
      switch (src)
      {
        case Serializer.PrepPumpClusterModuleRoleEnum.ClusterMaster:
          return BusinessObjects.PrepPumpClusterModuleRole.ClusterMaster;
        case Serializer.PrepPumpClusterModuleRoleEnum.ClusterSlave:
          return BusinessObjects.PrepPumpClusterModuleRole.ClusterSlave;
        case Serializer.PrepPumpClusterModuleRoleEnum.NotClustered:
          return BusinessObjects.PrepPumpClusterModuleRole.NotClustered;
        default:
          throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
      }
    }

    private static StrokeType MapStrokeType(Serializer.StrokeTypeEnum src)
    {
      switch (src)
      {
        case Serializer.StrokeTypeEnum.Default:
          return BusinessObjects.StrokeType.Default;
        case Serializer.StrokeTypeEnum.HighPressureQuatBehavior:
          return BusinessObjects.StrokeType.HighPressureQuatBehavior;
        default:
          throw new ArgumentException(String.Format("Enum value {0} not supported", src));
      }
    }

    private static BusinessObjects.PrimaryChannelType MapPrimaryChannelType(Serializer.PrimaryChannelTypeEnum src)
    {
      switch(src)
      {
        case Serializer.PrimaryChannelTypeEnum.Default:
          return BusinessObjects.PrimaryChannelType.Default;
        case Serializer.PrimaryChannelTypeEnum.HighPressureQuatBehavior :
          return BusinessObjects.PrimaryChannelType.HighPressureQuatBehavior;
        default:
          throw new ArgumentException(String.Format("Enum value {0} not supported", src));
      }
    }
#endregion MemberVariables

    #region Properties

    /// <summary>
    /// Type of the pump. <see cref="DeviceTypeEnum"/>.
    /// </summary>
    public DeviceTypeEnum DeviceType
    {
      get
      {
        return m_deviceType;
      }
      private set
      {
        // All setters in this class share the pattern used here: they assign and raise a
        // notification only when the value actually changes.
        if(m_deviceType != value)
        {
          m_deviceType = value;
          OnPropertyChanged("DeviceType");
        }
      }
    }

    /// <summary>
    /// Defining if the pump have an external contacts board.
    /// </summary>
    public bool IsExternalContactsBoardSupported
    {
      get
      {
        return m_isExternalContactsBoardSupported;
      }
      private set
      {
        if(m_isExternalContactsBoardSupported != value)
        {
          m_isExternalContactsBoardSupported = value;
          OnPropertyChanged("IsExternalContactsBoardSupported");
        }
      }
    }

    /// <summary>
    /// Number of drive assemblies of the pump.
    /// </summary>
    public int NumberOfDriveAssemblies
    {
      get
      {
        return m_numberOfDriveAssemblies;
      }
      private set
      {
        if(m_numberOfDriveAssemblies != value)
        {
          m_numberOfDriveAssemblies = value;
          OnPropertyChanged("NumberOfDriveAssemblies");
        }
      }
    }

    /// <summary>
    /// Number of pump channels.
    /// </summary>
    public int NumberOfPumpChannels
    {
      get
      {
        return m_numberOfPumpChannels;
      }
      private set
      {
        if(m_numberOfPumpChannels != value)
        {
          m_numberOfPumpChannels = value;
          OnPropertyChanged("NumberOfPumpChannels");
        }
      }
    }

    /// <summary>
    /// Defining if the pump have an solvent selection valve.
    /// </summary>
    public bool IsSolventSelectionValveSupported
    {
      get
      {
        return m_isSolventSelectionValveSupported;
      }
      private set
      {
        if(m_isSolventSelectionValveSupported != value)
        {
          m_isSolventSelectionValveSupported = value;
          OnPropertyChanged("IsSolventSelectionValveSupported");
        }
      }
    }

    /// <summary>
    /// Defining if the pump have an solvent selection valve optional.
    /// </summary>
    public bool IsSolventSelectionValveOptional
    {
      get
      {
        return m_isSolventSelectionValveOptional;
      }
      private set
      {
        if(m_isSolventSelectionValveOptional != value)
        {
          m_isSolventSelectionValveOptional = value;
          OnPropertyChanged("IsSolventSelectionValveOptional");
        }
      }
    }

    /// <summary>
    /// Defining if the pump have an flow sensor.
    /// </summary>
    public bool IsFlowSensorSupported
    {
      get
      {
        return m_isFlowSensorSupported;
      }
      private set
      {
        if(m_isFlowSensorSupported != value)
        {
          m_isFlowSensorSupported = value;
          OnPropertyChanged("IsFlowSensorSupported");
        }
      }
    }

    /// <summary>
    /// Defining if the pump supports fast changes of the flow composition.
    /// </summary>
    public bool IsFastCompositionChangeSupported
    {
      get
      {
        return m_isFastCompositionChangeSupported;
      }
      private set
      {
        if(m_isFastCompositionChangeSupported != value)
        {
          m_isFastCompositionChangeSupported = value;
          OnPropertyChanged("IsFastCompositionChangeSupported");
        }
      }
    }

    /// <summary>
    /// Defining the supported support type.
    /// </summary>
    public SolventTypeSupport SolventTypeDefinitionSupported
    {
      get
      {
        return m_solventTypeDefinitionSupported;
      }
      private set
      {
        if(m_solventTypeDefinitionSupported != value)
        {
          m_solventTypeDefinitionSupported = value;
          OnPropertyChanged("SolventTypeDefinitionSupported");
        }
      }
    }

    /// <summary>
    /// Defining if the pump has an pressure sensor and supports operating pressure control.
    /// </summary>
    public bool IsOperatingPressureControlSupported
    {
      get
      {
        return m_isOperatingPressureControlSupported;
      }
      private set
      {
        if(m_isOperatingPressureControlSupported != value)
        {
          m_isOperatingPressureControlSupported = value;
          OnPropertyChanged("IsOperatingPressureControlSupported");
        }
      }
    }

    /// <summary>
    /// Defining if the pump is equipped with a seal wash pump.
    /// </summary>
    public bool IsSealWashSupported
    {
      get
      {
        return m_isSealWashSupported;
      }
      private set
      {
        if(m_isSealWashSupported != value)
        {
          m_isSealWashSupported = value;
          OnPropertyChanged("IsSealWashSupported");
        }
      }
    }

    /// <summary>
    /// Defining if the pump wash pump supportsd the running mode.
    /// </summary>
    public bool IsSealWashRunModeSupported
    {
      get
      {
        return m_isSealWashRunModeSupported;
      }
      private set
      {
        if(m_isSealWashRunModeSupported != value)
        {
          m_isSealWashRunModeSupported = value;
          OnPropertyChanged("IsSealWashRunModeSupported");
        }
      }
    }

    

    /// <summary>
    /// Defining if the pump have an degasser.
    /// </summary>
    public bool IsDegasserSupported
    {
      get
      {
        return m_isDegasserSupported;
      }
      private set
      {
        if(m_isDegasserSupported != value)
        {
          m_isDegasserSupported = value;
          OnPropertyChanged("IsDegasserSupported");
        }
      }
    }

    /// <summary>
    /// State if the flow ramp down is supported.
    /// </summary>
    public bool IsFlowRampDownSettingSupported
    {
      get
      {
        return m_isFlowRampDownSettingSupported;
      }
      private set
      {
        if(m_isFlowRampDownSettingSupported != value)
        {
          m_isFlowRampDownSettingSupported = value;
          OnPropertyChanged("IsFlowRampDownSettingSupported");
        }
      }
    }

    /// <summary>
    /// State if the prep pump flow ramp down is supported.
    /// </summary>
    public bool IsPrepFlowRampDownSettingSupported
    {
      get
      {
        return m_isPrepFlowRampDownSettingSupported;
      }
      private set
      {
        if(m_isPrepFlowRampDownSettingSupported != value)
        {
          m_isPrepFlowRampDownSettingSupported = value;
          OnPropertyChanged("IsPrepFlowRampDownSettingSupported");
        }
      }
    }

    /// <summary>
    /// State if the automatic purge (autoprime) is supported.
    /// </summary>
    public bool IsAutomaticPurgeSupported
    {
      get
      {
        return m_isAutomaticPurgeSupported;
      }
      private set
      {
        if (m_isAutomaticPurgeSupported != value)
        {
          m_isAutomaticPurgeSupported = value;
          OnPropertyChanged("IsAutomaticPurgeSupported");
        }
      }
    }

    /// <summary>
    /// State if the stroke settings is supported.
    /// </summary>
    public bool IsStrokeSupported
    {
      get
      {
        return m_isStrokeSupported;
      }
      private set
      {
        if (m_isStrokeSupported != value)
        {
          m_isStrokeSupported = value;
          OnPropertyChanged("IsStrokeSupported");
        }
      }
    }

    /// <summary>
    /// The device capability StrokeType
    /// </summary>
    public StrokeType StrokeType
    {
      get
      {
        return m_strokeType;
      }
      private set
      {
        if (m_strokeType != value)
        {
          m_strokeType = value;
          OnPropertyChanged("StrokeType");
        }
      }
    }

    /// <summary>
    /// State if stroke synchronization is supported.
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
    /// State if the filling waste bottle is supported.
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
    /// State if the extended purge procedure is supported.
    /// </summary>
    public bool IsExtendedPurgingSupported
    {
      get
      {
        return m_isExtendedPurgingSupported;
      }
      private set
      {
        if(m_isExtendedPurgingSupported != value)
        {
          m_isExtendedPurgingSupported = value;
          OnPropertyChanged("IsExtendedPurgingSupported");
        }
      }
    }

    /// <summary>
    /// State if the Rapid Diagnosis (RD) traces are supported.
    /// </summary>
    public bool AreRDTracesSupported
    {
      get
      {
        return m_areRDTracesSupported;
      }
      private set
      {
        if(m_areRDTracesSupported != value)
        {
          m_areRDTracesSupported = value;
          OnPropertyChanged("AreRDTracesSupported");
        }
      }
    }

    /// <summary>
    /// State that extended not ready FW is supported.
    /// </summary>
    public bool IsExtendedNotReadyFWSupported
    {
      get
      {
        return m_isExtendedNotReadyFWSupported;
      }
      private set
      {
        if(m_isExtendedNotReadyFWSupported != value)
        {
          m_isExtendedNotReadyFWSupported = value;
          OnPropertyChanged("IsExtendedNotReadyFWSupported");
        }
      }
    }

    /// <summary>
    /// State if the priming is supported.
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
    /// State if the conditioning is supported.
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
    /// State if the filter back flush is supported.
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
    /// State if the Solvent Selection Valve is mandatory.
    /// </summary>
    public bool IsSolventSelcetionValveMandatory
    {
      get
      {
        return m_isSolventSelcetionValveMandatory;
      }
      private set
      {
        if (m_isSolventSelcetionValveMandatory != value)
        {
          m_isSolventSelcetionValveMandatory = value;
          OnPropertyChanged("IsSolventSelcetionValveMandatory");
        }
      }
    }

    /// <summary>
    /// State if the solvent blending import is supported.
    /// </summary>
    public bool IsSolventBlendingImportSupported
    {
      get
      {
        return m_isSolventBlendingImportSupported;
      }
      private set
      {
        if (m_isSolventBlendingImportSupported != value)
        {
          m_isSolventBlendingImportSupported = value;
          OnPropertyChanged("IsSolventBlendingImportSupported");
        }
      }
    }

    



    /// <summary>
    /// State if the mixer tag check is supported.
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
    /// State of defining the bottle numbering schema for FactoryWater.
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
    /// Other supported mixer types
    /// </summary>
    public BindingList<SupportedMixerType> SupportedMixerTypes
    { get { return m_supportedMixerTypes.InnerList; } }
    /// <summary>
    /// The explicit interface exposes the read-only wrapper, while the public property exposes the
    /// mutable inner list of the same collection.
    /// </summary>
    IReadOnlyBindingList<ISupportedMixerType> ISupportedPumpCapabilities.SupportedMixerTypes
    { get { return m_supportedMixerTypes; } }

    /// <summary>
    /// Other supported flow sensor types
    /// </summary>
    public BindingList<SupportedFlowSensorType> SupportedFlowSensorTypes
    { get { return m_supportedFlowSensorTypes.InnerList; } }
    IReadOnlyBindingList<ISupportedFlowSensorType> ISupportedPumpCapabilities.SupportedFlowSensorTypes
    { get { return m_supportedFlowSensorTypes; } }

  
  /// <summary>
  /// Pump operation mode selection supported
  /// </summary>
    public bool IsPumpOperationModeSelectionSupported
    {
      get
      {
        return m_isPumpOperationModeSelectionSupported;
      }
      private set
      {
        if(m_isPumpOperationModeSelectionSupported != value)
        {
        m_isPumpOperationModeSelectionSupported = value;
        OnPropertyChanged("IsPumpOperationModeSelectionSupported");
        }
      }
    }

    /// <summary>
    /// Column flow ready Condition supported
    /// </summary>
    public bool IsColumnFlowReadyConditionSupported
    {
      get
      {
        // The backing field name is misspelled, but the notification uses the public property
        // name, which is what binding listens for.
        return m_isColumnFlowReadyCondiftionSupported;
      }
      private set
      {
        if(m_isColumnFlowReadyCondiftionSupported != value)
        {
        m_isColumnFlowReadyCondiftionSupported = value;
        OnPropertyChanged("IsColumnFlowReadyConditionSupported");
        }
      }
    }

    /// <summary>
    /// Mixer volume setting supported
    /// </summary>
    public bool IsMixerVolumeSupported
    {
      get
      {
        return m_isMixerVolumeSupported;
      }
      private set
      {
        if(m_isMixerVolumeSupported != value)
        {
        m_isMixerVolumeSupported = value;
        OnPropertyChanged("IsMixerVolumeSupported");
        }
      }
    }

    /// <summary>
    /// Filter volume setting supported
    /// </summary>
    public bool IsFilterVolumeSupported
    {
      get
      {
        return m_isFilterVolumeSupported;
      }
      private set
      {
        if(m_isFilterVolumeSupported != value)
        {
        m_isFilterVolumeSupported = value;
        OnPropertyChanged("IsFilterVolumeSupported");
        }
      }
    }

    /// <summary>
    /// Linked sampler supported when starting pump run
    /// </summary>
    public bool IsLinkedSamplerSupported
    {
      get
      {
        return m_isLinkedSamplerSupported;
      }
      private set
      {
        if(m_isLinkedSamplerSupported != value)
        {
        m_isLinkedSamplerSupported = value;
        OnPropertyChanged("IsLinkedSamplerSupported");
        }
      }
    }

    /// <summary>
    /// Primary flow rate setting of channel A is supported.
    /// </summary>
    public bool IsPrimaryFlowRateSupported
    {
      get
      {
        return m_isPrimaryFlowRateSupported;
      }
      private set
      {
     
        if(m_isPrimaryFlowRateSupported != value)
        {
        m_isPrimaryFlowRateSupported = value;
        OnPropertyChanged("IsPrimaryFlowRateSupported");
        }
      }
    }

    /// <summary>
    /// Gets the primary channel type.
    /// </summary>
	/// <value>The primary channel type.</value>
    public PrimaryChannelType PrimaryChannelType
    {
      get 
      {
        return m_primaryChannelType;
      }
      private set
      {
        if(m_primaryChannelType != value)
        {
          m_primaryChannelType = value;
          OnPropertyChanged("PrimaryChannelType");
        }
      }
    }

      /// <summary>
      /// Gets a values indicating whether primary channel is supported.
      /// </summary>
      /// <value><c>true</c> if primary channel is supported; otherwise, <c>false</c>.</value>
    public bool IsPrimaryChannelSupported
    {
      get
      {
        return m_isPrimaryChannelSupported;
      }
      private set
      {
        if(m_isPrimaryChannelSupported != value)
        {
        m_isPrimaryChannelSupported = value;
        OnPropertyChanged("IsPrimaryChannelSupported");
        }
      }
    }

    /// <summary>
    /// Gets the number of supported channels.
    /// </summary>     
    public int NumberOfCompressibilitySettingsSupported
    {
      get
      {
        // There is one compressibility setting per drive assembly. For example, a pump with 2
        // drive assemblies reports 2.
        return NumberOfDriveAssemblies;
      }
    }

    /// <summary>
    /// Gets the number of stroke settings.
    /// </summary>
    public int NumberOfStrokeSettingsSupported
    {
      get
      {
        // When stroke settings are not supported this reports zero regardless of the drive count.
        // With 2 drive assemblies it is 2 when IsStrokeSupported is true and 0 when it is false.
        return IsStrokeSupported ? NumberOfDriveAssemblies : 0;
      }
    }

    /// <summary>
    /// Gets the list of predefined mixer volume types.
    /// </summary>
    /// <value>
    /// List mixer volume <typeparamref name="PredefinedVolumeType"/>
    /// </value>
    public BindingList<PredefinedVolumeType> PredefinedMixerVolumeTypes
    {
      // Callers get the live inner list, so changes they make to it are changes to this object's
      // capabilities.
      get { return m_predefinedMixerVolumeTypes.InnerList; }
    }

    IReadOnlyBindingList<IPredefinedVolumeType> ISupportedPumpCapabilities.PredefinedMixerVolumeTypes
    { get { return m_predefinedMixerVolumeTypes; } }

    /// <summary>
    /// Gets the list of predefined filter volume types.
    /// </summary>
    /// <value>
    /// List filter volume <typeparamref name="PredefinedVolumeType"/>
    /// </value>
    public BindingList<PredefinedVolumeType> PredefinedFilterVolumeTypes
    {
      get { return m_predefinedFilterVolumeTypes.InnerList; }
    }

    IReadOnlyBindingList<IPredefinedVolumeType> ISupportedPumpCapabilities.PredefinedFilterVolumeTypes
    { get { return m_predefinedFilterVolumeTypes; } }

    /// <summary>
    /// Gets the list of predefined primary fow volume types.
    /// </summary>
    /// <value>
    /// List primary fow volume <typeparamref name="PredefinedVolumeType"/>
    /// </value>
    public BindingList<PredefinedVolumeType> PredefinedPrimaryFlowVolumeTypes
    {
      get { return m_predefinedPrimaryFlowVolumeTypes.InnerList; }
    }

    IReadOnlyBindingList<IPredefinedVolumeType> ISupportedPumpCapabilities.PredefinedPrimaryFlowVolumeTypes
    { get { return m_predefinedPrimaryFlowVolumeTypes; } }

    /// <summary>
    /// Gets or sets the flow unit.
    /// </summary>
    /// <value>The flow unit.</value>
    public PumpCapabilityFlowUnit FlowUnit
    {
      get { return m_flowUnit; }
      // FlowUnit has a public setter, unlike the other capabilities, which can only be set inside
      // this class.
      set
      {
        if (m_flowUnit != value)
        {
          m_flowUnit = value;
          OnPropertyChanged("FlowUnit");
        }
      }
    }

    /// <summary>
    /// Gets a value indicating whether flow sensor solvent calibration is supported.
    /// </summary>
    /// <value>
    /// <c>true</c> if flow sensor solvent calibration is supported; otherwise, <c>false</c>.
    /// </value>
     public bool IsFlowSensorSolventCalibrationSupported
    {
      get { return m_isFlowSensorSolventCalibrationSupported; }
      private set
      {
        if (m_isFlowSensorSolventCalibrationSupported != value)
        {
          m_isFlowSensorSolventCalibrationSupported = value;
          OnPropertyChanged("IsFlowSensorSolventCalibrationSupported");
        }
      }
    }

     /// <summary>
     /// Gets a value indicating whether cap nano purging is supported.
     /// </summary>
     /// <value>
     /// <c>true</c> if cap nano purge is supported; otherwise, <c>false</c>.
     /// </value>
     public bool IsCapNanoPurgingSupported
     {
       get { return m_isCapNanoPurgingSupported; }
       private set
       {
         if (m_isCapNanoPurgingSupported != value)
         {
           m_isCapNanoPurgingSupported = value;
           OnPropertyChanged("IsCapNanoPurgingSupported");
         }
       }
     }

     /// <summary>
     /// State that the emulation mode is available.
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

     /// <summary>
     /// State that the pump supports the standby operation mode.
     /// </summary>
     public bool IsStandbySupported
     {
       get { return m_isStandbySupported; }
       private set
       {
         if (m_isStandbySupported != value)
         {
           m_isStandbySupported = value;
           OnPropertyChanged("IsStandbySupported");
         }
       }
     }

     /// <summary>
     /// Gets the cluster role of the prep pump as cluster module.
     /// </summary>
     /// <value>The prep pump cluster module role.</value>
     public PrepPumpClusterModuleRole PrepPumpClusterModuleRole
     {
       get { return m_prepPumpClusterModuleRole; }
       private set
       {
         if (m_prepPumpClusterModuleRole != value)
         {
           m_prepPumpClusterModuleRole = value;
           OnPropertyChanged("PrepPumpClusterModuleRole");
         }
       }
     }

     /// <summary>
     /// Gets the high pressure flow limit plausibility types.
     /// </summary>
     /// <value>The high pressure flow limit plausibility types.</value>
     public BindingList<HighPressureFlowLimitPlausibilityType> HighPressureFlowLimitPlausibilityTypes
     {
       get { return m_highPressureFlowLimitPlausibilityTypes.InnerList;  }
     }

     IReadOnlyBindingList<IHighPressureFlowLimitPlausibilityType> ISupportedPumpCapabilities.
       HighPressureFlowLimitPlausibilityTypes
     { get { return m_highPressureFlowLimitPlausibilityTypes; } }

     /// <summary>
     /// Supports the mixer selection.
     /// Mixer selection means the Selection between main mixer and High Performance mixer
     /// </summary>
     /// <value><c>true</c> if mixer selection is supported; otherwise, <c>false</c>.</value>
     public bool IsMixerSelectionSupported
     {
       get { return m_isMixerSelectionSupported; }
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
      /// States if the pump supports quick mix.
      /// </summary>
      /// <value>True, if pump supports quick mix</value>
	  public bool IsQuickMixSupported
      {
          get
          {
              return m_isQuickMixSupported;
          }
          private set
          {
              if (m_isQuickMixSupported!= value)
              {
                  m_isQuickMixSupported= value;
                  OnPropertyChanged("IsQuickMixSupported");
              }
          }
      }
      /// <summary>
      /// This is true only for the Extended and ExtendedWithoutGeneric solvent type support; None
      /// and Standard give false.
      /// </summary>
      internal bool IsHealthActualSupported { get { return SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric || SolventTypeDefinitionSupported == SolventTypeSupport.Extended; } }
      /// <summary>
      /// Indicates whether the method editor shell shows mixer tags on point level. There are two
      /// ways this can be implemented: the firmware can either supply mixer tags from its internal
      /// persistent memory, or the shell can remember recent values on its own.
      /// </summary>
      /// <value><c>True</c> if the method editor shows mixer tags, <c>false</c> otherwise.</value>
      public bool IsMixerTagSupported { get { return IsMixerSelectionSupported || IsMixerTagCheckSupported; } }

    #endregion Properties

    #region Construction
    /// <summary>
    /// Initializes a new instance of the <see cref="SupportedPumpCapabilitiesType"/> class.
    /// </summary>
    /// <param name="root">The root device capabilities of the concrete alg type.</param>
    [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification="This is fake")]
    public SupportedPumpCapabilitiesType(PumpDeviceCapabilities root) : base(root)
    {
      // Each nested list is registered with the base class. A list added to this type would need a
      // call here as well as entries in both copy methods.
      RegisterNestedObjectList(m_supportedMixerTypes);
      RegisterNestedObjectList(m_supportedFlowSensorTypes);
      RegisterNestedObjectList(m_predefinedMixerVolumeTypes);
      RegisterNestedObjectList(m_predefinedFilterVolumeTypes);
      RegisterNestedObjectList(m_predefinedPrimaryFlowVolumeTypes);
      RegisterNestedObjectList(m_highPressureFlowLimitPlausibilityTypes);
    }    
    #endregion Construction

    #region Overrides
    
    /// <summary>
    /// Called when a property of a devicecapability has been changed.
    /// </summary>
    /// <param name="propertyName">The name of the property whose value has been changed.</param>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);

	  // Raising notifications for derived values here keeps bound views current when a source
	  // count changes. Only NumberOfPumpChannels and NumberOfDriveAssemblies trigger extra
	  // notifications. The derived names differ from the changing ones, so this recursion ends
	  // after one level.
	  switch(propertyName)
	  {
		  case "NumberOfPumpChannels":
			  // The name raised here is "PrimaryChannelSupported", not the
			  // "IsPrimaryChannelSupported" that the property setter raises, so the two
			  // notifications do not collide.
			  OnPropertyChanged("PrimaryChannelSupported");
			  break;
		  // NumberOfCompressibilitySettingsSupported and NumberOfStrokeSettingsSupported are
		  // computed from NumberOfDriveAssemblies and have no setter of their own, so this is the
		  // only place their change is announced.
		  case "NumberOfDriveAssemblies":
			  OnPropertyChanged("PrimaryChannelSupported");
			  OnPropertyChanged("NumberOfCompressibilitySettingsSupported");
			  OnPropertyChanged("NumberOfStrokeSettingsSupported");
			  break;
	  }

    }

    /// <summary>Creates a mixer type BO.</summary>
    /// <param name="type">The type.</param>
    /// <param name="index">The index at which to create an object.</param>
    /// <returns>The new mixer type BO.</returns>
    private SupportedMixerType CreateMixerType(Type type, int index)
    {
      // The type and index arguments are ignored. Each new element is attached to the same root as
      // this object.
      return new SupportedMixerType(Root);
    }

    /// <summary>Creates a flow sensor type BO.</summary>
    /// <param name="type">The type.</param>
    /// <param name="index">The index at which to create an object.</param>
    /// <returns>The new flow sensor type BO.</returns>
    private SupportedFlowSensorType CreateFlowSensorType(Type type, int index)
    {
        return new SupportedFlowSensorType(Root);
    }

    /// <summary>Creates a predefined volume type BO.</summary>
    /// <param name="type">The type.</param>
    /// <param name="index">The index at which to create an object.</param>
    /// <returns>The new predefined volume type BO.</returns>
    private PredefinedVolumeType CreatePredefinedVolumeType(Type type, int index)
    {
        return new PredefinedVolumeType(Root);
    }

      /// <summary>
      /// Creates the high pressure flow limit plausibility type.
      /// </summary>
      /// <param name="type">The type.</param>
      /// <param name="index">The index at which to create an object.</param>
      /// <returns>The high pressure flow limit plausibility type.</returns>
     private HighPressureFlowLimitPlausibilityType CreateHighPressureFlowLimitPlausibilityType(Type type, int index)
     {
        return new HighPressureFlowLimitPlausibilityType(Root);
     }
    
    /// <summary>
    /// Called from the base business object to copy this object from another one.
    /// </summary>
    /// <param name="src">The source to copy from.</param>
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Auto-generated method")]
    protected override void OnCopyFrom(IBusinessObject src)
    {
      // The base copy runs first so that the inherited state is set before this type's properties
      // raise their change notifications.
      base.OnCopyFrom(src);
      // The source must be a SupportedPumpCapabilitiesType, or the cast throws. Every setter
      // compares the values first, so copying equal values raises no notifications.
      SupportedPumpCapabilitiesType orgType = (SupportedPumpCapabilitiesType)src;
      DeviceType = orgType.DeviceType;
      IsDegasserSupported = orgType.IsDegasserSupported;
      IsExternalContactsBoardSupported = orgType.IsExternalContactsBoardSupported;
      IsFastCompositionChangeSupported = orgType.IsFastCompositionChangeSupported;
      IsFlowRampDownSettingSupported = orgType.IsFlowRampDownSettingSupported;
      IsPrepFlowRampDownSettingSupported = orgType.IsPrepFlowRampDownSettingSupported;
      IsAutomaticPurgeSupported = orgType.IsAutomaticPurgeSupported;
      IsFlowSensorSupported = orgType.IsFlowSensorSupported;
      IsOperatingPressureControlSupported = orgType.IsOperatingPressureControlSupported;
      IsSealWashSupported = orgType.IsSealWashSupported;
      IsSealWashRunModeSupported = orgType.IsSealWashRunModeSupported;
      IsSolventSelectionValveSupported = orgType.IsSolventSelectionValveSupported;
      IsSolventSelectionValveOptional = orgType.IsSolventSelectionValveOptional;
      SolventTypeDefinitionSupported = orgType.SolventTypeDefinitionSupported;
      NumberOfDriveAssemblies = orgType.NumberOfDriveAssemblies;
      NumberOfPumpChannels = orgType.NumberOfPumpChannels;
      IsWasteBottleFillingSupported = orgType.IsWasteBottleFillingSupported;
      IsExtendedPurgingSupported = orgType.IsExtendedPurgingSupported;
      AreRDTracesSupported = orgType.AreRDTracesSupported;
      IsExtendedNotReadyFWSupported = orgType.IsExtendedNotReadyFWSupported;
      IsPrimingSupported = orgType.IsPrimingSupported;
      IsConditioningSupported = orgType.IsConditioningSupported;
      IsFilterBackFlushSupported = orgType.IsFilterBackFlushSupported;
      IsStrokeSynchronizationSupported = orgType.IsStrokeSynchronizationSupported;
      IsSolventSelcetionValveMandatory = orgType.IsSolventSelcetionValveMandatory;
      IsMixerTagCheckSupported = orgType.IsMixerTagCheckSupported;
      IsSolventBlendingImportSupported = orgType.IsSolventBlendingImportSupported;
      FWBottleNumberingSchema = orgType.FWBottleNumberingSchema;
      // The list copies go through ListHelper, which uses the factory delegate to create elements
      // bound to this object's Root.
      ListHelper.CopyFrom(SupportedMixerTypes, orgType.SupportedMixerTypes, CreateMixerType);
      ListHelper.CopyFrom(SupportedFlowSensorTypes, orgType.SupportedFlowSensorTypes, CreateFlowSensorType);
      IsPumpOperationModeSelectionSupported = orgType.IsPumpOperationModeSelectionSupported;
      IsColumnFlowReadyConditionSupported = orgType.IsColumnFlowReadyConditionSupported;
      IsPrimaryFlowRateSupported = orgType.IsPrimaryFlowRateSupported;
      IsMixerVolumeSupported = orgType.IsMixerVolumeSupported;
      IsFilterVolumeSupported = orgType.IsFilterVolumeSupported;
      IsLinkedSamplerSupported = orgType.IsLinkedSamplerSupported;
      ListHelper.CopyFrom(PredefinedMixerVolumeTypes, orgType.PredefinedMixerVolumeTypes, CreatePredefinedVolumeType);
      ListHelper.CopyFrom(PredefinedFilterVolumeTypes, orgType.PredefinedFilterVolumeTypes, CreatePredefinedVolumeType);
      ListHelper.CopyFrom(PredefinedPrimaryFlowVolumeTypes, orgType.PredefinedPrimaryFlowVolumeTypes, CreatePredefinedVolumeType);
      FlowUnit = orgType.FlowUnit;
      IsFlowSensorSolventCalibrationSupported = orgType.IsFlowSensorSolventCalibrationSupported;
      IsCapNanoPurgingSupported = orgType.IsCapNanoPurgingSupported;
      IsEmulationSupported = orgType.IsEmulationSupported;
      IsStrokeSupported = orgType.IsStrokeSupported;
      StrokeType = orgType.StrokeType;
      ListHelper.CopyFrom(HighPressureFlowLimitPlausibilityTypes, orgType.HighPressureFlowLimitPlausibilityTypes,
        CreateHighPressureFlowLimitPlausibilityType);
      IsStandbySupported = orgType.IsStandbySupported;
      PrepPumpClusterModuleRole = orgType.PrepPumpClusterModuleRole;
      IsMixerSelectionSupported = orgType.IsMixerSelectionSupported;
      // IsPrimaryChannelSupported is copied as a stored value; it is not derived from the channel
      // or drive counts.
      IsPrimaryChannelSupported = orgType.IsPrimaryChannelSupported;
      PrimaryChannelType = orgType.PrimaryChannelType;
      IsQuickMixSupported = orgType.IsQuickMixSupported;
    }

    /// <summary>
    /// Called from the base business object to copy from a serializer object to a business object.
    /// </summary>
    /// <param name="serObj">The serializer object to copy from.</param>
    protected override void OnCopyFromSerializer(object serObj)
    {
      // The base part is copied first, matching the order used in OnCopyFrom.
      base.OnCopyFromSerializer(serObj);

      // The cast throws InvalidCastException if the caller passes any other serializer type.
      // Properties assigned before a failing map method keep their new values.
      Serializer.SupportedPumpCapabilitiesType orgType = (Serializer.SupportedPumpCapabilitiesType)serObj;
      DeviceType = MapDeviceType(orgType.DeviceType);
      IsDegasserSupported = orgType.IsDegasserSupported;
      IsExternalContactsBoardSupported = orgType.IsExternalContactsBoardSupported;
      IsFastCompositionChangeSupported = orgType.IsFastCompositionChangeSupported;
      IsFlowRampDownSettingSupported = orgType.IsFlowRampDownSettingSupported;
      IsPrepFlowRampDownSettingSupported = orgType.IsPrepFlowRampDownSettingSupported;
      IsAutomaticPurgeSupported = orgType.IsAutomaticPurgeSupported;
      IsFlowSensorSupported = orgType.IsFlowSensorSupported;
      IsOperatingPressureControlSupported = orgType.IsOperatingPressureControlSupported;
      IsSealWashSupported = orgType.IsSealWashSupported;
      IsSealWashRunModeSupported = orgType.IsSealWashRunModeSupported;
      IsSolventSelectionValveSupported = orgType.IsSolventSelectionValveSupported;
      IsSolventSelectionValveOptional = orgType.IsSolventSelectionValveOptional;
      SolventTypeDefinitionSupported = MapSolventTypeSupport(orgType.SolventTypeDefinitionSupported);
      NumberOfDriveAssemblies = orgType.NumberOfDriveAssemblies;
      NumberOfPumpChannels = orgType.NumberOfPumpChannels;
      IsWasteBottleFillingSupported = orgType.IsWasteBottleFillingSupported;
      IsExtendedPurgingSupported = orgType.IsExtendedPurgingSupported;
      AreRDTracesSupported = orgType.AreRDTracesSupported;
      IsExtendedNotReadyFWSupported = orgType.IsExtendedNotReadyFWSupported;
      IsPrimingSupported = orgType.IsPrimingSupported;
      IsConditioningSupported = orgType.IsConditioningSupported;
      IsFilterBackFlushSupported = orgType.IsFilterBackFlushSupported;
      IsStrokeSynchronizationSupported = orgType.IsStrokeSynchronizationSupported;
      IsSolventSelcetionValveMandatory = orgType.IsSolventSelcetionValveMandatory;
      IsMixerTagCheckSupported = orgType.IsMixerTagCheckSupported;
      IsSolventBlendingImportSupported = orgType.IsSolventBlendingImportSupported;
      FWBottleNumberingSchema = MapFWBottleNaming(orgType.FWBottleNumberingSchema);
      ListHelper.CopyFromSerializer(SupportedMixerTypes, orgType.SupportedMixerTypes, CreateMixerType);
      ListHelper.CopyFromSerializer(SupportedFlowSensorTypes, orgType.SupportedFlowSensorTypes, CreateFlowSensorType);
      IsPumpOperationModeSelectionSupported = orgType.IsPumpOperationModeSelectionSupported;
      IsColumnFlowReadyConditionSupported = orgType.IsColumnFlowReadyConditionSupported;
      IsPrimaryFlowRateSupported = orgType.IsPrimaryFlowRateSupported;
      IsMixerVolumeSupported = orgType.IsMixerVolumeSupported;
      IsFilterVolumeSupported = orgType.IsFilterVolumeSupported;
      IsLinkedSamplerSupported = orgType.IsLinkedSamplerSupported;
      ListHelper.CopyFromSerializer(PredefinedMixerVolumeTypes, orgType.PredefinedMixerVolumeTypes, CreatePredefinedVolumeType);
      ListHelper.CopyFromSerializer(PredefinedFilterVolumeTypes, orgType.PredefinedFilterVolumeTypes, CreatePredefinedVolumeType);
      ListHelper.CopyFromSerializer(PredefinedPrimaryFlowVolumeTypes, orgType.PredefinedPrimaryFlowVolumeTypes, CreatePredefinedVolumeType);
      // MapFlowUnit already yields a PumpCapabilityFlowUnit, which then passes through FromSerEnum
      // before the assignment.
      FlowUnit = BusinessObject.FromSerEnum<PumpCapabilityFlowUnit>(MapFlowUnit(orgType.FlowUnit));
      IsFlowSensorSolventCalibrationSupported = orgType.IsFlowSensorSolventCalibrationSupported;
      IsCapNanoPurgingSupported = orgType.IsCapNanoPurgingSupported;
      IsEmulationSupported = orgType.IsEmulationSupported;
      // IsStrokeSupported changes NumberOfStrokeSettingsSupported too, but only
      // NumberOfDriveAssemblies raises that derived notification in OnPropertyChanged.
      IsStrokeSupported = orgType.IsStrokeSupported;
      StrokeType = MapStrokeType(orgType.StrokeType);
      ListHelper.CopyFromSerializer(HighPressureFlowLimitPlausibilityTypes, orgType.HighPressureFlowLimitPlausibilityTypes, 
        CreateHighPressureFlowLimitPlausibilityType);
      IsStandbySupported = orgType.IsStandbySupported;
      PrepPumpClusterModuleRole = MapPrepPumpClusterModuleRole(orgType.PrepPumpClusterModuleRole);
      IsMixerSelectionSupported = orgType.IsMixerSelectionSupported;
      IsPrimaryChannelSupported = orgType.IsPrimaryChannelSupported;
      PrimaryChannelType = MapPrimaryChannelType(orgType.PrimaryChannelType);
      IsQuickMixSupported = orgType.IsQuickMixSupported;
    }

    

    /// <summary>
    /// Gets the root object of the business object tree hierarchy.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
	[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="object", Justification="This is auto-generated code")]
    public new PumpDeviceCapabilities Root
    {
      // This hides the base Root with the concrete pump type. The cast fails if the base root is
      // of another type, and the constructor only accepts a PumpDeviceCapabilities.
      get { return (PumpDeviceCapabilities)base.Root; }
    }

    #endregion Overrides
  }
}

/*
 * Holds a fraction collector's method settings as a bindable object, checks them against the
 * instrument configuration, and copies them to and from a serializer type. Static helpers build
 * display lists that pair resource text with enum values, and list the timetable functions the
 * configuration allows. Each optional parameter has a value, a Specified flag taken from the
 * configuration and a Valid flag saying whether a value is held. OnConfigChange recomputes the
 * Specified flags, OnIsConsistentWithConfig reports where Specified and Valid disagree, and
 * OnAdaptToConfig brings them back in line. Peak detectors follow the configuration's order, and
 * the plausibility checks tie time-based fractioning to a set stop time.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;

using Serializer = Agilent.LCDrivers.FractionCollector.Serializer; // for serialized objects

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
  /// <summary>
  /// Trigger mode, fill volume and peak detectors are nested objects built in each constructor with
  /// this object as parent. They are then passed to RegisterNestedObject, and after that the scalar
  /// settings below are handled by this class itself.
  /// </summary>
  public sealed class FractionCollectorMethod : LCMethodBaseType, IFractionCollectorMethod
  {
    #region Static public data members

    /// <summary>
    /// A new list is built on each call, so callers may sort or filter it without affecting later
    /// calls. The "Number_Of_Fractions" and "Timeslices" resource texts map to the Time_Based_
    /// members of FractionCollectorTriggerModeEnum.
    /// </summary>
    public static List<EnumerationValue> GetTriggerModeEnumStringList()
    {
      return new List<EnumerationValue>()
      {
       new EnumerationValue(FractionCollectorMethodResources.Enum_TriggerModeEnum_Off, FractionCollectorTriggerModeEnum.Off),        
       new EnumerationValue(FractionCollectorMethodResources.Enum_TriggerModeEnum_Peak_Based, FractionCollectorTriggerModeEnum.Peak_Based),
       new EnumerationValue(FractionCollectorMethodResources.Enum_TriggerModeEnum_Number_Of_Fractions, FractionCollectorTriggerModeEnum.Time_Based_Number_Of_Fractions),
       new EnumerationValue(FractionCollectorMethodResources.Enum_TriggerModeEnum_Timeslices, FractionCollectorTriggerModeEnum.Time_Based_Timeslices),
      };
    }
    // timetable function mapping
    public static List<TimetableFunctionMapping> GetFunctionEnumStringList(FractionCollectorConfig configuration)
    {
      // ChangeTriggerMode is always offered. The other two functions depend on the configuration,
      // so a device with no micro scale support and no external contacts board gets a one-entry
      // list.
      List<TimetableFunctionMapping> functionEnumStringList = new List<TimetableFunctionMapping>();

      functionEnumStringList.Add(new TimetableFunctionMapping(typeof(ChangeTriggerMode), FractionCollectorMethodResources.TT_ChangeTriggerMode));

      // The capabilities object is read for the micro scale flag only; the external contacts check
      // reads the configuration itself.
      SupportedFractionCollectorCapabilitiesType supportedCapabilities = configuration.DeviceCapability.SupportedFractionCollectorCapabilities;

      if (supportedCapabilities.IsMicroScaleSupported)
      {
        functionEnumStringList.Add(new TimetableFunctionMapping(typeof(ChangeContactControlAdjustment), FractionCollectorMethodResources.TT_ChangeContactControlAdjustment));
      }
      if (configuration.IsExternalContactsBoardInstalled)
      {
        functionEnumStringList.Add(new TimetableFunctionMapping(typeof(Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts), FractionCollectorMethodResources.TT_ChangeExternalContacts));
      }

      return functionEnumStringList;
    }

    /// <summary>
    /// Same texts as the trigger mode list, but the values are MethodTriggerModeEnum, the type read
    /// from ChangeTriggerMode timetable entries in DoPlausibilityCheckTimeBasedFractioning.
    /// </summary>
    public static List<EnumerationValue> GetMethodTriggerModeEnumStringList()
    {
      return new List<EnumerationValue>()
      {
       new EnumerationValue(FractionCollectorMethodResources.Enum_MethodTriggerModeEnum_Off, MethodTriggerModeEnum.Off),        
       new EnumerationValue(FractionCollectorMethodResources.Enum_MethodTriggerModeEnum_Peak_Based, MethodTriggerModeEnum.Peak_Based),
       new EnumerationValue(FractionCollectorMethodResources.Enum_MethodTriggerModeEnum_Number_Of_Fractions, MethodTriggerModeEnum.Time_Based_Number_Of_Fractions),
       new EnumerationValue(FractionCollectorMethodResources.Enum_MethodTriggerModeEnum_Timeslices, MethodTriggerModeEnum.Time_Based_Timeslices),
      };
    }

    /// <summary>
    /// Two choices, pairing FractionCollectorFillVolumeEnum values with resource text, built fresh
    /// on each call.
    /// </summary>
    public static List<EnumerationValue> GetFillVolumeEnumStringList()
    {
      return new List<EnumerationValue>()
      {
       new EnumerationValue(FractionCollectorMethodResources.Enum_FillVolumeEnum_AsConfigured, FractionCollectorFillVolumeEnum.AsConfigured),        
       new EnumerationValue(FractionCollectorMethodResources.Enum_FillVolumeEnum_VolumeSet, FractionCollectorFillVolumeEnum.VolumeSet),
      };
    }


    /// <summary>
    /// Choices for the not-ready temperature behaviour, built fresh on each call.
    /// </summary>
    public static List<EnumerationValue> GetControlNotReadyTemperatureModeEnumStringList()
    {
      return new List<EnumerationValue>()
      {
       new EnumerationValue(FractionCollectorMethodResources.String_NotReadyMode_EnableAnalysisWithAnyTemperature, NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature),        
       new EnumerationValue(FractionCollectorMethodResources.String_NotReadyMode_EnableAnalysisWithinTemperatureRange, NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange),
      };
    }


    /// <summary>
    /// Choices for whether temperature is left alone or set to a value.
    /// </summary>
    public static List<EnumerationValue> GetSetTemperatureModeEnumStringList()
    {
      return new List<EnumerationValue>()
      {
       new EnumerationValue(FractionCollectorMethodResources.Enum_SetTemperature_NotControlled, SetTemperatureModeEnum.NotControlled),        
       new EnumerationValue(FractionCollectorMethodResources.Enum_SetTemperature_Set, SetTemperatureModeEnum.Set),
      };
    }

    /// <summary>
    /// The And/Or choices for combining several peak detectors, matching the two values
    /// MapPeakDetectorMode accepts.
    /// </summary>
    public static List<EnumerationValue> GetPeakDetectorModeEnumStringList()
    {
      return new List<EnumerationValue>()
      {
       new EnumerationValue(FractionCollectorMethodResources.Enum_PeakDetectorModeEnum_And, PeakDetectorModeEnum.And),        
       new EnumerationValue(FractionCollectorMethodResources.Enum_PeakDetectorModeEnum_Or, PeakDetectorModeEnum.Or),
      };
    }

    /// <summary>
    /// Four detection modes per detector; CheckDetectors treats a detector in mode Off differently
    /// when choosing a resolution.
    /// </summary>
    public static List<EnumerationValue> GetPeakDetectionModeEnumStringList()
    {
      return new List<EnumerationValue>()
      {
       new EnumerationValue(FractionCollectorMethodResources.Enum_PeakDetectionModeEnum_Off, PeakDetectionModeEnum.Off),        
       new EnumerationValue(FractionCollectorMethodResources.Enum_PeakDetectionModeEnum_Slope, PeakDetectionModeEnum.Slope),
       new EnumerationValue(FractionCollectorMethodResources.Enum_PeakDetectionModeEnum_Threshold, PeakDetectionModeEnum.Threshold),
       new EnumerationValue(FractionCollectorMethodResources.Enum_PeakDetectionModeEnum_Threshold_And_Slope, PeakDetectionModeEnum.Threshold_And_Slope),     
      };
    }
    #endregion Static public data members


    #region creation and initialization
    /// <summary>
    /// Additional initialization of backing fields to fulfill internal invariants.
    /// </summary>
    private void Init()
    {
      // Each Update call casts Configuration to FractionCollectorConfig, so a configuration of any
      // other type throws InvalidCastException here during construction.
      UpdateContactControlAdjustmentSpecified();
      UpdateUseMassBasedFractionCollectionSpecified();
      UpdateRinseNeedleAtStartOfCollectionSpecified();
      UpdateRinseNeedleBetweenCollectionSpecified();
      UpdateRecoveryOnTheTrackSpecified();
    }

    /// <summary>
    /// Builds a single data set of the given type; the nested objects must exist before Init, which
    /// only touches the Specified flags.
    /// </summary>
    internal FractionCollectorMethod(IMethodConfiguration configuration, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type) :
       base(configuration, type)
    {
      // Nested objects get this method as parent and the same data type, so they sit in the same
      // data set as this object.
      m_fractionTriggerModeField = new FractionTriggerModeType(this, type);
      m_fillVolumeField = new FillVolumeType(this, type);
      m_peakDetectorsField = new FractionCollectorMethodPeakDetectors(this, type);
      
      RegisterNestedObject(m_fractionTriggerModeField);
      RegisterNestedObject(m_fillVolumeField);
      RegisterNestedObject(m_peakDetectorsField);
      
      Init();
    }

    /// <summary>
    /// Builds a limits-aware object: each nested object is made from the matching nested objects of
    /// lower, upper, full default and default data, so all four must be non-null
    /// FractionCollectorMethod instances.
    /// </summary>
    internal FractionCollectorMethod(IMethodConfiguration configuration, FractionCollectorMethod lower,
                                      FractionCollectorMethod upper, FractionCollectorMethod fullDefault, FractionCollectorMethod defaultData)
        : base(configuration, lower, upper, fullDefault, defaultData)
    {
      m_fractionTriggerModeField = new FractionTriggerModeType(this, lower.FractionTriggerMode, upper.FractionTriggerMode, fullDefault.FractionTriggerMode, defaultData.FractionTriggerMode);
      m_fillVolumeField = new FillVolumeType(this, lower.FillVolume, upper.FillVolume, fullDefault.FillVolume, defaultData.FillVolume);
      m_peakDetectorsField = new FractionCollectorMethodPeakDetectors(this, lower.PeakDetectors, upper.PeakDetectors, fullDefault.PeakDetectors, defaultData.PeakDetectors);
      
      RegisterNestedObject(m_fractionTriggerModeField);
      RegisterNestedObject(m_fillVolumeField);
      RegisterNestedObject(m_peakDetectorsField);

      Init();
    }

    #endregion creation and initialization

    #region mapping to/from serialized objects

    /// <summary>
    /// Serializer-to-object mapping; both PeakDetectorModeEnum types have to keep the same two
    /// members, since any other value throws.
    /// </summary>
    private static PeakDetectorModeEnum MapPeakDetectorMode(Serializer.PeakDetectorModeEnum src)
    {
      switch (src)
      {
        case Serializer.PeakDetectorModeEnum.And:
          return PeakDetectorModeEnum.And;
        case Serializer.PeakDetectorModeEnum.Or:
          return PeakDetectorModeEnum.Or;
        default:
          // should not happen
          throw new System.Exception("invalid PeakDetectorModeEnum");
      }
    }

    /// <summary>
    /// Object-to-serializer mapping used by OnCopyToSerializer; it throws on any value other than
    /// And or Or, so writing such a value stops serialization.
    /// </summary>
    private static Serializer.PeakDetectorModeEnum MapPeakDetectorMode(PeakDetectorModeEnum src)
    {
      switch (src)
      {
        case PeakDetectorModeEnum.And:
          return Serializer.PeakDetectorModeEnum.And;
        case PeakDetectorModeEnum.Or:
          return Serializer.PeakDetectorModeEnum.Or;
        default:
          // should not happen
          throw new System.Exception("invalid PeakDetectorModeEnum");
      }
    }

    #endregion mapping to/from serialized objects


    #region update configuration dependency

    /// <summary>
    /// Called from OnConfigChange; it has no steps, so a configuration change only recomputes the
    /// Specified flags.
    /// </summary>
    void UpdateConfigBackingFields()
    {
    }

    /// <summary>
    /// Only the Specified flags are recomputed here; the Valid flags and stored values are left
    /// alone until OnAdaptToConfig runs. Each setter raises PropertyChanged only when the flag
    /// flips.
    /// </summary>
    protected override void OnConfigChange()
    {
      base.OnConfigChange();

      UpdateConfigBackingFields();

      UpdateContactControlAdjustmentSpecified();
      UpdateUseMassBasedFractionCollectionSpecified();
      UpdateRinseNeedleAtStartOfCollectionSpecified();
      UpdateRinseNeedleBetweenCollectionSpecified();
      UpdateRecoveryOnTheTrackSpecified();
    }

    #endregion update configuration dependency

    #region properties

    /// <summary>
    /// Stored value; it is kept even when the Valid flag is cleared, so it comes back if the
    /// parameter becomes valid again through copying or deserializing.
    /// </summary>
    private double m_contactControlAdjustmentField;
    /// <summary>
    /// True when the method holds a value for this parameter. It is set by deserializing, copying
    /// and adapting, and checked against ContactControlAdjustmentSpecified in
    /// OnIsConsistentWithConfig.
    /// </summary>
    private bool m_contactControlAdjustmentValid;
    /// <summary>
    /// ContactControlAdjustment
    /// </summary>
    public double ContactControlAdjustment
    {
      get { return m_contactControlAdjustmentField; }

      set
      {
        // Plain double comparison, so setting the same number raises no event, while a NaN value
        // differs from itself and raises PropertyChanged on every set.
        if (m_contactControlAdjustmentField != value)
        {
          m_contactControlAdjustmentField = value;
          OnPropertyChanged("ContactControlAdjustment");
        }
      }
    }
    private void UpdateContactControlAdjustmentSpecified()
    {
      // Contact control adjustment applies only when the device supports micro scale, the same
      // rule that adds the timetable function in GetFunctionEnumStringList.
      ContactControlAdjustmentSpecified = ((FractionCollectorConfig)(Configuration)).DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported;
    }
    private bool m_contactControlAdjustmentSpecified;
    /// <summary>
    /// ContactControlAdjustment
    /// </summary>
    public bool ContactControlAdjustmentSpecified
    {
      get { return m_contactControlAdjustmentSpecified; }
      // Private so that only the Update method, driven by the configuration, can change it.
      private set
      {
        if (m_contactControlAdjustmentSpecified != value)
        {
          m_contactControlAdjustmentSpecified = value;
          OnPropertyChanged("ContactControlAdjustmentSpecified");
        }
      }
    }


    private FractionTriggerModeType m_fractionTriggerModeField;
    /// <summary>
    /// Read-only reference; the nested object is created once in the constructor and changed only
    /// through its own members.
    /// </summary>
    public FractionTriggerModeType FractionTriggerMode { get { return m_fractionTriggerModeField; } }

    /// <summary>
    /// Explicit interface implementation that hands out the same nested object under its interface
    /// type.
    /// </summary>
    IFractionTriggerMode IFractionCollectorMethod.FractionTriggerMode { get { return FractionTriggerMode; } }

    private PeakDetectorModeEnum m_peakDetectorModeField;
    public PeakDetectorModeEnum PeakDetectorMode
    {
      get { return m_peakDetectorModeField; }
      set
      {
        if (m_peakDetectorModeField != value)
        {
          m_peakDetectorModeField = value;
          OnPropertyChanged("PeakDetectorMode");
        }
      }
    }

    private FillVolumeType m_fillVolumeField;
    public FillVolumeType FillVolume { get { return m_fillVolumeField; } }

    IFillVolume IFractionCollectorMethod.FillVolume { get { return FillVolume; } }

    #region UseMassBasedFractionCollectionTriggerSourceID
    /// <summary>
    /// Returns a fixed source identifier; it is kept out of limit checks and reports and is never
    /// written by OnCopyToSerializer.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MassBasedFractionCollectionTriggerSourceID { get { return "UIB.Digital1.MSD"; } }
    #endregion UseMassBasedFractionCollectionTriggerSourceID

    #region UseMassBasedFractionCollection

    /// <summary>
    /// Value and Valid flag for mass-based collection, following the same Specified/Valid pattern
    /// as the other optional parameters.
    /// </summary>
    bool m_useMassBasedFractionCollectionField;
    bool m_useMassBasedFractionCollectionValid;
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public bool UseMassBasedFractionCollection
    {
      get { return m_useMassBasedFractionCollectionField; }
      set
      {
        if (m_useMassBasedFractionCollectionField != value)
        {
          m_useMassBasedFractionCollectionField = value;
          OnPropertyChanged("UseMassBasedFractionCollection");
        }
      }
    }

    private void UpdateUseMassBasedFractionCollectionSpecified()
    {
      // Mass-based collection is specified only when the configuration reports an MSD installed.
      UseMassBasedFractionCollectionSpecified = ((FractionCollectorConfig)(Configuration)).IsMSDInstalled;
    }
    private bool m_useMassBasedFractionCollectionSpecified;
    /// <summary>
    /// UseMassBasedFractionCollection
    /// </summary>
    public bool UseMassBasedFractionCollectionSpecified
    {
      get { return m_useMassBasedFractionCollectionSpecified; }
      private set
      {
        if (m_useMassBasedFractionCollectionSpecified != value)
        {
          m_useMassBasedFractionCollectionSpecified = value;
          OnPropertyChanged("UseMassBasedFractionCollectionSpecified");
        }
      }
    }

    #endregion UseMassBasedFractionCollection

    #region RinseNeedleAtStartOfCollection

    /// <summary>
    /// Value and Valid flag for rinsing at collection start.
    /// </summary>
    bool m_rinseNeedleAtStartOfCollectionField;
    bool m_rinseNeedleAtStartOfCollectionValid;
    public bool RinseNeedleAtStartOfCollection
    {
      get { return m_rinseNeedleAtStartOfCollectionField; }
      set
      {
        if (m_rinseNeedleAtStartOfCollectionField != value)
        {
          m_rinseNeedleAtStartOfCollectionField = value;
          OnPropertyChanged("RinseNeedleAtStartOfCollection");
        }
      }
    }

    private void UpdateRinseNeedleAtStartOfCollectionSpecified()
    {
      // Both rinse options follow analytical scale support, so they appear or disappear together
      // when the configuration changes.
      RinseNeedleAtStartOfCollectionSpecified = ((FractionCollectorConfig)(Configuration)).DeviceCapability.SupportedFractionCollectorCapabilities.IsAnalyticalScaleSupported;
    }
    private bool m_rinseNeedleAtStartOfCollectionSpecified;
    /// <summary>
    /// RinseNeedleAtStartOfCollection
    /// </summary>
    public bool RinseNeedleAtStartOfCollectionSpecified
    {
      get { return m_rinseNeedleAtStartOfCollectionSpecified; }
      private set
      {
        if (m_rinseNeedleAtStartOfCollectionSpecified != value)
        {
          m_rinseNeedleAtStartOfCollectionSpecified = value;
          OnPropertyChanged("RinseNeedleAtStartOfCollectionSpecified");
        }
      }
    }

    #endregion RinseNeedleAtStartOfCollection

    #region RinseNeedleBetweenCollection

    /// <summary>
    /// Value and Valid flag for rinsing between collections.
    /// </summary>
    bool m_rinseNeedleBetweenCollectionField;
    bool m_rinseNeedleBetweenCollectionValid;
    public bool RinseNeedleBetweenCollection
    {
      get { return m_rinseNeedleBetweenCollectionField; }
      set
      {
        if (m_rinseNeedleBetweenCollectionField != value)
        {
          m_rinseNeedleBetweenCollectionField = value;
          OnPropertyChanged("RinseNeedleBetweenCollection");
        }
      }
    }

    private void UpdateRinseNeedleBetweenCollectionSpecified()
    {
      // Same capability as RinseNeedleAtStartOfCollectionSpecified.
      RinseNeedleBetweenCollectionSpecified = ((FractionCollectorConfig)(Configuration)).DeviceCapability.SupportedFractionCollectorCapabilities.IsAnalyticalScaleSupported;
    }
    private bool m_rinseNeedleBetweenCollectionSpecified;
    /// <summary>
    /// RinseNeedleBetweenCollection
    /// </summary>
    public bool RinseNeedleBetweenCollectionSpecified
    {
      get { return m_rinseNeedleBetweenCollectionSpecified; }
      private set
      {
        if (m_rinseNeedleBetweenCollectionSpecified != value)
        {
          m_rinseNeedleBetweenCollectionSpecified = value;
          OnPropertyChanged("RinseNeedleBetweenCollectionSpecified");
        }
      }
    }

    #endregion RinseNeedleBetweenCollection

    #region RecoveryOnTheTrack
    /// <summary>
    /// Value and Valid flag for recovery on the track.
    /// </summary>
    bool m_recoveryOnTheTrackField;
    bool m_recoveryOnTheTrackValid;
    public bool RecoveryOnTheTrack
    {
      get { return m_recoveryOnTheTrackField; }
      set
      {
        if (m_recoveryOnTheTrackField != value)
        {
          m_recoveryOnTheTrackField = value;
          OnPropertyChanged("RecoveryOnTheTrack");
        }
      }
    }
    private void UpdateRecoveryOnTheTrackSpecified()
    {
      // Recovery on the track follows micro scale support, like ContactControlAdjustmentSpecified.
      RecoveryOnTheTrackSpecified = ((FractionCollectorConfig)(Configuration)).DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported;
    }
    private bool m_recoveryOnTheTrackSpecified;
    /// <summary>
    /// RecoveryOnTheTrack
    /// </summary>
    public bool RecoveryOnTheTrackSpecified
    {
      get { return m_recoveryOnTheTrackSpecified; }
      private set
      {
        if (m_recoveryOnTheTrackSpecified != value)
        {
          m_recoveryOnTheTrackSpecified = value;
          OnPropertyChanged("RecoveryOnTheTrackSpecified");
        }
      }
    }


    #endregion RecoveryOnTheTrack

    #region PeakDetector

    /// <summary>
    /// The detector list inside this object is rebuilt in configuration order by
    /// AdaptDetectorsToConfig and compared to the configuration by CheckDetectors.
    /// </summary>
    private FractionCollectorMethodPeakDetectors m_peakDetectorsField;
    public FractionCollectorMethodPeakDetectors PeakDetectors { get { return m_peakDetectorsField; } }

    IFractionCollectorMethodPeakDetectors IFractionCollectorMethod.PeakDetectors { get { return PeakDetectors; } }

    #endregion PeakDetector

    #region ContactControlAdjustment
    /// <summary>
    /// Display settings for ContactControlAdjustment: they are copied in OnCopyFrom but not written
    /// in OnCopyToSerializer, and are excluded from limit checks and reports.
    /// </summary>
    private string m_contactControlAdjustment_UnitField;
    private string m_contactControlAdjustment_FormatStringField;
    private string m_contactControlAdjustment_InputMaskField;

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string ContactControlAdjustment_Unit
    {
      get { return this.m_contactControlAdjustment_UnitField; }
      set
      {
        if (this.m_contactControlAdjustment_UnitField != value)
        {
          this.m_contactControlAdjustment_UnitField = value;
          OnPropertyChanged("ContactControlAdjustment_Unit");
        }
      }
    }
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string ContactControlAdjustment_FormatString
    {
      get { return this.m_contactControlAdjustment_FormatStringField; }
      set
      {
        if (this.m_contactControlAdjustment_FormatStringField != value)
        {
          this.m_contactControlAdjustment_FormatStringField = value;
          OnPropertyChanged("ContactControlAdjustment_FormatString");
        }
      }
    }
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string ContactControlAdjustment_InputMask
    {
      get { return this.m_contactControlAdjustment_InputMaskField; }
      set
      {
        if (this.m_contactControlAdjustment_InputMaskField != value)
        {
          this.m_contactControlAdjustment_InputMaskField = value;
          OnPropertyChanged("ContactControlAdjustment_InputMask");
        }
      }
    }
    #endregion ContactControlAdjustment

    #endregion properties


    #region consistency check

    /// <summary>
    /// Starts from the base result and, for each optional parameter, passes its Specified and Valid
    /// flags to CheckIfMissing and CheckIfUnnecessary, which append to inconsistencies and update
    /// result by reference. The order of calls sets the order of the entries.
    /// </summary>
    protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
    {
      ResolutionEnum result = base.OnIsConsistentWithConfig(inconsistencies);

      CheckIfMissing("ContactControlAdjustment",
        FractionCollectorMethodResources.Property_ContactControlAdjustment, ContactControlAdjustmentSpecified,
        m_contactControlAdjustmentValid, inconsistencies, ref result, ResolutionEnum.FixItByRemoving);
      CheckIfUnnecessary("ContactControlAdjustment",
        FractionCollectorMethodResources.Property_ContactControlAdjustment, ContactControlAdjustmentSpecified,
        m_contactControlAdjustmentValid, inconsistencies, ref result, ResolutionEnum.FixItByRemoving);

      CheckIfMissing("RinseNeedleAtStartOfCollection",
        FractionCollectorMethodResources.Property_RinseNeedleAtStartOfCollection, RinseNeedleAtStartOfCollectionSpecified,
        m_rinseNeedleAtStartOfCollectionValid, inconsistencies, ref result, ResolutionEnum.FixItByRemoving);
      // For the unnecessary case the proposed resolution depends on the stored value: if
      // RinseNeedleAtStartOfCollection is true on a device without analytical scale support,
      // FixItByDownload is passed, and if false, FixItByRemoving.
      CheckIfUnnecessary("RinseNeedleAtStartOfCollection",
        FractionCollectorMethodResources.Property_RinseNeedleAtStartOfCollection, RinseNeedleAtStartOfCollectionSpecified,
        m_rinseNeedleAtStartOfCollectionValid, inconsistencies, ref result, RinseNeedleAtStartOfCollection ? ResolutionEnum.FixItByDownload : ResolutionEnum.FixItByRemoving);

      CheckIfMissing("RinseNeedleBetweenCollection",
        FractionCollectorMethodResources.Property_RinseNeedleBetweenCollection, RinseNeedleBetweenCollectionSpecified,
        m_rinseNeedleBetweenCollectionValid, inconsistencies, ref result, ResolutionEnum.FixItByRemoving);
      CheckIfUnnecessary("RinseNeedleBetweenCollection",
        FractionCollectorMethodResources.Property_RinseNeedleBetweenCollection, RinseNeedleBetweenCollectionSpecified,
        m_rinseNeedleBetweenCollectionValid, inconsistencies, ref result, RinseNeedleBetweenCollection ? ResolutionEnum.FixItByDownload : ResolutionEnum.FixItByRemoving);

      CheckIfMissing("RecoveryOnTheTrack",
        FractionCollectorMethodResources.Property_RecoveryOnTheTrack, RecoveryOnTheTrackSpecified,
        m_recoveryOnTheTrackValid, inconsistencies, ref result, ResolutionEnum.FixItByRemoving);
      CheckIfUnnecessary("RecoveryOnTheTrack",
        FractionCollectorMethodResources.Property_RecoveryOnTheTrack, RecoveryOnTheTrackSpecified,
        m_recoveryOnTheTrackValid, inconsistencies, ref result, RecoveryOnTheTrack ? ResolutionEnum.FixItByDownload : ResolutionEnum.FixItByRemoving);

      // Detectors are checked between recovery on the track and mass-based collection, matching
      // the order OnAdaptToConfig uses.
      CheckDetectors(ref result, inconsistencies);

      CheckIfMissing("UseMassBasedFractionCollection",
        FractionCollectorMethodResources.Property_UseMassBasedFractionCollection, UseMassBasedFractionCollectionSpecified,
        m_useMassBasedFractionCollectionValid, inconsistencies, ref result, ResolutionEnum.FixItByRemoving);
      CheckIfUnnecessary("UseMassBasedFractionCollection",
        FractionCollectorMethodResources.Property_UseMassBasedFractionCollection, UseMassBasedFractionCollectionSpecified,
        m_useMassBasedFractionCollectionValid, inconsistencies, ref result, UseMassBasedFractionCollection ? ResolutionEnum.FixItByDownload : ResolutionEnum.FixItByRemoving);

      return result;
    }

    /// <summary>
    /// Adapt the detectors in the method to the detectors in the configuration.
    /// </summary>
    private void AdaptDetectorsToConfig()
    {
      // The cast requires the configuration to implement IFractionCollectorConfiguration.
      IFractionCollectorConfiguration config = (IFractionCollectorConfiguration)this.Configuration;
      // Normal data keeps the method's existing detector settings and moves them to the
      // configuration's order. Infrastructure data, in the else branch, is rebuilt from one sample
      // detector.
      if (!ContainsInfrastructureData)
      {
        // create a map from the detector ID to the index within the configuration detector list
        Dictionary<string, int> detectorToConfigIndexMap = new Dictionary<string, int>();
        List<PeakDetectorMethodType> lst = new List<PeakDetectorMethodType>();
        List<PeakDetectorType> lstc = new List<PeakDetectorType>();
        int i = 0;
        foreach (PeakDetectorType detectorType in config.PeakDetectors)
        {
          // Key is the detector type text followed by the ordinal, e.g. type text "Uv" with
          // ordinal 2 gives "Uv2". Dictionary.Add throws ArgumentException if the configuration
          // lists the same type and ordinal twice.
          detectorToConfigIndexMap.Add(detectorType.DetectorType.ToString() + detectorType.DetectorOrdinal.ToString(), i++);
          // One placeholder slot per configured detector, so lst ends with exactly as many entries
          // as the configuration.
          lst.Add(null); // null element
          lstc.Add(detectorType);
        }

        // make copy of current configuration so that all informations for detectors can be preserved
        List<PeakDetectorMethodType> oldDetectors = new List<PeakDetectorMethodType>();
        foreach (PeakDetectorMethodType detectorType in PeakDetectors.PeakDetector)
        {
          oldDetectors.Add(detectorType);
          // The indexer throws KeyNotFoundException for a detector the configuration does not
          // list. The catch swallows it, so that detector is left out of the rebuilt list. If two
          // method detectors share a key, the later one takes the slot.
          try
          {
            // insert the detector in the right order
            i = detectorToConfigIndexMap[detectorType.DetectorType.ToString() + detectorType.DetectorOrdinal.ToString()];

            lst[i] = detectorType;
          }
          catch (Exception)
          {
            // not able to determine the module family (e.g. unknown module)
          }
        }

        // Clearing is safe here because lst still holds references to the kept detectors.
        PeakDetectors.PeakDetector.Clear();

        // Example: configuration [A1, B1] and method [B1, C1] give lst [null, B1]. C1 is dropped,
        // slot 0 gets a new detector built without a template, and the list becomes [new A1 slot,
        // B1].
        for (i = 0; i < lst.Count; i++)
        {
          if (lst[i] == null)
            lst[i] = PeakDetectors.CreateNewPeakDetector(null, i);
          PeakDetectors.PeakDetector.Add(lst[i]);
        }
      }
      else
      {
        // The first detector serves as the template, so this branch expects at least one detector
        // in the list.
        PeakDetectorMethodType detectorSample = PeakDetectors.PeakDetector[0];
        PeakDetectors.PeakDetector.Clear();
        foreach (PeakDetectorType detectorType in config.PeakDetectors)
        {
          // The same sample object is given each configured type and ordinal in turn before
          // CreateNewPeakDetector is called, with the current list count as the index.
          detectorSample.DetectorType = detectorType.DetectorType;
          detectorSample.DetectorOrdinal = detectorType.DetectorOrdinal;
          PeakDetectors.PeakDetector.Add(PeakDetectors.CreateNewPeakDetector(detectorSample, PeakDetectors.PeakDetector.Count));
        }
      }
    }

    /// <summary>
    /// Works on copies of both lists so that PeakDetectors and the configuration are never changed;
    /// nulling an entry only marks it as matched.
    /// </summary>
    private void CheckDetectors(ref ResolutionEnum result, IList<BOValidationError> inconsistencies)
    {
      IFractionCollectorConfiguration config = (IFractionCollectorConfiguration)this.Configuration;


      // copy list
      List<PeakDetectorMethodType> lm = new List<PeakDetectorMethodType>();
      foreach (PeakDetectorMethodType m in PeakDetectors.PeakDetector)
      {
        lm.Add(m);
      }


      // copy list
      List<PeakDetectorType> lc = new List<PeakDetectorType>();
      foreach (PeakDetectorType c in config.PeakDetectors)
      {
        lc.Add(c);
      }

      // remove equal elements form both lists
      for (int i = 0; i < lm.Count; i++)
      {
        // The inner condition checks lm[i] again because a match inside the loop nulls it, so one
        // method detector pairs with at most one configured detector.
        if (lm[i] != null)
        {
          for (int j = 0; j < lc.Count; j++)
          {
            if (lm[i] != null && lc[j] != null && lm[i].DetectorType == lc[j].DetectorType && lm[i].DetectorOrdinal == lc[j].DetectorOrdinal)
            {
              lm[i] = null;
              lc[j] = null;

              // if list ordering is different, a fix is needed
              if (i != j && result < ResolutionEnum.FixItByRemoving)
              {
                result = ResolutionEnum.FixItByRemoving;
              }

            }
          }

        }
      }

      // Detectors left over exist only in the method. The proposed resolution is FixItByRemoving
      // when the detector's mode is Off or the trigger mode is Time_Based_Timeslices, otherwise
      // FixItManually.
      for (int i = 0; i < lm.Count; i++)
      {
        if (lm[i] != null)
        {
          // With a null inconsistencies list no check is called, so result then only reflects the
          // order comparison above.
          if (inconsistencies != null)
            CheckIfUnnecessary("PeakDetectors", lm[i].DetectorType.ToString(), false, true,
              inconsistencies, ref result, ((lm[i].Mode == PeakDetectionModeEnum.Off) || (this.FractionTriggerMode.Mode == FractionCollectorTriggerModeEnum.Time_Based_Timeslices)) ? ResolutionEnum.FixItByRemoving : ResolutionEnum.FixItManually);
          lm[i] = null;
        }
      }
      // Detectors left over exist only in the configuration; they are reported by
      // ModuleDescription with FixItByRemoving.
      for (int i = 0; i < lc.Count; i++)
      {
        if (lc[i] != null)
        {
          if (inconsistencies != null)
            CheckIfMissing("PeakDetectors", lc[i].ModuleDescription, true, false,
              inconsistencies, ref result, ResolutionEnum.FixItByRemoving);
          lc[i] = null;
        }
      }
    }
    /// <summary>
    /// Returns the first five characters of the ID, e.g. "ABCDEFG" gives "ABCDE"; IDs shorter than
    /// five characters are returned unchanged.
    /// </summary>
    private string GetDetectorFamily(string detectorModuleId)
    {
      string family = detectorModuleId;
      // NOTE: This is dependent on the structure of model numbers.
      //       It is a matter of taste if this should change or not.
      if (detectorModuleId.Length >= 5)
        family = detectorModuleId.Substring(0, 5);
      return family;
    }

    /// <summary>
    /// For each optional parameter: if it is specified but has no valid value, the full-default
    /// value is loaded and marked valid. If it is valid but no longer specified, only the flag is
    /// cleared and the stored value stays. Detectors are adapted in the same position as in
    /// OnIsConsistentWithConfig.
    /// </summary>
    protected override void OnAdaptToConfig()
    {
      base.OnAdaptToConfig();

      // ########### ContactControlAdjustment ########
      if (ContactControlAdjustmentSpecified && !m_contactControlAdjustmentValid)
      {
        // FullDefault must be a FractionCollectorMethod, otherwise this cast throws
        // InvalidCastException.
        this.ContactControlAdjustment = ((FractionCollectorMethod)FullDefault).ContactControlAdjustment;
        m_contactControlAdjustmentValid = true;
      }
      else if (!ContactControlAdjustmentSpecified && m_contactControlAdjustmentValid)
      {
        m_contactControlAdjustmentValid = false;
      }

      // ########### RinseNeedleAtStartOfCollection ########
      if (RinseNeedleAtStartOfCollectionSpecified && !m_rinseNeedleAtStartOfCollectionValid)
      {
        this.RinseNeedleAtStartOfCollection = ((FractionCollectorMethod)FullDefault).RinseNeedleAtStartOfCollection;
        m_rinseNeedleAtStartOfCollectionValid = true;
      }
      else if (!RinseNeedleAtStartOfCollectionSpecified && m_rinseNeedleAtStartOfCollectionValid)
      {
        m_rinseNeedleAtStartOfCollectionValid = false;
      }

      // ########### RinseNeedleBetweenCollection ########
      if (RinseNeedleBetweenCollectionSpecified && !m_rinseNeedleBetweenCollectionValid)
      {
        this.RinseNeedleBetweenCollection = ((FractionCollectorMethod)FullDefault).RinseNeedleBetweenCollection;
        m_rinseNeedleBetweenCollectionValid = true;
      }
      else if (!RinseNeedleBetweenCollectionSpecified && m_rinseNeedleBetweenCollectionValid)
      {
        m_rinseNeedleBetweenCollectionValid = false;
      }

      // ########### RecoveryOnTheTrack ########
      if (RecoveryOnTheTrackSpecified && !m_recoveryOnTheTrackValid)
      {
        this.RecoveryOnTheTrack = ((FractionCollectorMethod)FullDefault).RecoveryOnTheTrack;
        m_recoveryOnTheTrackValid = true;
      }
      else if (!RecoveryOnTheTrackSpecified && m_recoveryOnTheTrackValid)
      {
        m_recoveryOnTheTrackValid = false;
      }

      AdaptDetectorsToConfig();

      // ########### UseMassBasedFractionCollection ########
      if (UseMassBasedFractionCollectionSpecified && !m_useMassBasedFractionCollectionValid)
      {
        this.UseMassBasedFractionCollection = ((FractionCollectorMethod)FullDefault).UseMassBasedFractionCollection;
        m_useMassBasedFractionCollectionValid = true;
      }
      else if (!UseMassBasedFractionCollectionSpecified && m_useMassBasedFractionCollectionValid)
      {
        m_useMassBasedFractionCollectionValid = false;
      }
    }

    #endregion consistency check

    #region serialization functionality

    /// <summary>
    /// Supplies the serializer type the base class fills through OnCopyToSerializer.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new Serializer.FractionCollectorMethod();
    }

    /// <summary>
    /// Values go through the property setters, so listeners get PropertyChanged events. The Valid
    /// flags are then copied straight into the fields. The Specified flags are not copied because
    /// they come from this object's own configuration.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      FractionCollectorMethod srcSame = (FractionCollectorMethod)src;

      UseMassBasedFractionCollection = srcSame.UseMassBasedFractionCollection;
      RinseNeedleAtStartOfCollection = srcSame.RinseNeedleAtStartOfCollection;
      RinseNeedleBetweenCollection = srcSame.RinseNeedleBetweenCollection;
      PeakDetectorMode = srcSame.PeakDetectorMode;
      RecoveryOnTheTrack = srcSame.RecoveryOnTheTrack;
      ContactControlAdjustment = srcSame.ContactControlAdjustment;

      FractionTriggerMode.CopyFrom(srcSame.FractionTriggerMode);
      FillVolume.CopyFrom(srcSame.FillVolume);
      PeakDetectors.CopyFrom(srcSame.PeakDetectors);

      m_contactControlAdjustmentValid = srcSame.m_contactControlAdjustmentValid;
      m_useMassBasedFractionCollectionValid = srcSame.m_useMassBasedFractionCollectionValid;
      m_rinseNeedleAtStartOfCollectionValid = srcSame.m_rinseNeedleAtStartOfCollectionValid;
      m_rinseNeedleBetweenCollectionValid = srcSame.m_rinseNeedleBetweenCollectionValid;
      m_recoveryOnTheTrackValid = srcSame.m_recoveryOnTheTrackValid;

      ContactControlAdjustment_Unit = srcSame.ContactControlAdjustment_Unit;
      ContactControlAdjustment_FormatString = srcSame.ContactControlAdjustment_FormatString;
      ContactControlAdjustment_InputMask = srcSame.ContactControlAdjustment_InputMask;
    }

    /// <summary>
    /// PeakDetectorMode throws if the serialized value is neither And nor Or. The Valid flags come
    /// straight from the serializer's Specified bits before any value is read.
    /// </summary>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Serializer.FractionCollectorMethod ser = (Serializer.FractionCollectorMethod)serObj;

      PeakDetectorMode = FromSerEnum<PeakDetectorModeEnum>(MapPeakDetectorMode(ser.PeakDetectorMode));

      FractionTriggerMode.FromSerializer(ser.FractionTriggerMode);
      FillVolume.FromSerializer(ser.FillVolume);
      FromSerObject(PeakDetectors, ser.PeakDetectors);

      m_contactControlAdjustmentValid = ser.ContactControlAdjustmentSpecified;
      m_useMassBasedFractionCollectionValid = ser.UseMassBasedFractionCollectionSpecified;
      m_rinseNeedleAtStartOfCollectionValid = ser.RinseNeedleAtStartOfCollectionSpecified;
      m_rinseNeedleBetweenCollectionValid = ser.RinseNeedleBetweenCollectionSpecified;
      m_recoveryOnTheTrackValid = ser.RecoveryOnTheTrackSpecified;

      // In this branch a value is read only when the current configuration specifies the
      // parameter; the others keep their current values.
      if (ContainsInfrastructureData)
      {
        // ContainsInfrastructureData means, serialized data does not contain valid data (e.g. user selected incompatible file
        // or serialized data causes issues during deserialization so that the values have been reset
        if (this.RecoveryOnTheTrackSpecified)
          RecoveryOnTheTrack = FromSerBool(ser.RecoveryOnTheTrack, ser.RecoveryOnTheTrackSpecified);

        if (this.ContactControlAdjustmentSpecified)
          ContactControlAdjustment = FromSerDouble(ser.ContactControlAdjustment, ser.ContactControlAdjustmentSpecified);

        if (this.UseMassBasedFractionCollectionSpecified)
          UseMassBasedFractionCollection = FromSerBool(ser.UseMassBasedFractionCollection, ser.UseMassBasedFractionCollectionSpecified);

        if (this.RinseNeedleAtStartOfCollectionSpecified)
          RinseNeedleAtStartOfCollection = FromSerBool(ser.RinseNeedleAtStartOfCollection, ser.RinseNeedleAtStartOfCollectionSpecified);

        if (this.RinseNeedleBetweenCollectionSpecified)
          RinseNeedleBetweenCollection = FromSerBool(ser.RinseNeedleBetweenCollection, ser.RinseNeedleBetweenCollectionSpecified);
      }
      else
      {
        // first, non-optional data without specified flag
        RecoveryOnTheTrack = FromSerBool(ser.RecoveryOnTheTrack, ser.RecoveryOnTheTrackSpecified, ((FractionCollectorMethod)FullDefault).RecoveryOnTheTrack, m_recoveryOnTheTrackValid);

        ContactControlAdjustment = FromSerDouble(ser.ContactControlAdjustment, ser.ContactControlAdjustmentSpecified, ((FractionCollectorMethod)FullDefault).ContactControlAdjustment, m_contactControlAdjustmentValid);

        UseMassBasedFractionCollection = FromSerBool(ser.UseMassBasedFractionCollection, ser.UseMassBasedFractionCollectionSpecified, ((FractionCollectorMethod)FullDefault).UseMassBasedFractionCollection, m_useMassBasedFractionCollectionValid);

        RinseNeedleAtStartOfCollection = FromSerBool(ser.RinseNeedleAtStartOfCollection, ser.RinseNeedleAtStartOfCollectionSpecified, ((FractionCollectorMethod)FullDefault).RinseNeedleAtStartOfCollection, m_rinseNeedleAtStartOfCollectionValid);

        RinseNeedleBetweenCollection = FromSerBool(ser.RinseNeedleBetweenCollection, ser.RinseNeedleBetweenCollectionSpecified, ((FractionCollectorMethod)FullDefault).RinseNeedleBetweenCollection, m_rinseNeedleBetweenCollectionValid);
      }

    }

    /// <summary>
    /// Each Specified bit written comes from the configuration-based Specified property, not from
    /// the Valid flag. So a held value the configuration no longer supports is written as not
    /// specified.
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Serializer.FractionCollectorMethod ser = (Serializer.FractionCollectorMethod)serObj;

      ser.UseMassBasedFractionCollection = UseMassBasedFractionCollection;
      ser.UseMassBasedFractionCollectionSpecified = UseMassBasedFractionCollectionSpecified;

      ser.RinseNeedleAtStartOfCollection = RinseNeedleAtStartOfCollection;
      ser.RinseNeedleAtStartOfCollectionSpecified = RinseNeedleAtStartOfCollectionSpecified;

      ser.RinseNeedleBetweenCollection = RinseNeedleBetweenCollection;
      ser.RinseNeedleBetweenCollectionSpecified = RinseNeedleBetweenCollectionSpecified;

      ser.RecoveryOnTheTrack = RecoveryOnTheTrack;
      ser.RecoveryOnTheTrackSpecified = RecoveryOnTheTrackSpecified;

      ser.ContactControlAdjustment = ContactControlAdjustment;
      ser.ContactControlAdjustmentSpecified = ContactControlAdjustmentSpecified;

      // Throws for any mode other than And or Or, which stops serialization.
      ser.PeakDetectorMode = MapPeakDetectorMode(PeakDetectorMode);

      // Nested objects are converted through ToSerObject to their matching serializer types.
      ser.FractionTriggerMode = ToSerObject<Serializer.FractionTriggerModeType>(FractionTriggerMode);
      ser.FillVolume = ToSerObject<Serializer.FillVolumeType>(FillVolume);
      ser.PeakDetectors = ToSerObject<Serializer.FractionCollectorMethodPeakDetectors>(PeakDetectors);
    }

    /// <summary>
    /// Create a time table. This function is virtual and gets overwritten in derived classes
    /// to create a time table of exactly the type of that derived class.
    /// </summary>
    /// <param name="type">type</param>
    /// <returns></returns>
    protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type)
    {
      // root must be a FractionCollectorMethod, otherwise the cast throws InvalidCastException.
      return new FractionCollectorTimetable((FractionCollectorMethod)root, type);
    }
    /// <summary>
    /// Create a data object with upper and lower limits from two given objects and return it.
    /// This function is virtual and gets overwritten in derived classes
    /// to create a data object of exactly the type of that derived class.
    /// </summary>
    /// <param name="lower">the object with lower values</param>
    /// <param name="upper">the object with upper values</param>
    /// <returns>New object with lower and upper limit data from the lower and upper parameters</returns>
    protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower,
      MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
    {
      // All four timetables must be FractionCollectorTimetable instances for these casts to
      // succeed.
      return new FractionCollectorTimetable((FractionCollectorMethod)root,
        (FractionCollectorTimetable)lower, (FractionCollectorTimetable)upper, (FractionCollectorTimetable)fullDefault, (FractionCollectorTimetable)defaultData);
    }

    #endregion serialization functionality

    #region stoptime dependency on time based timed fractioning

    /// <summary>
    /// Nothing is checked when a stop time is set. Otherwise the last trigger mode in effect is
    /// found: the parameter counts only if it is number-of-fractions, and each timetable
    /// ChangeTriggerMode, taken in time order, replaces it. If that final mode is
    /// number-of-fractions, errors are added.
    /// </summary>
    public void DoPlausibilityCheckTimeBasedFractioning(List<BOValidationError> errors)
    {
      if (base.StopTime.StopTimeMode == StopTimeModeEnum.StopTime_Set)
        return;

      MethodTriggerModeEnum lastSetTriggerMode = MethodTriggerModeEnum.Off;
      // -2 means no source has set the tracked mode yet.
      int lastSetTriggerModeIdx = -2;// -1 = from TriggerMode parameter, >=0  = in Timetable;

      // check current TriggerMode in Table 
      if (this.FractionTriggerMode.Mode == FractionCollectorTriggerModeEnum.Time_Based_Number_Of_Fractions)
      {
        lastSetTriggerMode = MethodTriggerModeEnum.Time_Based_Number_Of_Fractions;
        lastSetTriggerModeIdx = -1;
      }

      List<int> idxOfCTMSortedByTime = new List<int>();
      // bla maps time to timetable index, sorted by time. When two ChangeTriggerMode entries share
      // a time, only the first in list order is kept.
      SortedList<double, int> bla = new SortedList<double, int>();
      for (int i = 0; i < base.Timetable.TimetableEntry.Count; i++)
      {
        if (base.Timetable.TimetableEntry[i] is ChangeTriggerMode)
        {
          if (bla.IndexOfKey(base.Timetable.TimetableEntry[i].Time) == -1)
          {
            bla.Add(base.Timetable.TimetableEntry[i].Time, i);
          }
        }
      }

      // re-order ChangeTriggerModes by Time for testing
      foreach (KeyValuePair<double, int> item in bla)
      {
        idxOfCTMSortedByTime.Add(item.Value);
      }
      // check if any ChangeTriggerMode in Table sets "Time_Based_Number_Of_Fractions" 
      for (int i = 0; i < idxOfCTMSortedByTime.Count; i++)
      {
        if (base.Timetable.TimetableEntry[idxOfCTMSortedByTime[i]] is ChangeTriggerMode)
        {
          lastSetTriggerMode = (base.Timetable.TimetableEntry[idxOfCTMSortedByTime[i]] as ChangeTriggerMode).Mode;
          // i is a position in the time-sorted list, not a timetable index, which is why the error
          // below maps it back through idxOfCTMSortedByTime. The loop leaves the latest entry.
          lastSetTriggerModeIdx = i; // time based TriggerMode
        }
      }
      // Example: the parameter is number-of-fractions and the timetable has entries at 2.0
      // (number-of-fractions) and 5.0 (Off). The final mode is Off, so no error is added. With no
      // timetable entries, the index is -1 and both StopTime and FractionTriggerMode get an error.
      if (lastSetTriggerMode == MethodTriggerModeEnum.Time_Based_Number_Of_Fractions)
      {
        errors.Add(new BOValidationError("StopTimeMode", null, null, FractionCollectorMethodResources.Validation_ErrorStoptimeMissingforTimeBasedFractioning, this.StopTime, this));

        if (lastSetTriggerModeIdx == -1)
        {
          // last mode is from TriggerModeParameter
          errors.Add(new BOValidationError("Mode", null, null, FractionCollectorMethodResources.Validation_ErrorStoptimeMissingforTimeBasedFractioning, this.FractionTriggerMode, this));
        }
        if (lastSetTriggerModeIdx >= 0)
        {
          // last mode is from Table
          errors.Add(new BOValidationError("Mode", null, null, FractionCollectorMethodResources.Validation_ErrorStoptimeMissingforTimeBasedFractioning, base.Timetable.TimetableEntry[idxOfCTMSortedByTime[lastSetTriggerModeIdx]], this));
        }
      }
    }

    #endregion stoptime dependency on time based timed fractioning

    #region threshold dependency checks

    /// <summary>
    /// Each detector whose Threshold is greater than its UpperThreshold adds two errors, one per
    /// field with the same message, e.g. 50 against 40. Equal values pass.
    /// </summary>
    void DoPlausibilityCheckThreshold(List<BOValidationError> errors)
    {
      
      foreach (PeakDetectorMethodType detector in PeakDetectors.PeakDetector)
      {

          if (detector.Threshold > detector.UpperThreshold)
          {
            errors.Add(new BOValidationError("Threshold", "Threshold", null, FractionCollectorMethodResources.Validation_ErrorThreshold, detector, this));
            errors.Add(new BOValidationError("UpperThreshold", "UpperThreshold", null, FractionCollectorMethodResources.Validation_ErrorThreshold, detector, this));            
          }
      }
    }
    #endregion threshold dependency checks
    #region method methods
    /// <summary>
    /// Check timed parameters against special dependencies.
    /// </summary>
    /// <param name="errors"></param>
    public void DoPlausibilityCheck(List<BOValidationError> errors)
    {
      // Errors are added to the caller's list, the time-based ones first and then the threshold
      // ones.
      DoPlausibilityCheckTimeBasedFractioning(errors);
      DoPlausibilityCheckThreshold(errors);
    }

    /// <summary>
    /// Make method data plausible against some special dependencies.
    /// </summary>
    public void MakePlausible()
    {
      // A fresh list runs only the time-based check, so existing caller errors or threshold errors
      // never lead to this change.
      List<BOValidationError> errors = new List<BOValidationError>();
      DoPlausibilityCheckTimeBasedFractioning(errors);
      // Only a stop time error for time based fractioning leads to this repair. The stop
      // time becomes method-defined at its upper limit, and the thresholds are left as they are.
      if (errors.Count > 0)
      {
        // 1.) critical stoptime without setPoint: 
        //     set StopTimeMode to StopTimeModeEnum.MethodDefinedStopTime
        //     set StopTimeValue to UpperLimit.StopTimeValue       
        base.StopTime.StopTimeMode = StopTimeModeEnum.StopTime_Set;
        // UpperLimit must be a StopTimeParams for this cast; its StopTimeValue becomes the
        // method's stop time.
        base.StopTime.StopTimeValue = ((StopTimeParams)base.StopTime.UpperLimit).StopTimeValue;
      }
    }
    #endregion method methods

    #region inner class: MyMethodConfiguration
    /// <summary>
    /// Factory that the base configuration class uses to create method objects, with one override
    /// for each FractionCollectorMethod constructor.
    /// </summary>
    private class MyMethodConfiguration : MethodPart.MethodConfigurationBase
    {
      public MyMethodConfiguration(Agilent.DriverBase.DriverBaseBO.ITemporaryMethodBOAccess boAccess,
        ConfigBaseType config)
        : base(boAccess, config)
      {
      }

      protected override MethodBaseType CreateMethod(Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type)
      {
        return new FractionCollectorMethod(this, type);
      }

      protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper,
        MethodBaseType fullDefault, MethodBaseType defaultData)
      {
        // All four arguments must be FractionCollectorMethod instances, otherwise the casts throw
        // InvalidCastException.
        return new FractionCollectorMethod(this,
          (FractionCollectorMethod)lower, (FractionCollectorMethod)upper, (FractionCollectorMethod)fullDefault, (FractionCollectorMethod)defaultData);
      }
    }
    #endregion inner class: MyMethodConfiguration

    #region creation
    /// <summary>
    /// Create method configuration object for editing of this method object.
    /// </summary>
    /// <param name="boAccess">temporary BO access point</param>
    /// <param name="config"> configuration object</param>
    /// <returns>method configuration</returns>
    internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
    {
      // The nested class is private, so this method is the only way other code in the assembly
      // gets that factory.
      return new MyMethodConfiguration(boAccess, config);
    }
    #endregion creation
  }
}

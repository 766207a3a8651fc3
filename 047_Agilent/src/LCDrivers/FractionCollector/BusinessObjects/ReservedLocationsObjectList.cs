/*
 * Configuration parts for a fraction collector: reserved rows, columns and single locations, the
 * container that holds those three lists, a peak detector entry and a thermostat entry. Each class
 * derives from ConfigPart and follows one pattern: setters that raise change notifications,
 * OnCopyFrom to copy from another instance, and OnCopyFromSerializer/OnCopyToSerializer to map to
 * and from the Serializer class of the same name, which CreateSerializerObject supplies.
 * ReservedLocationsType gives ListHelper factory delegates that build each new list entry with, as
 * its default, the entry at the same index under Root.ReservedLocations. PeakDetectorType works
 * out its UIB flags, detector type and ordinal by matching its ModuleType as a prefix against
 * Root.DeviceCapability.SupportedPeakDetectors, so Root and its capability data must be reachable
 * whenever those members run.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.Serializer;
using System.ComponentModel;
using Agilent.DriverBase.Primitives;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
  /// <summary>
  /// One reserved-row entry holding a single string Value; the constructor only forwards the
  /// infrastructure flag, root and default instance to ConfigPart.
  /// </summary>
  public sealed class ReservedLocationsRowType : ConfigPart, IReservedLocationsRow
  {

    /// <summary>
    /// Stays null until Value is assigned by a caller, a copy or deserialization.
    /// </summary>
    private string m_valueField;

    public ReservedLocationsRowType(bool isInfrastructure, FractionCollectorConfig root,
          ReservedLocationsRowType defaultData)
      : base(isInfrastructure, root, defaultData)
    {
    }

    public string Value
    {
      get { return m_valueField; }
      set
      {
        // String inequality compares content, so assigning an equal string raises no
        // PropertyChanged.
        if (m_valueField != value)
        {
          m_valueField = value;
          OnPropertyChanged("Value");
        }
      }
    }

    /// <summary>
    /// Supplies the empty serializer counterpart that OnCopyToSerializer fills with Value.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new Serializer.ReservedLocationsRowType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      // The base copy runs before Value is set; the cast throws InvalidCastException if src is
      // another ConfigPart type.
      base.OnCopyFrom(src);
      ReservedLocationsRowType srcObj = (ReservedLocationsRowType)src;
      Value = srcObj.Value;
    }

    #region Serialization

    protected override void OnCopyFromSerializer(Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Serializer.ReservedLocationsRowType ser = (Serializer.ReservedLocationsRowType)serObj;
      // The serialized string goes through FromSerString and then through the setter, so the
      // change check and the notification still apply.
      Value = FromSerString(ser.Value);
    }

    protected override void OnCopyToSerializer(Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.ReservedLocationsRowType ser = (Serializer.ReservedLocationsRowType)serObj;
      // Value is written to the serializer as it is, with no ToSerString conversion.
      ser.Value = Value;
    }

    #endregion Serialization

        /// <summary>
        /// Reference to the root IConfigPart.
        /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public new FractionCollectorConfig Root { get { return (FractionCollectorConfig)base.Root; } }

        /// <summary>
        /// Reference to the default IConfigPart when instantiated default. null otherwise.
        /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public new ReservedLocationsRowType Default { get { return (ReservedLocationsRowType)base.Default; } }

  }



  /// <summary>
  /// Reserved-column entry, built exactly like ReservedLocationsRowType but with its own serializer
  /// type and interface.
  /// </summary>
  public sealed class ReservedLocationsColumnType : ConfigPart, IReservedLocationsColumn
  {

    private string m_valueField;

    public ReservedLocationsColumnType(bool isInfrastructure, FractionCollectorConfig root,
          ReservedLocationsColumnType defaultData)
      : base(isInfrastructure, root, defaultData)
    {
    }

    public string Value
    {
      get { return m_valueField; }
      set
      {
        // Notifies only when the stored string content actually changes.
        if (m_valueField != value)
        {
          m_valueField = value;
          OnPropertyChanged("Value");
        }
      }
    }

    protected override object CreateSerializerObject()
    {
      return new Serializer.ReservedLocationsColumnType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      // Base state is copied first; a src of another type makes the cast throw.
      base.OnCopyFrom(src);
      ReservedLocationsColumnType srcObj = (ReservedLocationsColumnType)src;
      Value = srcObj.Value;
    }

    #region Serialization

    protected override void OnCopyFromSerializer(Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Serializer.ReservedLocationsColumnType ser = (Serializer.ReservedLocationsColumnType)serObj;
      // FromSerString conversion, then the setter, so loading an equal value raises no
      // notification.
      Value = FromSerString(ser.Value);
    }

    protected override void OnCopyToSerializer(Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.ReservedLocationsColumnType ser = (Serializer.ReservedLocationsColumnType)serObj;
      ser.Value = Value;
    }

    #endregion Serialization

        /// <summary>
        /// Reference to the root IConfigPart.
        /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public new FractionCollectorConfig Root { get { return (FractionCollectorConfig)base.Root; } }

        /// <summary>
        /// Reference to the default IConfigPart when instantiated default. null otherwise.
        /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public new ReservedLocationsColumnType Default { get { return (ReservedLocationsColumnType)base.Default; } }

  }



  /// <summary>
  /// Holds the three reserved-location lists (single locations, rows, columns) and copies or
  /// serializes them as nested lists through ListHelper.
  /// </summary>
  public sealed class ReservedLocationsType : ConfigPart, IReservedLocations
  {

    private FractionCollectorConfig rootField;
    private ReservedLocationsType defaultDataField;

    /// <summary>
    /// Each wrapper holds an inner BindingList, exposed for editing by the public property and as a
    /// read-only view through the IReservedLocations property.
    /// </summary>
    private BindingListWithReadOnlyInterface<ReservedLocationsSingleLocationType, IReservedLocationsSingleLocation> m_singleLocationsField = new BindingListWithReadOnlyInterface<ReservedLocationsSingleLocationType, IReservedLocationsSingleLocation>();
    private BindingListWithReadOnlyInterface<ReservedLocationsRowType, IReservedLocationsRow> m_rowsField = new BindingListWithReadOnlyInterface<ReservedLocationsRowType, IReservedLocationsRow>();
    private BindingListWithReadOnlyInterface<ReservedLocationsColumnType, IReservedLocationsColumn> m_columnsField = new BindingListWithReadOnlyInterface<ReservedLocationsColumnType, IReservedLocationsColumn>();

    public ReservedLocationsType(bool isInfrastructure, FractionCollectorConfig root,
          ReservedLocationsType defaultData)
      : base(isInfrastructure, root, defaultData)
    {
      this.rootField = root;
      this.defaultDataField = defaultData;
      // Passes each of the three lists to the ConfigPart base as a nested object list; any list
      // added to this class needs the same call here.
      RegisterNestedObjectList(m_singleLocationsField);
      RegisterNestedObjectList(m_rowsField);
      RegisterNestedObjectList(m_columnsField);
      
          }

    #region NestedClasses Properties

    /// <summary>
    /// Editable list of entries; it is the same inner list that the
    /// IReservedLocations.SingleLocations view reads.
    /// </summary>
    public BindingList<ReservedLocationsSingleLocationType> SingleLocations
    {
      get { return m_singleLocationsField.InnerList; }
    }

    /// <summary>
    /// Explicit implementation that returns the wrapper typed as IReadOnlyBindingList, so callers
    /// holding the interface get the read-only view.
    /// </summary>
    IReadOnlyBindingList<IReservedLocationsSingleLocation> IReservedLocations.SingleLocations
    {
      get { return m_singleLocationsField; }
    }
                
        
    /// <summary>
    /// Editable row list backed by m_rowsField; the interface view below wraps the same items.
    /// </summary>
    public BindingList<ReservedLocationsRowType> Rows
    {
      get { return m_rowsField.InnerList; }
    }

    IReadOnlyBindingList<IReservedLocationsRow> IReservedLocations.Rows
    {
      get { return m_rowsField; }
    }
                
        
    /// <summary>
    /// Editable column list backed by m_columnsField; the interface view below wraps the same
    /// items.
    /// </summary>
    public BindingList<ReservedLocationsColumnType> Columns
    {
      get { return m_columnsField.InnerList; }
    }

    IReadOnlyBindingList<IReservedLocationsColumn> IReservedLocations.Columns
    {
      get { return m_columnsField; }
    }
                
            #endregion NestedClasses Properties

        #region serialization    
    protected override object CreateSerializerObject()
    {
      return new Serializer.ReservedLocationsType();
    }

    #region Create<NestedObjects>Delegates

    /// <summary>
    /// Factory passed to ListHelper. It ignores type and builds a new entry whose default is the
    /// entry at the same index in Root.ReservedLocations.SingleLocations. For example, index 1 with
    /// three root entries uses root entry 1, while index 3 falls outside the list and gets a fresh
    /// entry with no default.
    /// </summary>
    private ReservedLocationsSingleLocationType CreateSingleLocation(Type type, int index) 
    {
      ReservedLocationsSingleLocationType defaultT;
      // The range check rejects negative indexes as well as indexes past the end of the root list.
      if (index >= 0 && index < Root.ReservedLocations.SingleLocations.Count)
      {
        defaultT = Root.ReservedLocations.SingleLocations[index];
      }
      else
      {
        defaultT = new ReservedLocationsSingleLocationType(ContainsInfrastructureData, Root, null);
      }
      // ContainsInfrastructureData gives the new entry the same infrastructure flag as this
      // container.
      return new ReservedLocationsSingleLocationType(ContainsInfrastructureData, Root, defaultT);
    }

    /// <summary>
    /// Same scheme as CreateSingleLocation, taking defaults by index from
    /// Root.ReservedLocations.Rows.
    /// </summary>
    private ReservedLocationsRowType CreateRow(Type type, int index) 
    {
      ReservedLocationsRowType defaultT;
      if (index >= 0 && index < Root.ReservedLocations.Rows.Count)
      {
        defaultT = Root.ReservedLocations.Rows[index];
      }
      else
      {
        defaultT = new ReservedLocationsRowType(ContainsInfrastructureData, Root, null);
      }
      return new ReservedLocationsRowType(ContainsInfrastructureData, Root, defaultT);
    }

    /// <summary>
    /// Same scheme as CreateSingleLocation, taking defaults by index from
    /// Root.ReservedLocations.Columns.
    /// </summary>
    private ReservedLocationsColumnType CreateColumn(Type type, int index) 
    {
      ReservedLocationsColumnType defaultT;
      if (index >= 0 && index < Root.ReservedLocations.Columns.Count)
      {
        defaultT = Root.ReservedLocations.Columns[index];
      }
      else
      {
        defaultT = new ReservedLocationsColumnType(ContainsInfrastructureData, Root, null);
      }
      return new ReservedLocationsColumnType(ContainsInfrastructureData, Root, defaultT);
    }

    #endregion CreateDelegates    

        protected override void OnCopyFrom(IBusinessObject src)
    {
      // Base state is copied first. Each list is then brought in line with the source's list of
      // the same kind, using the matching factory for entries that must be created. A src of
      // another type makes the casts throw.
      base.OnCopyFrom(src);
        
      ListHelper.CopyFrom<ReservedLocationsSingleLocationType>(SingleLocations, ((ReservedLocationsType)src).SingleLocations, CreateSingleLocation);
      ListHelper.CopyFrom<ReservedLocationsRowType>(Rows, ((ReservedLocationsType)src).Rows, CreateRow);
      ListHelper.CopyFrom<ReservedLocationsColumnType>(Columns, ((ReservedLocationsType)src).Columns, CreateColumn);
    }

    protected override void OnCopyFromSerializer(object serObj) 
    {
      // Each list is rebuilt from the serializer's list of the same kind, with new entries created
      // through the index-based factories.
      base.OnCopyFromSerializer(serObj);
        
      ListHelper.CopyFromSerializer<ReservedLocationsSingleLocationType>(SingleLocations, ((Serializer.ReservedLocationsType)serObj).SingleLocations, CreateSingleLocation);
      ListHelper.CopyFromSerializer<ReservedLocationsRowType>(Rows, ((Serializer.ReservedLocationsType)serObj).Rows, CreateRow);
      ListHelper.CopyFromSerializer<ReservedLocationsColumnType>(Columns, ((Serializer.ReservedLocationsType)serObj).Columns, CreateColumn);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      // After the base fields, each business-object list is converted to a serializer list and
      // assigned to the matching property of the serializer object.
      base.OnCopyToSerializer(serObj);
        
      ((Serializer.ReservedLocationsType)serObj).SingleLocations = ListHelper.CopyToSerializer<ReservedLocationsSingleLocationType, Serializer.ReservedLocationsSingleLocationType>(SingleLocations, true);
      ((Serializer.ReservedLocationsType)serObj).Rows = ListHelper.CopyToSerializer<ReservedLocationsRowType, Serializer.ReservedLocationsRowType>(Rows, true);
      ((Serializer.ReservedLocationsType)serObj).Columns = ListHelper.CopyToSerializer<ReservedLocationsColumnType, Serializer.ReservedLocationsColumnType>(Columns, true);
    }
    #endregion serialization
  }

  /// <summary>
  /// Peak detector entry: module type, serial number and delay volume, plus UIB settings and
  /// detector type taken from the device capability data.
  /// </summary>
  public sealed class PeakDetectorType : ConfigPart, IPeakDetector
  {

    /// <summary>
    /// Starts empty rather than null, so UpdateUIBProperties, which the constructor calls, can run
    /// StartsWith before ModuleType is set.
    /// </summary>
    private string m_moduleTypeField = string.Empty;
    private string m_serialNumberField = string.Empty;
    /// <summary>
    /// Holds the DelayVolume value together with its display value, unit, format string and input
    /// mask.
    /// </summary>
    private DelayVolumeValueHelper m_delayVolumeValueHelper;
    private bool m_isUIBField;
    private bool m_isUIBSignalHostedField;
    /// <summary>
    /// Set from the capability entry together with IsUIBSignalHosted; it tells whether that value
    /// was given.
    /// </summary>
    private bool m_isUIBSignalHostedSpecifiedField;
    private int m_UIBDigitalTriggerPinForMSDField;
    /// <summary>
    /// Set from the capability entry together with the trigger pin; it tells whether the pin value
    /// was given.
    /// </summary>
    private bool m_UIBDigitalTriggerPinForMSDSpecifiedField;

    public PeakDetectorType(bool isInfrastructure, FractionCollectorConfig root,
        PeakDetectorType defaultData)
      : base(isInfrastructure, root, defaultData)
    {
      // The helper has to exist before any DelayVolume member is used. Init receives
      // OnPropertyChanged, so the helper's notifications also go through the override below.
      m_delayVolumeValueHelper = new DelayVolumeValueHelper(root, this, "DelayVolume");
      m_delayVolumeValueHelper.Init(OnPropertyChanged);
      // With ModuleType still empty, this matches only a capability entry whose ModuleType is
      // empty; otherwise the UIB fields keep their defaults.
      UpdateUIBProperties();
    }

    #region Private Methods

    /// <summary>
    /// Returns the DetectorType of the first capability entry whose ModuleType is a prefix of this
    /// ModuleType, so the order of SupportedPeakDetectors decides which entry wins. It throws when
    /// no entry matches. For example, ModuleType "ABC12" matches an entry "ABC".
    /// </summary>
    private DetectorTypeEnum FindPeakDetectorTypeFromCapability()
    {
      foreach (PeakDetectorCapabilityType type in Root.DeviceCapability.SupportedPeakDetectors)
      {

        // StartsWith is case-sensitive here and ModuleType is stored in upper case, so a
        // capability prefix containing lower-case letters never matches.
        if (this.ModuleType.StartsWith(type.ModuleType))
        {

          return type.DetectorType;
        }
      }
      throw new Exception("found unsupported detector for fraction collection");
    }

    /// <summary>
    /// Returns this detector's 1-based position among root.PeakDetectors of the same detector type.
    /// For example, with detectors A (type X), B (type Y) and C (type X), C gets 2 because B is
    /// skipped. It throws if this detector's type is unsupported or if it isn't found in the list.
    /// </summary>
    private int FindPeakDetectorOrdinalFromCapability()
    {
      int foundOrdinal = 0;
      DetectorTypeEnum detectorType = FindPeakDetectorTypeFromCapability();
      FractionCollectorConfig root = Root;
      foreach (PeakDetectorType peakDetector in root.PeakDetectors)
      {
        foreach (PeakDetectorCapabilityType type in root.DeviceCapability.SupportedPeakDetectors)
        {
          if (type.DetectorType == detectorType && peakDetector.ModuleType.StartsWith(type.ModuleType))
          {
            foundOrdinal++;
            // A detector is identified by equal ModuleType and SerialNumber, so another instance
            // with the same pair counts as this one.
            if (peakDetector.ModuleType == this.ModuleType && peakDetector.SerialNumber == this.SerialNumber)
            {
              return foundOrdinal;
            }
          }
        }
      }
      throw new Exception("found unsupported detector for fraction collection");
    }

    #endregion Private Methods

    #region Properties

    [NoLimitCheck(false)]
    [IncludeIntoReport(true)]
    public string ModuleDescription
    {
      get
      {
        // Gives an empty string when either part is missing; otherwise "TYPE:SERIAL".
        if ((string.IsNullOrEmpty(m_moduleTypeField))
            || (string.IsNullOrEmpty(m_serialNumberField)))
        {
          return string.Empty;
        }
        return m_moduleTypeField + ":" + m_serialNumberField;
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string ModuleType
    {
      get { return m_moduleTypeField; }
      set
      {
        // The value is upper-cased before it is compared, so a null value throws
        // NullReferenceException and "abc" after "ABC" raises nothing.
        var valueUpper = value.ToUpperInvariant();
        if (m_moduleTypeField != valueUpper)
        {
          m_moduleTypeField = valueUpper;
          OnPropertyChanged("ModuleType");
          // ModuleDescription is built from this field, so it is notified as well; the
          // OnPropertyChanged override also refreshes the UIB fields on "ModuleType".
          OnPropertyChanged("ModuleDescription");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string SerialNumber
    {
      get { return m_serialNumberField; }
      set
      {
        // Same upper-casing rule as ModuleType: a null value throws, and a change in case only
        // raises nothing.
        var valueUpper = value.ToUpperInvariant();
        if (m_serialNumberField != valueUpper)
        {
          m_serialNumberField = valueUpper;
          OnPropertyChanged("SerialNumber");
          OnPropertyChanged("ModuleDescription");
        }
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(false)]
    public double DelayVolume
    {
      // The value is stored only in the helper, not in a field of this class.
      get { return m_delayVolumeValueHelper.Value; }
      set { m_delayVolumeValueHelper.Value = value; }
    }

    [IncludeIntoReport(true)]
    [NoLimitCheck(false)]
    public double DelayVolume_DisplayValue
    {
      get { return m_delayVolumeValueHelper.DisplayValue; }
      set { m_delayVolumeValueHelper.DisplayValue = value; }
    }

    [NoLimitCheck(false)]
    [IncludeIntoReport(true)]
    public string DelayVolume_Unit
    {
      // The setter discards its value; the unit always comes from the helper.
      get { return m_delayVolumeValueHelper.Unit; }
      set { }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string DelayVolume_FormatString
    {
      // The setter discards its value; the format string always comes from the helper.
      get { return m_delayVolumeValueHelper.FormatString; }
      set { }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string DelayVolume_InputMask
    {
      // The setter discards its value; the input mask always comes from the helper.
      get { return m_delayVolumeValueHelper.InputMask; }
      set { }
    }

    // UIB support

    void UpdateUIBProperties()
    {
      // Copies the UIB settings from the first capability entry whose ModuleType prefixes this
      // one. If nothing matches, the fields keep their earlier values.
      foreach (PeakDetectorCapabilityType type in Root.DeviceCapability.SupportedPeakDetectors)
      {
        if (this.ModuleType.StartsWith(type.ModuleType))
        {
          // Each private setter raises its own notification, and only when that value changes.
          IsUIB = type.IsUIB;
          IsUIBSignalHostedSpecified = type.IsUIBSignalHostedSpecified;
          IsUIBSignalHosted = type.IsUIBSignalHosted;
          UIBDigitalTriggerPinForMSDSpecified = type.UIBDigitalTriggerPinForMSDSpecified;
          UIBDigitalTriggerPinForMSD = type.UIBDigitalTriggerPinForMSD;
          break;
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public bool IsUIB
    {
      get { return m_isUIBField; }
      private set
      {
        if (m_isUIBField != value)
        {
          m_isUIBField = value;
          OnPropertyChanged("IsUIB");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public bool IsUIBSignalHosted
    {
      get { return m_isUIBSignalHostedField; }
      private set
      {
        if (m_isUIBSignalHostedField != value)
        {
          m_isUIBSignalHostedField = value;
          OnPropertyChanged("IsUIBSignalHosted");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public bool IsUIBSignalHostedSpecified
    {
      get { return m_isUIBSignalHostedSpecifiedField; }
      private set
      {
        if (m_isUIBSignalHostedSpecifiedField != value)
        {
          m_isUIBSignalHostedSpecifiedField = value;
          OnPropertyChanged("IsUIBSignalHostedSpecified");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public int UIBDigitalTriggerPinForMSD
    {
      get { return m_UIBDigitalTriggerPinForMSDField; }
      private set
      {
        if (m_UIBDigitalTriggerPinForMSDField != value)
        {
          m_UIBDigitalTriggerPinForMSDField = value;
          OnPropertyChanged("UIBDigitalTriggerPinForMSD");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public bool UIBDigitalTriggerPinForMSDSpecified
    {
      get { return m_UIBDigitalTriggerPinForMSDSpecifiedField; }
      private set
      {
        if (m_UIBDigitalTriggerPinForMSDSpecifiedField != value)
        {
          m_UIBDigitalTriggerPinForMSDSpecifiedField = value;
          OnPropertyChanged("UIBDigitalTriggerPinForMSDSpecified");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public DetectorTypeEnum DetectorType
    {
      // Recomputed on every read by scanning the capability list; it throws for an unsupported
      // module type.
      get { return FindPeakDetectorTypeFromCapability(); }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public int DetectorOrdinal
    {
      // Recomputed on every read by scanning all configured detectors; it throws if this detector
      // can't be placed.
      get { return FindPeakDetectorOrdinalFromCapability(); }
    }
    #endregion Properties

    protected override void OnPropertyChanged(string propertyName)
    {
      // The base notification is raised first. A change to "ModuleType" then refreshes the UIB
      // fields, so copies and deserialization that set ModuleType update them too.
      base.OnPropertyChanged(propertyName);
      switch (propertyName)
      {
        case "ModuleType":
          UpdateUIBProperties();
          break;
      }
    }

    protected override object CreateSerializerObject()
    {
      return new Serializer.PeakDetectorType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      PeakDetectorType srcObj = (PeakDetectorType)src;
      // ModuleType is set first, which also refreshes the UIB fields. The later DelayVolume_Unit,
      // FormatString and InputMask assignments reach setters that do nothing.
      ModuleType = srcObj.ModuleType;
      SerialNumber = srcObj.SerialNumber;
      DelayVolume = srcObj.DelayVolume;
      DelayVolume_Unit = srcObj.DelayVolume_Unit;
      DelayVolume_FormatString = srcObj.DelayVolume_FormatString;
      DelayVolume_InputMask = srcObj.DelayVolume_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Serializer.PeakDetectorType ser = (Serializer.PeakDetectorType)serObj;
      // The deserialized strings go through the upper-casing setters, so a lower-case module type
      // read from storage is held in upper case.
      this.ModuleType = FromSerString(ser.ModuleType);
      this.SerialNumber = FromSerString(ser.SerialNumber);
      // Only the raw DelayVolume is read back; the unit, format and mask come from the helper.
      this.DelayVolume = FromSerDouble(ser.DelayVolume);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.PeakDetectorType ser = (Serializer.PeakDetectorType)serObj;
      // ModuleType and SerialNumber are written in their upper-cased form.
      ser.ModuleType = this.ModuleType;
      ser.SerialNumber = this.SerialNumber;
      ser.DelayVolume = this.DelayVolume;
    }

        /// <summary>
        /// Reference to the root IConfigPart.
        /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public new FractionCollectorConfig Root { get { return (FractionCollectorConfig)base.Root; } }

        /// <summary>
        /// Reference to the default IConfigPart when instantiated default. null otherwise.
        /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public new PeakDetectorType Default { get { return (PeakDetectorType)base.Default; } }

  }

  /// <summary>
  /// Thermostat entry made of module type, serial number and revision, each kept exactly as
  /// assigned with no case change.
  /// </summary>
  public sealed class ThermostatConfigType : ConfigPart, IThermostatConfigType
  {

    private string m_moduleType;
    private string m_serialNumber;
    private string m_revision;

    public ThermostatConfigType(bool isInfrastructure,
        FractionCollectorConfig root,
        ThermostatConfigType defaultData)
      : base(isInfrastructure, root, defaultData)
    { }

    #region Public Properties

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string ModuleIdentifier { get { return string.Format("{0}:{1}", this.Type, this.SerialNumber); } }

    public string Type
    {
      get { return m_moduleType; }
      set
      {
        // The field is written on every assignment, but notifications fire only on a change. Null
        // is accepted and case is kept.
        bool changed = this.m_moduleType != value;
        this.m_moduleType = value;
        if (changed)
        {
          OnPropertyChanged("Type");
          OnPropertyChanged("ModuleIdentifier");
        }
      }
    }

    public string SerialNumber
    {
      get { return m_serialNumber; }
      set
      {
        // Notifies SerialNumber and the derived ModuleIdentifier only when the content differs.
        bool changed = this.m_serialNumber != value;
        this.m_serialNumber = value;
        if (changed)
        {
          OnPropertyChanged("SerialNumber");
          OnPropertyChanged("ModuleIdentifier");
        }
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Revision
    {
      get { return m_revision; }
      set
      {
        // Revision doesn't feed ModuleIdentifier, so only its own notification is raised.
        bool changed = this.m_revision != value;
        this.m_revision = value;
        if (changed) OnPropertyChanged("Revision");
      }
    }
    #endregion Public Properties

    #region Serialization

    protected override object CreateSerializerObject()
    {
      return new Serializer.ThermostatConfigType();
    }

    #endregion Serialization

    #region Copy Functions

    protected override void OnCopyFrom(IBusinessObject src)
    {
      // Base state is copied first; a src of another type makes the cast throw.
      base.OnCopyFrom(src);
      ThermostatConfigType srcObj = (ThermostatConfigType)src;
      this.Type = srcObj.Type;
      this.SerialNumber = srcObj.SerialNumber;
      this.Revision = srcObj.Revision;
    }

    #region Serialization

    protected override void OnCopyFromSerializer(Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Serializer.ThermostatConfigType ser = (Serializer.ThermostatConfigType)serObj;
      // Each string goes through FromSerString before its setter, so unchanged values raise no
      // notification.
      Type = FromSerString(ser.Type);
      SerialNumber = FromSerString(ser.SerialNumber);
      Revision = FromSerString(ser.Revision);
    }

    protected override void OnCopyToSerializer(Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.ThermostatConfigType ser = (Serializer.ThermostatConfigType)serObj;
      // Unlike the other classes here, the strings are converted with ToSerString before they are
      // stored in the serializer.
      ser.Type = ToSerString(Type);
      ser.SerialNumber = ToSerString(SerialNumber);
      ser.Revision = ToSerString(Revision);
    }

    #endregion Serialization

        #endregion Copy Functions
    }


}

/*
 * Holds three pretreatment parts of a sampler: an offset (mode plus value), a sampler position
 * (location string) and a speed (mode plus value), each derived from PretreatmentPart and tied to
 * a SamplerPretreatment root. Every settable property writes its field and raises a change
 * notification only when the value actually differs. The OnPropertyChanged overrides add
 * notifications for properties derived from another one. Each class creates its own serializer
 * object and copies its data from another instance, from that serializer object and back into it,
 * with enum values crossing over through PretreatmentHelper. In the offset and speed types the
 * "specified" flag is not stored but follows from the mode.
 */
using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  public sealed class OffsetType : PretreatmentPart, IOffset
  {
    private OffsetEnum m_offsetMode;
    private double m_offsetValue;
    private String m_offsetValueUnit;
    private String m_offsetValueFormatString;
    private String m_offsetValueInputMask;

    /// <summary>
    /// Builds a part of a given data kind. The second constructor instead passes the base the
    /// lower, upper, full-default and default instances; FullDefault is read back in
    /// OnCopyFromSerializer.
    /// </summary>
    public OffsetType(SamplerPretreatment root, PretreatmentPart.DataType type)
      : base(root, type)
    {
    }

    public OffsetType(SamplerPretreatment root, OffsetType lower, OffsetType upper, OffsetType fullDefault, OffsetType defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    {
    } 

    #region Properties

    public OffsetEnum OffsetMode
    {
      get
      {
        return m_offsetMode; 
      }
      set
      {
        // Comparing first avoids raising OffsetMode, and with it the derived OffsetValueSpecified
        // notification, when the same mode is assigned again.
        if (m_offsetMode != value)
        {
          m_offsetMode = value;
          OnPropertyChanged("OffsetMode");
        }
      }
    }

    public double OffsetValue
    {
      get
      {
        return m_offsetValue; 
      }
      set
      {
        // Exact double comparison, so any difference, however small, counts as a change and raises
        // OffsetValue.
        if (m_offsetValue != value)
        {
          m_offsetValue = value;
          OnPropertyChanged("OffsetValue");
        }
      }
    }

    /// <summary>
    /// Computed, not stored: true only in Offset_Defined mode, so Offset_Method and Offset_Default
    /// report no explicit value.
    /// </summary>
    public bool OffsetValueSpecified
    {
      get { return OffsetMode == OffsetEnum.Offset_Defined; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string OffsetValue_Unit
    {
      get { return m_offsetValueUnit; }
      set
      {
        if (m_offsetValueUnit != value)
        {
          m_offsetValueUnit = value;
          OnPropertyChanged("OffsetValue_Unit");
        }
      }
    }
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string OffsetValue_FormatString
    {
      get { return m_offsetValueFormatString; }
      set
      {
        if (m_offsetValueFormatString != value)
        {
          m_offsetValueFormatString = value;
          OnPropertyChanged("OffsetValue_FormatString");
        }
      }
    }
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string OffsetValue_InputMask
    {
      get { return m_offsetValueInputMask; }
      set
      {
        if (m_offsetValueInputMask != value)
        {
          m_offsetValueInputMask = value;
          OnPropertyChanged("OffsetValue_InputMask");
        }
      }
    }
    #endregion Properties

    /// <summary>
    /// OffsetValueSpecified has no setter, so its notification is raised here whenever OffsetMode
    /// changes; bindings to the flag then refresh together with the mode.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);
      if (propertyName == "OffsetMode")
        OnPropertyChanged("OffsetValueSpecified");
    }

    protected override object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Sampler.Serializer.OffsetType();
    }

    /// <summary>
    /// Copies only mode and value from another OffsetType; the unit, format string and input mask
    /// keep this instance's values. The cast throws InvalidCastException if src is of another type.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom (src);
      OffsetMode = ((OffsetType)src).OffsetMode;
      OffsetValue = ((OffsetType)src).OffsetValue;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      // The mode is mapped first on purpose, because the else branch reads OffsetValueSpecified,
      // which is derived from the mode just set.
      OffsetMode = PretreatmentHelper.MapOffset(((Serializer.OffsetType)serObj).OffsetMode);
      // For infrastructure data only the serialized value and its flag go to FromSerDouble;
      // otherwise the FullDefault instance's OffsetValue and this object's specified flag are
      // passed as well.
      if (ContainsInfrastructureData)
      {
        OffsetValue = FromSerDouble(((Serializer.OffsetType)serObj).OffsetValue, ((Serializer.OffsetType)serObj).OffsetValueSpecified);
      }
      else
      {
        OffsetValue = FromSerDouble(((Serializer.OffsetType)serObj).OffsetValue, ((Serializer.OffsetType)serObj).OffsetValueSpecified, ((OffsetType)FullDefault).OffsetValue, OffsetValueSpecified);
      }
    }

    /// <summary>
    /// The flag is written from OffsetMode rather than from a stored field, so the serialized
    /// OffsetValueSpecified always agrees with the serialized mode. The value itself is written in
    /// every mode.
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      ((Serializer.OffsetType)serObj).OffsetMode = PretreatmentHelper.MapOffset(OffsetMode);
      ((Serializer.OffsetType)serObj).OffsetValueSpecified = OffsetValueSpecified;
      ((Serializer.OffsetType)serObj).OffsetValue = OffsetValue;
   }

  }

  public sealed class SamplerPositionType : PretreatmentPart, ISamplerPosition
  {
    private string m_locationString;

    public SamplerPositionType(SamplerPretreatment root, PretreatmentPart.DataType type)
      : base(root, type)
    {
    }

    public SamplerPositionType(SamplerPretreatment root, SamplerPositionType lower, SamplerPositionType upper, SamplerPositionType fullDefault, SamplerPositionType defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    {
    } 

    #region Properties
    /// <summary>
    /// Stored form of the position. UILocationString below is a converted view of this same field
    /// and has no field of its own.
    /// </summary>
    public string LocationString
    {
      get
      {
        return m_locationString; 
      }
      set
      {
        if (m_locationString != value)
        {
          m_locationString = value;
          OnPropertyChanged("LocationString");
        }
      }
    }

    [NoLimitCheck(true)]
    public string UILocationString
    {
      get
      {
        // Null and empty strings are returned unchanged; only a non-empty value goes through
        // SamplerConfig's conversion.
        if (!string.IsNullOrEmpty(LocationString))
        {
          return SamplerConfig.IntermediateToLocationsString(LocationString);
        }

        return LocationString;
      }
      set
      {
        // Null clears the stored string directly. Any other value, including an empty string, is
        // converted by LocationsStringToIntermediate before it is stored, and storing it raises
        // both the LocationString and UILocationString notifications.
        if (value != null)
        {
          this.LocationString = SamplerConfig.LocationsStringToIntermediate(value);
        }
        else
        {
          this.LocationString = null;
        }
      }
    }


    #endregion Properties

    protected override void OnPropertyChanged(String propertyName)
    {
      base.OnPropertyChanged(propertyName);
    
      if (propertyName == "LocationString")
        OnPropertyChanged("UILocationString");
    }

    /// <summary>
    /// An error set on LocationString is repeated on UILocationString, so a view bound to the
    /// converted property shows the same error.
    /// </summary>
    protected override void OnSetError(string propertyName, string error)
    {
      base.OnSetError(propertyName, error);
      if (propertyName == "LocationString")
        OnSetError("UILocationString", error);

    }

    protected override object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Sampler.Serializer.SamplerPositionType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom (src);
      LocationString = ((SamplerPositionType)src).LocationString;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      // Both directions go through FromSerString and ToSerString rather than assigning the
      // serializer string directly.
      LocationString = FromSerString(((Serializer.SamplerPositionType)serObj).LocationString);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      ((Serializer.SamplerPositionType)serObj).LocationString = ToSerString(LocationString);
   }

  }

  public sealed class SpeedType : PretreatmentPart, ISpeed
  {
    private SpeedModeEnum m_speedMode;
    private double m_speedValue;
    private String m_speedValueUnit;
    private String m_speedValueFormatString;
    private String m_speedValueInputMask;

    public SpeedType(SamplerPretreatment root, PretreatmentPart.DataType type)
      : base(root, type)
    {
    }

    public SpeedType(SamplerPretreatment root, SpeedType lower, SpeedType upper, SpeedType fullDefault, SpeedType defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    {
    } 
    #region Properties
    /// <summary>
    /// Same pattern as OffsetType: SpeedValueSpecified is derived from this mode and is notified
    /// whenever the mode changes.
    /// </summary>
    public SpeedModeEnum SpeedMode
    {
      get
      {
        return m_speedMode; 
      }
      set
      {
        if (m_speedMode != value)
        {
          m_speedMode = value;
          OnPropertyChanged("SpeedMode");
        }
      }
    }

    public double SpeedValue
    {
      get
      {
        return m_speedValue; 
      }
      set
      {
        if (m_speedValue != value)
        {
          m_speedValue = value;
          OnPropertyChanged("SpeedValue");
        }
      }
    }

    public bool SpeedValueSpecified
    {
      // True only for Speed_Specified; Speed_Max, Speed_Rinse and Speed_Default carry no explicit
      // speed value.
      get { return SpeedMode == SpeedModeEnum.Speed_Specified; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string SpeedValue_Unit
    {
      get { return m_speedValueUnit; }
      set
      {
        if (m_speedValueUnit != value)
        {
          m_speedValueUnit = value;
          OnPropertyChanged("SpeedValue_Unit");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string SpeedValue_FormatString
    {
      get { return m_speedValueFormatString; }
      set
      {
        if (m_speedValueFormatString != value)
        {
          m_speedValueFormatString = value;
          OnPropertyChanged("SpeedValue_FormatString");
        }
      }
    }
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string SpeedValue_InputMask
    {
      get { return m_speedValueInputMask; }
      set
      {
        if (m_speedValueInputMask != value)
        {
          m_speedValueInputMask = value;
          OnPropertyChanged("SpeedValue_InputMask");
        }
      }
    }

    #endregion Properties

    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);
      if (propertyName == "SpeedMode")
        OnPropertyChanged("SpeedValueSpecified");
    }

    protected override object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Sampler.Serializer.SpeedType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom (src);
      SpeedMode = ((SpeedType)src).SpeedMode;
      SpeedValue = ((SpeedType)src).SpeedValue;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      // As in OffsetType, the mode is set before the value, so the SpeedValueSpecified passed in
      // the else branch reflects the serialized mode.
      SpeedMode = PretreatmentHelper.MapSpeedMode(((Serializer.SpeedType)serObj).SpeedMode);
      if (ContainsInfrastructureData)
        SpeedValue = FromSerDouble(((Serializer.SpeedType)serObj).SpeedValue, ((Serializer.SpeedType)serObj).SpeedValueSpecified);
      else
          SpeedValue = FromSerDouble(((Serializer.SpeedType)serObj).SpeedValue, ((Serializer.SpeedType)serObj).SpeedValueSpecified, ((SpeedType)FullDefault).SpeedValue, SpeedValueSpecified);
    }

    /// <summary>
    /// The serialized flag is derived from SpeedMode. For example, Speed_Rinse writes
    /// SpeedValueSpecified as false while still writing SpeedValue.
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      ((Serializer.SpeedType)serObj).SpeedMode = PretreatmentHelper.MapSpeedMode(SpeedMode);
      ((Serializer.SpeedType)serObj).SpeedValueSpecified = SpeedValueSpecified;
      ((Serializer.SpeedType)serObj).SpeedValue = SpeedValue;
   }

  }
}

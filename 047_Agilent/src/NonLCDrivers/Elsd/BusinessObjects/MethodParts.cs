/*
 * Holds three method settings: a stop time, a post time and a temperature-not-ready check, each as
 * a mode or enable flag plus a numeric value and its unit, format string and input mask. Setters
 * raise change notifications only when the stored value actually differs. Each value's Specified
 * flag is computed from the mode or flag, not stored, so a mode change also announces the flag.
 * Each class converts to and from its counterpart under the SERLMBO alias; when reading, the mode
 * is set before the value because the value's conversion is passed the Specified flag derived from
 * the mode just read.
 */
using System;
using SERLMBO = Agilent.NonLCDrivers.Elsd.Serializer;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverRapidTest;
using Agilent.DriverBase.Exceptions;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
  /// <summary>
  /// Stop time settings: StopTimeMode decides whether StopTimeValue counts as specified, and the
  /// two static MapMode overloads translate the mode between this namespace's enum and the
  /// serializer's enum.
  /// </summary>
  public sealed class StopTimeParams : Agilent.DriverBase.DriverBaseBO.MethodPart, IStopTimeParams
  {
    /// <summary>
    /// Backing field for StopTimeMode; it holds the enum's default value until a setter, copy or
    /// deserialization assigns it.
    /// </summary>
    StopTimeModeEnum m_stopTimeMode;
    public StopTimeParams(ElsdMethod root, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type) :
      base(root, type)
    {
    }

    /// <summary>
    /// Builds a part from a lower part, an upper part, a full default part and a default part, all
    /// handed unchanged to the base class.
    /// </summary>
    public StopTimeParams(ElsdMethod root, StopTimeParams lower, StopTimeParams upper, StopTimeParams fullDefault, StopTimeParams defaultData) :
      base(root, lower, upper, fullDefault, defaultData)
    {
    }

    /// <summary>
    /// Serializer-to-business direction of the mode mapping. Only StopTime_AsPump and StopTime_Set
    /// are mapped, so any other value, such as an integer cast to the enum, throws
    /// ArgumentException.
    /// </summary>
    static StopTimeModeEnum MapMode(Agilent.NonLCDrivers.Elsd.Serializer.StopTimeModeEnum src)
    {
      switch (src)
      {
        case SERLMBO.StopTimeModeEnum.StopTime_AsPump: return StopTimeModeEnum.StopTime_AsPump;
        case SERLMBO.StopTimeModeEnum.StopTime_Set: return StopTimeModeEnum.StopTime_Set;
        default: throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
      }
    }

    /// <summary>
    /// Business-to-serializer direction, used when writing. It rejects unmapped values in the same
    /// way, so a bad mode fails the save instead of being written.
    /// </summary>
    static SERLMBO.StopTimeModeEnum MapMode(StopTimeModeEnum src)
    {
      switch (src)
      {
        case StopTimeModeEnum.StopTime_AsPump: return SERLMBO.StopTimeModeEnum.StopTime_AsPump;
        case StopTimeModeEnum.StopTime_Set: return SERLMBO.StopTimeModeEnum.StopTime_Set;
        default: throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
      }
    }

    public StopTimeModeEnum StopTimeMode
    {
      get
      {
        return m_stopTimeMode;
      }
      set
      {
        if (m_stopTimeMode != value)
        {
          m_stopTimeMode = value;
          OnPropertyChanged("StopTimeMode");
        }
      }
    }

    double m_stopTimeValue;
    public double StopTimeValue
    {
      get
      {
        return m_stopTimeValue;
      }
      set
      {
        if (m_stopTimeValue != value)
        {
          m_stopTimeValue = value;
          OnPropertyChanged("StopTimeValue");
        }
      }
    }

    /// <summary>
    /// Read-only, with no backing field: it is true only in StopTime_Set mode, so StopTime_AsPump
    /// marks the value as not specified while the number itself is kept.
    /// </summary>
    public bool StopTimeValueSpecified
    {
      get
      {
        return StopTimeMode == StopTimeModeEnum.StopTime_Set;
      }
    }

    /// <summary>
    /// Unit, format string and input mask are plain strings that carry no limits. None of them is
    /// read from or written to the serializer in this class; they move only through OnCopyFrom.
    /// </summary>
    string m_stopTimeValueUnit;
    [NoLimitCheck(true), IncludeIntoReport(false)]
    public string StopTimeValue_Unit
    {
      get
      {
        return m_stopTimeValueUnit;
      }
      set
      {
        if (m_stopTimeValueUnit != value)
        {
          m_stopTimeValueUnit = value;
          OnPropertyChanged("StopTimeValue_Unit");
        }
      }
    }

    string m_stopTimeValueFormatString;
    [NoLimitCheck(true),IncludeIntoReport(false)]
    public string StopTimeValue_FormatString
    {
      get
      {
        return m_stopTimeValueFormatString;
      }
      set
      {
        if (m_stopTimeValueFormatString != value)
        {
          m_stopTimeValueFormatString = value;
          OnPropertyChanged("StopTimeValue_FormatString");
        }
      }
    }

    string m_stopTimeValueInputMask;
    [IncludeIntoReport(false), NoLimitCheck(true)]
    public string StopTimeValue_InputMask
    {
      get
      {
        return m_stopTimeValueInputMask;
      }
      set
      {
        if (m_stopTimeValueInputMask != value)
        {
          m_stopTimeValueInputMask = value;
          OnPropertyChanged("StopTimeValue_InputMask");
        }
      }
    }

    /// <summary>
    /// Because StopTimeValueSpecified has no setter, a change of mode is the only way it can
    /// change, so a second notification is raised here. That nested call re-enters this override
    /// with a name that does not match, so the chain stops after one extra event.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);
      if (propertyName == "StopTimeMode")
        OnPropertyChanged("StopTimeValueSpecified");
    }

    /// <summary>
    /// Supplies the empty serializer instance that OnCopyToSerializer fills.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new SERLMBO.StopTimeParams();
    }

    /// <summary>
    /// The cast throws InvalidCastException if src is not a StopTimeParams. The mode is copied
    /// before the value, and each assignment goes through its setter, so only the fields that
    /// differ raise events.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      StopTimeParams source = (StopTimeParams)src;
      StopTimeMode = source.StopTimeMode;
      StopTimeValue = source.StopTimeValue;
      // no need to copy the specified and dependency flags over
      StopTimeValue_Unit = source.StopTimeValue_Unit;
      StopTimeValue_FormatString = source.StopTimeValue_FormatString;
      StopTimeValue_InputMask = source.StopTimeValue_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      SERLMBO.StopTimeParams ser = (SERLMBO.StopTimeParams)serObj;
      // The serializer mode is mapped first and then passed through FromSerEnum; setting it here
      // updates StopTimeValueSpecified before the value line below reads it.
      StopTimeMode = FromSerEnum<StopTimeModeEnum>(MapMode(ser.StopTimeMode));
      // With infrastructure data only the serialized value and its flag are used. Otherwise the
      // Default part's value and this part's freshly derived Specified flag are passed as well.
      if (ContainsInfrastructureData)
        StopTimeValue = FromSerDouble(ser.StopTimeValue, ser.StopTimeValueSpecified);
      else
        StopTimeValue = FromSerDouble(ser.StopTimeValue, ser.StopTimeValueSpecified, ((StopTimeParams)Default).StopTimeValue, StopTimeValueSpecified);
    }

    /// <summary>
    /// The value is written even when the mode is StopTime_AsPump; the Specified flag written
    /// beside it records whether that value applies.
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      SERLMBO.StopTimeParams ser = (SERLMBO.StopTimeParams)serObj;
      ser.StopTimeMode = MapMode(StopTimeMode);
      ser.StopTimeValue = StopTimeValue;
      ser.StopTimeValueSpecified = StopTimeValueSpecified;
    }
  }

  /// <summary>
  /// Post time settings, built the same way as StopTimeParams: PostTimeMode PostTime_Set marks
  /// PostTimeValue as specified, and PostTime_Off does not.
  /// </summary>
  public sealed class PostTimeParams : Agilent.DriverBase.DriverBaseBO.MethodPart, IPostTimeParams
  {
    PostTimeMode m_postTimeMode;
    public PostTimeParams(ElsdMethod root, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type) :
      base(root, type)
    {
    }

    public PostTimeParams(ElsdMethod root, PostTimeParams lower, PostTimeParams upper, PostTimeParams fullDefault, PostTimeParams defaultData) :
      base(root, lower, upper, fullDefault, defaultData)
    {
    }
        /// <summary>
        /// Maps only PostTime_Off and PostTime_Set from the serializer enum; any other value throws
        /// ArgumentException.
        /// </summary>
        static PostTimeMode MapMode(Agilent.NonLCDrivers.Elsd.Serializer.PostTimeMode src)
    {
      switch (src)
      {
        case SERLMBO.PostTimeMode.PostTime_Off: return BusinessObjects.PostTimeMode.PostTime_Off;
        case SERLMBO.PostTimeMode.PostTime_Set: return BusinessObjects.PostTimeMode.PostTime_Set;
        default: throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
      }
    }

    /// <summary>
    /// Reverse mapping for writing, which likewise throws on an unmapped mode.
    /// </summary>
    static SERLMBO.PostTimeMode MapMode(PostTimeMode src)
    {
      switch (src)
      {
        case BusinessObjects.PostTimeMode.PostTime_Off: return SERLMBO.PostTimeMode.PostTime_Off;
        case BusinessObjects.PostTimeMode.PostTime_Set: return SERLMBO.PostTimeMode.PostTime_Set;
        default: throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
      }
    }

    public PostTimeMode PostTimeMode
    {
      get
      {
        return m_postTimeMode;
      }
      set
      {
        if (m_postTimeMode != value)
        {
          m_postTimeMode = value;
          OnPropertyChanged("PostTimeMode");
        }
      }
    }

    double m_postTimeValue;
    public double PostTimeValue
    {
      get
      {
        return m_postTimeValue;
      }
      set
      {
        if (m_postTimeValue != value)
        {
          m_postTimeValue = value;
          OnPropertyChanged("PostTimeValue");
        }
      }
    }

    /// <summary>
    /// Computed from the mode on every read, so it can never disagree with PostTimeMode, and it is
    /// not copied or stored.
    /// </summary>
    public bool PostTimeValueSpecified
      {
        get
        {
          return PostTimeMode == BusinessObjects.PostTimeMode.PostTime_Set;
        }
      }

    string m_postTimeValueUnit;
    [NoLimitCheck(true),IncludeIntoReport(false)]
    public string PostTimeValue_Unit
    {
      get
      {
        return m_postTimeValueUnit;
      }
      set
      {
        if (m_postTimeValueUnit != value)
        {
          m_postTimeValueUnit = value;
          OnPropertyChanged("PostTimeValue_Unit");
        }
      }
    }

    string m_postTimeValueFormatString;
    [IncludeIntoReport(false), NoLimitCheck(true)]
    public string PostTimeValue_FormatString
    {
      get
      {
        return m_postTimeValueFormatString;
      }
      set
      {
        if (m_postTimeValueFormatString != value)
        {
          m_postTimeValueFormatString = value;
          OnPropertyChanged("PostTimeValue_FormatString");
        }
      }
    }

    string m_postTimeValueInputMask;
    [NoLimitCheck(true),IncludeIntoReport(false)]
    public string PostTimeValue_InputMask
    {
      get
      {
        return m_postTimeValueInputMask;
      }
      set
      {
        if (m_postTimeValueInputMask != value)
        {
          m_postTimeValueInputMask = value;
          OnPropertyChanged("PostTimeValue_InputMask");
        }
      }
    }

    /// <summary>
    /// Raises a follow-up event for PostTimeValueSpecified whenever PostTimeMode changes, because
    /// the derived flag has no setter that could raise it.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);
      if (propertyName == "PostTimeMode")
        OnPropertyChanged("PostTimeValueSpecified");
    }

    protected override object CreateSerializerObject()
    {
          return new SERLMBO.PostTimeParams();
    }

    /// <summary>
    /// The source must be a PostTimeParams or the cast throws. The mode is set before the value,
    /// mirroring the order used when reading from the serializer.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      PostTimeParams source = (PostTimeParams)src;
      PostTimeMode = source.PostTimeMode;
      PostTimeValue = source.PostTimeValue;
      // no need to copy the specified and dependency flags over
      PostTimeValue_Unit = source.PostTimeValue_Unit;
      PostTimeValue_FormatString = source.PostTimeValue_FormatString;
      PostTimeValue_InputMask = source.PostTimeValue_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      SERLMBO.PostTimeParams ser = (SERLMBO.PostTimeParams)serObj;
      // The mode must be set before the value: the fallback branch below passes
      // PostTimeValueSpecified, which is derived from this new mode.
      PostTimeMode = FromSerEnum<PostTimeMode>(MapMode(ser.PostTimeMode));
      if (ContainsInfrastructureData)
        PostTimeValue = FromSerDouble(ser.PostTimeValue, ser.PostTimeValueSpecified);
      else
        PostTimeValue = FromSerDouble(ser.PostTimeValue, ser.PostTimeValueSpecified, ((PostTimeParams)Default).PostTimeValue, PostTimeValueSpecified);
    }

    /// <summary>
    /// Writes the mode, the value and the derived flag. With PostTime_Off the flag goes out as
    /// false while the last value is still written.
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      SERLMBO.PostTimeParams ser = (SERLMBO.PostTimeParams)serObj;
      ser.PostTimeMode = MapMode(PostTimeMode);
      ser.PostTimeValue = PostTimeValue;
      ser.PostTimeValueSpecified = PostTimeValueSpecified;
    }
  }

  /// <summary>
  /// Temperature-not-ready check: Enable is a plain bool that controls whether MaxDeviation counts
  /// as specified, so this class needs no enum mapping.
  /// </summary>
  public sealed class TemperatureNotReadyType : Agilent.DriverBase.DriverBaseBO.MethodPart, ITemperatureNotReady
  {
    bool m_enable;
    public TemperatureNotReadyType(ElsdMethod root, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type) :
      base(root, type)
    {
    }

    public TemperatureNotReadyType(ElsdMethod root, TemperatureNotReadyType lower, TemperatureNotReadyType upper, TemperatureNotReadyType fullDefault, TemperatureNotReadyType defaultData) :
      base(root, lower, upper, fullDefault, defaultData)
    {
    }

    /// <summary>
    /// When Enable changes, the override further down also announces MaxDeviationSpecified.
    /// </summary>
    public bool Enable
    {
      get
      {
        return m_enable;
      }
      set
      {
        if (m_enable != value)
        {
          m_enable = value;
          OnPropertyChanged("Enable");
        }
      }
    }

    double m_maxDeviation;
    public double MaxDeviation
    {
      get
      {
        return m_maxDeviation;
      }
      set
      {
        if (m_maxDeviation != value)
        {
          m_maxDeviation = value;
          OnPropertyChanged("MaxDeviation");
        }
      }
    }

    /// <summary>
    /// Mirrors Enable directly: disabling the check marks MaxDeviation as unspecified but leaves
    /// its number in place.
    /// </summary>
    public bool MaxDeviationSpecified
      {
        get
        {
          return Enable;
        }
      }

    string m_maxDeviationUnit;
    [NoLimitCheck(true),IncludeIntoReport(false)]
    public string MaxDeviation_Unit
    {
      get
      {
        return m_maxDeviationUnit;
      }
      set
      {
        if (m_maxDeviationUnit != value)
        {
          m_maxDeviationUnit = value;
          OnPropertyChanged("MaxDeviation_Unit");
        }
      }
    }

    string m_maxDeviationFormatString;
    [IncludeIntoReport(false), NoLimitCheck(true)]
    public string MaxDeviation_FormatString
    {
      get
      {
        return m_maxDeviationFormatString;
      }
      set
      {
        if (m_maxDeviationFormatString != value)
        {
          m_maxDeviationFormatString = value;
          OnPropertyChanged("MaxDeviation_FormatString");
        }
      }
    }

    string m_maxDeviationInputMask;
    [NoLimitCheck(true),IncludeIntoReport(false)]
    public string MaxDeviation_InputMask
    {
      get
      {
        return m_maxDeviationInputMask;
      }
      set
      {
        if (m_maxDeviationInputMask != value)
        {
          m_maxDeviationInputMask = value;
          OnPropertyChanged("MaxDeviation_InputMask");
        }
      }
    }

    /// <summary>
    /// Enable is the only property that triggers the extra event, since MaxDeviationSpecified
    /// depends on nothing else.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);
      if (propertyName == "Enable")
        OnPropertyChanged("MaxDeviationSpecified");
    }

    protected override object CreateSerializerObject()
    {
          return new SERLMBO.TemperatureNotReadyType();
    }

    /// <summary>
    /// The source must be a TemperatureNotReadyType or the cast throws. Enable is copied first, and
    /// the derived flag follows from it.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      TemperatureNotReadyType source = (TemperatureNotReadyType)src;
      Enable = source.Enable;
      MaxDeviation = source.MaxDeviation;
      // no need to copy the specified and dependency flags over
      MaxDeviation_Unit = source.MaxDeviation_Unit;
      MaxDeviation_FormatString = source.MaxDeviation_FormatString;
      MaxDeviation_InputMask = source.MaxDeviation_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      SERLMBO.TemperatureNotReadyType ser = (SERLMBO.TemperatureNotReadyType)serObj;
      // Enable is set before MaxDeviation, so the MaxDeviationSpecified passed in the fallback
      // branch reflects the deserialized flag rather than the previous one.
      Enable = FromSerBool(ser.Enable);
      if (ContainsInfrastructureData)
        MaxDeviation = FromSerDouble(ser.MaxDeviation, ser.MaxDeviationSpecified);
      else
        MaxDeviation = FromSerDouble(ser.MaxDeviation, ser.MaxDeviationSpecified, ((TemperatureNotReadyType)Default).MaxDeviation, MaxDeviationSpecified);
    }

    /// <summary>
    /// Writes Enable, MaxDeviation and the derived flag. With Enable false the flag is written as
    /// false alongside the stored deviation.
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      SERLMBO.TemperatureNotReadyType ser = (SERLMBO.TemperatureNotReadyType)serObj;
      ser.Enable = Enable;
      ser.MaxDeviation = MaxDeviation;
      ser.MaxDeviationSpecified = MaxDeviationSpecified;
    }
  }
}

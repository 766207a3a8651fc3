/*
 * Holds the stop-time settings of an LC method as a bindable method part and converts them to and
 * from a serializer object. Each setter raises a change notification only when the new value
 * differs from the stored one. A change of StopTimeMode also raises one for
 * StopTimeValueSpecified, which is computed from the mode. Reading from the serializer sets the
 * mode before the value, because one branch passes StopTimeValueSpecified and the Default object's
 * value to FromSerDouble.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.Shared;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
  /// <summary>
  /// Specifies the options in which to determine the total run time for an analysis.
  /// </summary>
  public sealed class StopTimeParams : MethodPart, IStopTimeParams
  {
    /// <summary>
    /// Specifies the selected stop time mode.
    /// </summary>
    private StopTimeModeEnum m_stopTimeMode;
    
    /// <summary>
    /// Stop time value; it is written to the serializer in every mode, but its specified flag is
    /// true only in StopTime_Set mode.
    /// </summary>
    private double m_stopTimeValue;
    private string m_stopTimeValueUnit;
    private string m_stopTimeValueFormatString;
    private string m_stopTimeValueInputMask;

    /// <summary>
    /// Constructor.
    /// </summary>
    public StopTimeParams(LCMethodBaseType root, DataType type)
      : base(root,type)
    {
    }

    /// <summary>
    /// Constructor to create relevant data substructure 
    /// </summary>
    /// <param name="root">The root instrument type.</param>
    public StopTimeParams(LCMethodBaseType root, StopTimeParams lower, StopTimeParams upper, StopTimeParams fullDefault, StopTimeParams defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    {
    }

    /// <summary>
    /// Maps the serializer enum to this namespace's enum. Any value other than StopTime_Set,
    /// including one not named here, reaches the default label shared with StopTime_NoLimit.
    /// </summary>
    private static StopTimeModeEnum MapStopTimeMode(Serializer.StopTimeModeEnum src)
    {
      switch (src)
      {
        case Serializer.StopTimeModeEnum.StopTime_Set: return StopTimeModeEnum.StopTime_Set;
        default:
        case Serializer.StopTimeModeEnum.StopTime_NoLimit: return StopTimeModeEnum.StopTime_NoLimit;
      }
    }

    /// <summary>
    /// Reverse of the mapping above, with the same fallback to StopTime_NoLimit for unnamed values.
    /// </summary>
    private static Serializer.StopTimeModeEnum MapStopTimeMode(StopTimeModeEnum src)
    {
      switch (src)
      {
        case StopTimeModeEnum.StopTime_Set: return Serializer.StopTimeModeEnum.StopTime_Set;
        default:
        case StopTimeModeEnum.StopTime_NoLimit: return Serializer.StopTimeModeEnum.StopTime_NoLimit;
      }
    }


    /// <summary>
    /// overrides property changed to fire up also for "StopTimeValueSpecified" if "StopTimeMode" is changing
    /// </summary>
    /// <param name="propertyName"></param>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);
      // StopTimeValueSpecified has no setter, so bound listeners would not learn it changed unless
      // it is raised here. Calling base first makes the StopTimeMode notification come first.
      if (propertyName == "StopTimeMode")
        this.OnPropertyChanged("StopTimeValueSpecified");
    }


    public StopTimeModeEnum StopTimeMode
    {
      get { return m_stopTimeMode; }
      set
      {
        if (m_stopTimeMode != value)
        {
          m_stopTimeMode = value;
          OnPropertyChanged("StopTimeMode");
        }
      }
    }

    public double StopTimeValue
    {
      get { return m_stopTimeValue; }
      set
      {
        // Exact double comparison, so assigning an equal value raises no notification.
        if (m_stopTimeValue != value)
        {
          m_stopTimeValue = value;
          OnPropertyChanged("StopTimeValue");
        }
      }
    }

    /// <summary>
    /// returns true if 'StopTimeValue' property is set in case of the corresponding
    /// <see cref="StopTimeModeEnum"/> enum value is used.
    /// </summary>
    public bool StopTimeValueSpecified
    {
      // Example: StopTime_NoLimit gives false, so OnCopyToSerializer marks the value unspecified
      // while still writing the number.
      get { return this.StopTimeMode == StopTimeModeEnum.StopTime_Set; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string StopTimeValue_Unit
    {
      get { return m_stopTimeValueUnit; }
      set
      {
        if (m_stopTimeValueUnit != value)
        {
          m_stopTimeValueUnit = value;
          OnPropertyChanged("StopTimeValue_Unit");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string StopTimeValue_FormatString
    {
      get { return m_stopTimeValueFormatString; }
      set
      {
        if (m_stopTimeValueFormatString != value)
        {
          m_stopTimeValueFormatString = value;
          OnPropertyChanged("StopTimeValue_FormatString");
        }
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string StopTimeValue_InputMask
    {
      get { return m_stopTimeValueInputMask; }
      set
      {
        if (m_stopTimeValueInputMask != value)
        {
          m_stopTimeValueInputMask = value;
          OnPropertyChanged("StopTimeValue_InputMask");
        }
      }
    }

    #region IO

    #region Serializer model conversion

    protected override object CreateSerializerObject()
    {
      return new Serializer.StopTimeParams();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      // The cast throws InvalidCastException if src is not a StopTimeParams. Only the mode and the
      // value are copied here, not the unit, format string or input mask.
      StopTimeParams stopTimeSrc = ((StopTimeParams)src);
      StopTimeMode = stopTimeSrc.StopTimeMode;
      StopTimeValue = stopTimeSrc.StopTimeValue;
    }

    protected override void OnCopyFromSerializer(object serObject)
    {
      base.OnCopyFromSerializer(serObject);

      Serializer.StopTimeParams serStopTimeParams = (Serializer.StopTimeParams) serObject;
      // The mode must be set first, since the else branch below reads StopTimeValueSpecified,
      // which depends on it.
      this.StopTimeMode = MapStopTimeMode(serStopTimeParams.StopTimeMode);
      // With infrastructure data, FromSerDouble gets only the serialized value and flag. Otherwise
      // it also gets Default.StopTimeValue and the current specified flag.
      if (ContainsInfrastructureData)
      {
        StopTimeValue = FromSerDouble(serStopTimeParams.StopTimeValue, serStopTimeParams.StopTimeValueSpecified);
      }
      else
      {
        StopTimeValue = FromSerDouble(serStopTimeParams.StopTimeValue, serStopTimeParams.StopTimeValueSpecified,
          Default.StopTimeValue, StopTimeValueSpecified);
      }
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      ((Serializer.StopTimeParams) serObj).StopTimeMode = MapStopTimeMode(StopTimeMode);
      ((Serializer.StopTimeParams) serObj).StopTimeValueSpecified = StopTimeValueSpecified;
      ((Serializer.StopTimeParams) serObj).StopTimeValue = StopTimeValue;
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public new StopTimeParams Default
    {
      // Hides the base Default to return it typed. The cast throws if the base holds another type.
      get { return (StopTimeParams) base.Default; }
    }
    #endregion
    #endregion
  }
}

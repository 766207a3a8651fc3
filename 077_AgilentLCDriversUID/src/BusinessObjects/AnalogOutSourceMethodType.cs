namespace Agilent.LCDrivers.UID.BusinessObjects
{
  using System.ComponentModel;
  using System.Runtime.Remoting.Messaging;

  using Agilent.LCDrivers.UID.Serializer;
  using Agilent.DriverBase.DriverBaseBO;
  using Agilent.Shared.CustomEnterpriseLogging;


  // ************************************************************************
  // class definition
  // ************************************************************************
  /// <summary>
  /// Use this part to set the parameters for the output signal.
  /// </summary>
  public sealed class AnalogOutSourceMethodType : MethodPart, IAnalogOutSourceMethod
  {
    // member variables
    private string m_moduleType;
    /// <summary>
    /// Selects one output when the source device has several; no range is enforced here.
    /// </summary>
    private int m_signalNumber;
    /// <summary>
    /// Stored unrounded; the getter rounds to 6 decimals.
    /// </summary>
    private double m_minValue;
    private double m_maxValue;

    /// <summary>
    /// Display metadata only; none of these four fields is copied or serialized.
    /// </summary>
    private string m_minValueFormatString;
    private string m_minValueInputMask;
    private string m_maxValueFormatString;
    private string m_maxValueInputMask;


    /// <summary>
    /// Creates the part for the given root method object
    /// </summary>
    public AnalogOutSourceMethodType(UIDMethod root, MethodPart.DataType type) : base(root, type)
    {
      ((UIDConfig)Root.Configuration).AnalogOutSource.PropertyChanged += new PropertyChangedEventHandler(AnalogOutSource_PropertyChanged);
    }


    /// <summary>
    /// Creates the part for the given root method object
    /// </summary>
    public AnalogOutSourceMethodType(UIDMethod root, AnalogOutSourceMethodType lower, AnalogOutSourceMethodType upper,
      AnalogOutSourceMethodType fullDefault, AnalogOutSourceMethodType defaultData) :
      base(root, lower, upper, fullDefault, defaultData)
    {
      ((UIDConfig)Root.Configuration).AnalogOutSource.PropertyChanged += new PropertyChangedEventHandler(AnalogOutSource_PropertyChanged);
    }


    /// <summary>
    /// source type
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string ModuleType
    {
      get { return m_moduleType; }
      set
      {
        // Compared as strings by value, so setting an equal text does not raise ModuleType.
        if (value != m_moduleType)
        {
          m_moduleType = value;
          this.OnPropertyChanged("ModuleType");
        }
      }
    }


    /// <summary>
    /// source number for device with multiple outputs
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public int SignalNumber
    {
      get { return m_signalNumber; }
      set
      {
        if (value != m_signalNumber)
        {
          m_signalNumber = value;
          this.OnPropertyChanged("SignalNumber");
        }
      }
    }


    /// <summary>
    /// Gets or sets the minimum output signal value.
    /// </summary>
    public double MinValue
    {
      // Reads are rounded to 6 decimals, for example 2.0000004 reads as 2.
      get { return UIDHelper.NormalizeDoubleValue(m_minValue, 6); }
      set
      {
        // The rounded new value is compared with the raw field, so a field holding more than 6
        // decimals can report a change even though the reading is unchanged.
        if (UIDHelper.NormalizeDoubleValue(value, 6) != m_minValue)
        {
          m_minValue = value;
          this.OnPropertyChanged("MinValue");
        }
      }
    }


    /// <summary>
    /// Gets or sets the maximum output signal value.
    /// </summary>
    public double MaxValue
    {
      get { return UIDHelper.NormalizeDoubleValue(m_maxValue, 6); }
      set
      {
        // Same comparison as MinValue: the rounded input against the raw stored value.
        if (UIDHelper.NormalizeDoubleValue(value, 6) != m_maxValue)
        {
          m_maxValue = value;
          this.OnPropertyChanged("MaxValue");
        }
      }
    }


    /// <summary>
    /// Gets the unit of the MinValue property
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string MinValue_Unit
    {
      get
      {
        // When the configuration has no analog-out source, the unit is an empty string, so the
        // AnalogOutSource object is not read in that case.
        if (((UIDConfig)Root.Configuration).AnalogOutSourceSpecified)
          return ((UIDConfig)Root.Configuration).AnalogOutSource.Unit;
        else
          return string.Empty;
      }
      // Empty setter: the unit is owned by the configuration, so assignments are ignored.
      set
      { }
    }


    /// <summary>
    /// Gets or sets the format string of the MinValue property
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MinValue_FormatString
    {
      get { return m_minValueFormatString; }
      set
      {
        if (m_minValueFormatString != value)
        {
          m_minValueFormatString = value;
          this.OnPropertyChanged("MinValue_FormatString");
        }
      }
    }


    /// <summary>
    /// Gets or sets the input mask of the MinValue property
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MinValue_InputMask
    {
      get { return m_minValueInputMask; }
      set
      {
        if (m_minValueInputMask != value)
        {
          m_minValueInputMask = value;
          this.OnPropertyChanged("MinValue_InputMask");
        }
      }
    }


    /// <summary>
    /// Gets the unit of the MaxValue property
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string MaxValue_Unit
    {
      get
      {
        // Same guard as MinValue_Unit; both unit properties must stay consistent.
        if (((UIDConfig)Root.Configuration).AnalogOutSourceSpecified)
          return ((UIDConfig)Root.Configuration).AnalogOutSource.Unit;
        else
          return string.Empty;
      }
      // Assignments are ignored; the unit comes from the configuration.
      set
      { }
    }


    /// <summary>
    /// Gets or sets the format string of the MaxValue property
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MaxValue_FormatString
    {
      get { return m_maxValueFormatString; }
      set
      {
        if (m_maxValueFormatString != value)
        {
          m_maxValueFormatString = value;
          this.OnPropertyChanged("MaxValue_FormatString");
        }
      }
    }


    /// <summary>
    /// Gets or sets the input mask of the MaxValue property
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MaxValue_InputMask
    {
      get { return m_maxValueInputMask; }
      set
      {
        if (m_maxValueInputMask != value)
        {
          m_maxValueInputMask = value;
          this.OnPropertyChanged("MaxValue_InputMask");
        }
      }
    }


    /// <summary>
    /// Gets called, if a property of an object changed
    /// </summary>
    /// <param name="sender">sending object</param>
    /// <param name="e">event args</param>
    private void AnalogOutSource_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // The out-source configuration names its unit "Unit", unlike the in-source
      // "AnalogInSignalUnit"; only that name triggers a refresh.
      switch (e.PropertyName)
      {
        case "Unit":
          // The computed unit properties have no backing field, so this is the only place that
          // raises their change notifications.
          this.OnPropertyChanged("MinValue_Unit");
          this.OnPropertyChanged("MaxValue_Unit");
          break;
      }
    }

    #region ICopy methods

    /// <summary>
    /// Creates a instance of the serializer class
    /// </summary>
    /// <returns>instance of the serializer class</returns>
    protected override object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.UID.Serializer.AnalogOutSourceMethodType();
    }


    /// <summary>
    /// should be overriden in all derived classes.
    /// </summary>
    /// <param name="src">source object</param>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      // The cast throws if src is not an AnalogOutSourceMethodType; the base copy has already run
      // by then.
      base.OnCopyFrom(src);

      AnalogOutSourceMethodType sourceType = (AnalogOutSourceMethodType)src;
      // Source selection comes first, then the range; each setter raises its own event only on a
      // real change.
      ModuleType = sourceType.ModuleType;
      SignalNumber = sourceType.SignalNumber;
      MinValue = sourceType.MinValue;
      MaxValue = sourceType.MaxValue;
    }


    /// <summary>
    /// should be overriden in all derived classes.
    /// </summary>
    /// <param name="serObj">serialized object</param>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Agilent.LCDrivers.UID.Serializer.AnalogOutSourceMethodType serType = (Agilent.LCDrivers.UID.Serializer.AnalogOutSourceMethodType)serObj;

      // Strings are converted in both directions through FromSerString and ToSerString, while the
      // numbers are passed as they are.
      ModuleType = BusinessObject.FromSerString(serType.ModuleType);
      SignalNumber = BusinessObject.FromSerInt(serType.SignalNumber);
      MinValue = BusinessObject.FromSerDouble(serType.MinValue);
      MaxValue = BusinessObject.FromSerDouble(serType.MaxValue);
    }


    /// <summary>
    /// should be overriden in all derived classes.
    /// </summary>
    /// <param name="serObj">serialized object</param>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Agilent.LCDrivers.UID.Serializer.AnalogOutSourceMethodType serType = (Agilent.LCDrivers.UID.Serializer.AnalogOutSourceMethodType)serObj;

      serType.ModuleType = BusinessObject.ToSerString(ModuleType);
      // The int is written as it stands, with no conversion helper.
      serType.SignalNumber = SignalNumber;
      // The rounded getter values are what reach stored form, at most 6 decimals.
      serType.MinValue = MinValue;
      serType.MaxValue = MaxValue;

    }

    #endregion

  } // end of class AnalogOutSourceMethodType
} // end of namespace Agilent.LCDrivers.UID.BusinessObjects

namespace Agilent.LCDrivers.UID.BusinessObjects
{
  using System;
  using System.ComponentModel;
  using System.Runtime.Remoting.Messaging;
  using Agilent.LCDrivers.UID.Serializer;
  using Agilent.DriverBase.DriverBaseBO;
  using Agilent.Shared.CustomEnterpriseLogging;



  // ************************************************************************
  // class definition
  // ************************************************************************
  /// <summary>
  /// Use this part to set the parameters for the AnalogInSource
  /// </summary>
  public sealed class AnalogInSourceMethodType : MethodPart, IAnalogInSourceMethod
  {
    // member variables
    private double m_minValue;
    /// <summary>
    /// The upper signal bound is stored raw and read back rounded like MinValue; nothing here
    /// checks that it is at or above MinValue.
    /// </summary>
    private double m_maxValue;
    /// <summary>
    /// When true, the incoming analog signal is stored over the method run.
    /// </summary>
    private Boolean m_storeAnalogInSignal;

    /// <summary>
    /// Format string and input mask are display metadata only; they are not copied in OnCopyFrom or
    /// written to the serializer.
    /// </summary>
    private string m_minValueFormatString;
    private string m_minValueInputMask;
    private string m_maxValueFormatString;
    private string m_maxValueInputMask;


    /// <summary>
    /// Creates the part for the given root method object
    /// </summary>
    public AnalogInSourceMethodType(UIDMethod root, MethodPart.DataType type) : base(root, type)
    {
      ((UIDConfig)Root.Configuration).AnalogInSource.PropertyChanged += new PropertyChangedEventHandler(AnalogInSource_PropertyChanged);
    }


    /// <summary>
    /// Creates the part for the given root method object
    /// </summary>
    public AnalogInSourceMethodType(UIDMethod root, AnalogInSourceMethodType lower, AnalogInSourceMethodType upper,
      AnalogInSourceMethodType fullDefault, AnalogInSourceMethodType defaultData) :
      base(root, lower, upper,fullDefault, defaultData)
    {
      ((UIDConfig)Root.Configuration).AnalogInSource.PropertyChanged += new PropertyChangedEventHandler(AnalogInSource_PropertyChanged);
    }


    /// <summary>
    /// Gets or sets the minimum analog-in signal value.
    /// </summary>
    public double MinValue
    {
      // Reads are rounded to 6 decimals by UIDHelper, so callers never see digits beyond that
      // precision even if more were stored.
      get { return UIDHelper.NormalizeDoubleValue(m_minValue, 6); }
      set
      {
        // The rounded new value is compared with the raw stored one, so a stored value with more
        // than 6 decimals can raise a change event even when the rounded reading stays the same.
        if (UIDHelper.NormalizeDoubleValue(value, 6) != m_minValue)
        {
          // The unrounded value is stored; rounding happens again on every read.
          m_minValue = value;
          this.OnPropertyChanged("MinValue");
        }
      }
    }


    /// <summary>
    /// Gets or sets the maximum analog-in signal value.
    /// </summary>
    public double MaxValue
    {
      get { return UIDHelper.NormalizeDoubleValue(m_maxValue, 6); }
      set
      {
        // As with MinValue, the rounded input is compared with the raw field, so a repeated set of
        // an unrounded value is not treated as unchanged.
        if (UIDHelper.NormalizeDoubleValue(value, 6) != m_maxValue)
        {
          m_maxValue = value;
          this.OnPropertyChanged("MaxValue");
        }
      }
    }


    /// <summary>
    /// Gets or sets storing of analog-in signal over method.
    /// </summary>
    public Boolean StoreAnalogInSignal
    {
      get { return m_storeAnalogInSignal; }
      set
      {
        if (m_storeAnalogInSignal != value)
        {
          m_storeAnalogInSignal = value;
          this.OnPropertyChanged("StoreAnalogInSignal");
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
        // The unit is not held here; it always comes from the AnalogInSource configuration, so it
        // follows unit changes without a copy.
        return ((UIDConfig)Root.Configuration).AnalogInSource.AnalogInSignalUnit;
      }
      // Empty setter: the unit belongs to the configuration, and any value assigned here is
      // discarded.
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
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MaxValue_Unit
    {
      get
      {
        return ((UIDConfig)Root.Configuration).AnalogInSource.AnalogInSignalUnit;
      }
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
    private void AnalogInSource_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Only a unit change in the configuration matters here; every other configuration property
      // is ignored.
      switch (e.PropertyName)
      {
        case "AnalogInSignalUnit":
          // Both unit properties are re-announced so bound views refresh, because their values are
          // computed and no setter ever raises these events.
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
      // The serializer type has the same name as this class, so the full namespace is spelled out
      // to pick the stored-form type.
      return new Agilent.LCDrivers.UID.Serializer.AnalogInSourceMethodType();
    }


    /// <summary>
    /// should be overriden in all derived classes.
    /// </summary>
    /// <param name="src">source object</param>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      // The base copy runs first; the cast then fails with InvalidCastException if src is a
      // different part type.
      base.OnCopyFrom(src);

      AnalogInSourceMethodType sourceType = (AnalogInSourceMethodType)src;
      // Copying goes through the setters, so change events fire for each value that differs, and
      // the already rounded getter values are copied.
      MinValue = sourceType.MinValue;
      MaxValue = sourceType.MaxValue;
      StoreAnalogInSignal = sourceType.StoreAnalogInSignal;
    }


    /// <summary>
    /// should be overriden in all derived classes.
    /// </summary>
    /// <param name="serObj">serialized object</param>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Agilent.LCDrivers.UID.Serializer.AnalogInSourceMethodType serType = (Agilent.LCDrivers.UID.Serializer.AnalogInSourceMethodType)serObj;

      // The FromSer helpers turn the stored fields into plain values before they pass through the
      // setters and raise change events.
      MinValue = BusinessObject.FromSerDouble(serType.MinValue);
      MaxValue = BusinessObject.FromSerDouble(serType.MaxValue);
      StoreAnalogInSignal = BusinessObject.FromSerBool(serType.StoreAnalogInSignal);
    }


    /// <summary>
    /// should be overriden in all derived classes.
    /// </summary>
    /// <param name="serObj">serialized object</param>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Agilent.LCDrivers.UID.Serializer.AnalogInSourceMethodType serType = (Agilent.LCDrivers.UID.Serializer.AnalogInSourceMethodType)serObj;

      // The getters are rounded, so stored form holds at most 6 decimals, for example 1.23456789
      // is written as 1.234568.
      serType.MinValue = MinValue;
      serType.MaxValue = MaxValue;
      serType.StoreAnalogInSignal = StoreAnalogInSignal;

    }

    #endregion

  } // end of class AnalogInSourceMethodType
} // end of namespace Agilent.LCDrivers.UID.BusinessObjects

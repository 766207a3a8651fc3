/*
 * Holds one diagnostic snapshot of lamp usage: UV and visible lamp on time and burn time, each
 * with unit, format string and input mask texts. The visible lamp values count as specified only
 * while the device capabilities in the root's configuration report a visible lamp, and a
 * capability change raises notifications for those two flags. The copy overrides move values
 * between business objects and the serializer object. They read the visible lamp values
 * differently depending on whether the object holds infrastructure data. Every setter raises a
 * change notification only when the stored value changes.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.Service.DeviceBO;
using Agilent.DriverBase.Service.SystemBO;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Dad.Serializer;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
  using NmDriverBase = Agilent.DriverBase.DriverBaseBO;

  public sealed class RunStartStopType : NmDriverBase.DiagPart, IRunStartStop
  {
    #region Constructor
    /// <summary>
    /// Subscribes to the capability object's change event so the derived visible lamp flags can
    /// announce changes. The root's configuration must be a DadConfig; otherwise the as-cast yields
    /// null and this line throws NullReferenceException.
    /// </summary>
    public RunStartStopType(DadDiag   root)
      : base(root)
    {
      (Root.Configuration as DadConfig).DeviceCapability.SupportedDadCapabilities.PropertyChanged += SupportedDadCapabilities_PropertyChanged;
    }
    /// <summary>
    /// Same subscription as the other constructor; the default data is passed on to the base class
    /// only.
    /// </summary>
    public RunStartStopType(DadDiag   root, RunStartStopType defaultData)
      : base(root, defaultData)
    {
      (Root.Configuration as DadConfig).DeviceCapability.SupportedDadCapabilities.PropertyChanged += SupportedDadCapabilities_PropertyChanged;
    }
    #endregion

    #region Properties

    /// <summary>
    /// The setter compares with the stored double and raises the notification only on a real
    /// change; the other three numeric properties follow the same pattern.
    /// </summary>
    public double UVLampOnTime
    {
      get { return uvLampOnTimeField; }
      set
      {
        if(uvLampOnTimeField != value)
        {
          uvLampOnTimeField = value;
          OnPropertyChanged("UVLampOnTime");
        }
      }
    }

    public double UVLampBurnTime
    {
      get { return uvLampBurnTimeField; }
      set
      {
        if(uvLampBurnTimeField != value)
        {
          uvLampBurnTimeField = value;
          OnPropertyChanged("UVLampBurnTime");
        }
      }
    }

    public double VisLampOnTime
    {
      get { return visLampOnTimeField; }
      set
      {
        if(visLampOnTimeField != value)
        {
          visLampOnTimeField = value;
          OnPropertyChanged("VisLampOnTime");
        }
      }
    }
    /// <summary>
    /// Derived and read-only: it reflects the capability at the moment of reading rather than a
    /// stored flag, which is why OnCopyFrom does not copy it.
    /// </summary>
    public bool VisLampOnTimeSpecified
    {
      get { return (Root.Configuration as DadConfig).DeviceCapability.SupportedDadCapabilities.IsVisLampSupported; }
    }

    public double VisLampBurnTime
    {
      get { return visLampBurnTimeField; }
      set
      {
        if(visLampBurnTimeField != value)
        {
          visLampBurnTimeField = value;
          OnPropertyChanged("VisLampBurnTime");
        }
      }
    }
    public bool VisLampBurnTimeSpecified
    {
      get { return (Root.Configuration as DadConfig).DeviceCapability.SupportedDadCapabilities.IsVisLampSupported; }
    }


    //Unit, FormatString and InputMask
    [NmDriverBase.NoLimitCheck(true)]
    [NmDriverBase.IncludeIntoReport(false)]
    public string UVLampOnTime_Unit
    {
      get { return uvLampOnTime_UnitField; }
      set
      {
        // Ordinal comparison treats two nulls as equal, so assigning null to a null field raises
        // nothing; every text setter below behaves the same way.
        if(string.CompareOrdinal(uvLampOnTime_UnitField, value) != 0)
        {
          uvLampOnTime_UnitField = value;
          OnPropertyChanged("UVLampOnTime_Unit");
        }
      }
    }

    [NmDriverBase.NoLimitCheck(true)]
    [NmDriverBase.IncludeIntoReport(false)]
    public string UVLampOnTime_FormatString
    {
      get { return uvLampOnTime_FormatStringField; }
      set
      {
        if(string.CompareOrdinal(uvLampOnTime_FormatStringField, value) != 0)
        {
          uvLampOnTime_FormatStringField = value;
          OnPropertyChanged("UVLampOnTime_FormatString");
        }
      }
    }

    [NmDriverBase.NoLimitCheck(true)]
    [NmDriverBase.IncludeIntoReport(false)]
    public string UVLampOnTime_InputMask
    {
      get { return uvLampOnTime_InputMaskField; }
      set
      {
        if(string.CompareOrdinal(uvLampOnTime_InputMaskField, value) != 0)
        {
          uvLampOnTime_InputMaskField = value;
          OnPropertyChanged("UVLampOnTime_InputMask");
        }
      }
    }

    [NmDriverBase.NoLimitCheck(true)]
    [NmDriverBase.IncludeIntoReport(false)]
    public string UVLampBurnTime_Unit
    {
      get { return uvLampBurnTime_UnitField; }
      set
      {
        if(string.CompareOrdinal(uvLampBurnTime_UnitField, value) != 0)
        {
          uvLampBurnTime_UnitField = value;
          OnPropertyChanged("UVLampBurnTime_Unit");
        }
      }
    }

    [NmDriverBase.NoLimitCheck(true)]
    [NmDriverBase.IncludeIntoReport(false)]
    public string UVLampBurnTime_FormatString
    {
      get { return uvLampBurnTime_FormatStringField; }
      set
      {
        if(string.CompareOrdinal(uvLampBurnTime_FormatStringField, value) != 0)
        {
          uvLampBurnTime_FormatStringField = value;
          OnPropertyChanged("UVLampBurnTime_FormatString");
        }
      }
    }

    [NmDriverBase.NoLimitCheck(true)]
    [NmDriverBase.IncludeIntoReport(false)]
    public string UVLampBurnTime_InputMask
    {
      get { return uvLampBurnTime_InputMaskField; }
      set
      {
        if(string.CompareOrdinal(uvLampBurnTime_InputMaskField, value) != 0)
        {
          uvLampBurnTime_InputMaskField = value;
          OnPropertyChanged("UVLampBurnTime_InputMask");
        }
      }
    }

    [NmDriverBase.NoLimitCheck(true)]
    [NmDriverBase.IncludeIntoReport(false)]
    public string VisLampOnTime_Unit
    {
      get { return visLampOnTime_UnitField; }
      set
      {
        if(string.CompareOrdinal(visLampOnTime_UnitField, value) != 0)
        {
          visLampOnTime_UnitField = value;
          OnPropertyChanged("VisLampOnTime_Unit");
        }
      }
    }

    [NmDriverBase.NoLimitCheck(true)]
    [NmDriverBase.IncludeIntoReport(false)]
    public string VisLampOnTime_FormatString
    {
      get { return visLampOnTime_FormatStringField; }
      set
      {
        if(string.CompareOrdinal(visLampOnTime_FormatStringField, value) != 0)
        {
          visLampOnTime_FormatStringField = value;
          OnPropertyChanged("VisLampOnTime_FormatString");
        }
      }
    }

    [NmDriverBase.NoLimitCheck(true)]
    [NmDriverBase.IncludeIntoReport(false)]
    public string VisLampOnTime_InputMask
    {
      get { return visLampOnTime_InputMaskField; }
      set
      {
        if(string.CompareOrdinal(visLampOnTime_InputMaskField, value) != 0)
        {
          visLampOnTime_InputMaskField = value;
          OnPropertyChanged("VisLampOnTime_InputMask");
        }
      }
    }

    [NmDriverBase.NoLimitCheck(true)]
    [NmDriverBase.IncludeIntoReport(false)]
    public string VisLampBurnTime_Unit
    {
      get { return visLampBurnTime_UnitField; }
      set
      {
        if(string.CompareOrdinal(visLampBurnTime_UnitField, value) != 0)
        {
          visLampBurnTime_UnitField = value;
          OnPropertyChanged("VisLampBurnTime_Unit");
        }
      }
    }

    [NmDriverBase.NoLimitCheck(true)]
    [NmDriverBase.IncludeIntoReport(false)]
    public string VisLampBurnTime_FormatString
    {
      get { return visLampBurnTime_FormatStringField; }
      set
      {
        if(string.CompareOrdinal(visLampBurnTime_FormatStringField, value) != 0)
        {
          visLampBurnTime_FormatStringField = value;
          OnPropertyChanged("VisLampBurnTime_FormatString");
        }
      }
    }

    [NmDriverBase.NoLimitCheck(true)]
    [NmDriverBase.IncludeIntoReport(false)]
    public string VisLampBurnTime_InputMask
    {
      get { return visLampBurnTime_InputMaskField; }
      set
      {
        if(string.CompareOrdinal(visLampBurnTime_InputMaskField, value) != 0)
        {
          visLampBurnTime_InputMaskField = value;
          OnPropertyChanged("VisLampBurnTime_InputMask");
        }
      }
    }
    #endregion

    #region Event handler
    /// <summary>
    /// Only IsVisLampSupported matters here. The two visible lamp flags are computed from it and
    /// have no setters, so these notifications are the only signal that their values changed.
    /// </summary>
    private void SupportedDadCapabilities_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      switch(e.PropertyName)
      {
        case "IsVisLampSupported":
          OnPropertyChanged("VisLampOnTimeSpecified");
          OnPropertyChanged("VisLampBurnTimeSpecified");
          break;
      }
    }
    #endregion

    #region Serialization/Copy Methods
    protected override object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Dad.Serializer.RunStartStopType();
    }

    protected override void OnCopyFrom(NmDriverBase.IBusinessObject src)
    {
      base.OnCopyFrom(src);

      var tmpSrc = (RunStartStopType)src;

      // Each value and its unit, format string and input mask are assigned through the setters, so
      // only values that differ from the current ones raise notifications; the cast requires the
      // source to be a RunStartStopType.
      UVLampOnTime = tmpSrc.UVLampOnTime;
      UVLampOnTime_Unit = tmpSrc.UVLampOnTime_Unit;
      UVLampOnTime_FormatString = tmpSrc.UVLampOnTime_FormatString;
      UVLampOnTime_InputMask = tmpSrc.UVLampOnTime_InputMask;

      UVLampBurnTime = tmpSrc.UVLampBurnTime;
      UVLampBurnTime_Unit = tmpSrc.UVLampBurnTime_Unit;
      UVLampBurnTime_FormatString = tmpSrc.UVLampBurnTime_FormatString;
      UVLampBurnTime_InputMask = tmpSrc.UVLampBurnTime_InputMask;

      VisLampOnTime = tmpSrc.VisLampOnTime;
      VisLampOnTime_Unit = tmpSrc.VisLampOnTime_Unit;
      VisLampOnTime_FormatString = tmpSrc.VisLampOnTime_FormatString;
      VisLampOnTime_InputMask = tmpSrc.VisLampOnTime_InputMask;

      VisLampBurnTime = tmpSrc.VisLampBurnTime;
      VisLampBurnTime_Unit = tmpSrc.VisLampBurnTime_Unit;
      VisLampBurnTime_FormatString = tmpSrc.VisLampBurnTime_FormatString;
      VisLampBurnTime_InputMask = tmpSrc.VisLampBurnTime_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      var ser = (Agilent.LCDrivers.Dad.Serializer.RunStartStopType)serObj;

      // The UV lamp values are read in every case; only the visible lamp values below depend on
      // the kind of data.
      UVLampOnTime = BusinessObject.FromSerDouble(ser.UVLampOnTime);
      UVLampBurnTime = BusinessObject.FromSerDouble(ser.UVLampBurnTime);

      // With infrastructure data, the visible lamp values are read only when the device reports a
      // visible lamp; otherwise they keep their current values. This path reaches the capability
      // through DeviceCapability cast to DadDeviceCapabilityType rather than through DadConfig.
      if (ContainsInfrastructureData)
      {
        bool supports = (Root.Configuration.DeviceCapability as DadDeviceCapabilityType).SupportedDadCapabilities.IsVisLampSupported;
        if (supports)
        {
          VisLampOnTime = BusinessObject.FromSerDouble(ser.VisLampOnTime, ser.VisLampOnTimeSpecified);
          VisLampBurnTime = BusinessObject.FromSerDouble(ser.VisLampBurnTime, ser.VisLampBurnTimeSpecified);
        }
      }
      else
      {
        // Without infrastructure data, FromSerDouble also receives the default object's value and
        // this object's derived flag, alongside the serialized value and its Specified flag.
        VisLampOnTime = BusinessObject.FromSerDouble(ser.VisLampOnTime, ser.VisLampOnTimeSpecified, ((RunStartStopType)Default).VisLampOnTime, VisLampOnTimeSpecified);
        VisLampBurnTime = BusinessObject.FromSerDouble(ser.VisLampBurnTime, ser.VisLampBurnTimeSpecified, ((RunStartStopType)Default).VisLampBurnTime, VisLampBurnTimeSpecified);
      }
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      var ser = (Agilent.LCDrivers.Dad.Serializer.RunStartStopType)serObj;

      // The visible lamp Specified flags written out follow the current capabilities, not whether
      // values were read, so a device without a visible lamp writes both flags as false.
      ser.UVLampOnTime = UVLampOnTime;
      ser.UVLampBurnTime = UVLampBurnTime;
      ser.VisLampOnTime = VisLampOnTime;
      ser.VisLampOnTimeSpecified = VisLampOnTimeSpecified;
      ser.VisLampBurnTime = VisLampBurnTime;
      ser.VisLampBurnTimeSpecified = VisLampBurnTimeSpecified;
    }
    #endregion

    #region Fields
    /// <summary>
    /// Backing storage for the properties above; the numeric fields start at zero and the text
    /// fields start as null until they are set or copied.
    /// </summary>
    private double uvLampOnTimeField;

    private double uvLampBurnTimeField;

    private double visLampOnTimeField;

    private double visLampBurnTimeField;

    private string uvLampOnTime_UnitField;

    private string uvLampOnTime_FormatStringField;

    private string uvLampOnTime_InputMaskField;

    private string uvLampBurnTime_UnitField;

    private string uvLampBurnTime_FormatStringField;

    private string uvLampBurnTime_InputMaskField;

    private string visLampOnTime_UnitField;

    private string visLampOnTime_FormatStringField;

    private string visLampOnTime_InputMaskField;

    private string visLampBurnTime_UnitField;

    private string visLampBurnTime_FormatStringField;

    private string visLampBurnTime_InputMaskField;
    #endregion

  }}

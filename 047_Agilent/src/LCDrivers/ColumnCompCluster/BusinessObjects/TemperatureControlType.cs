/*
 * Holds the standby temperature setting of a column compartment cluster method part: a control
 * mode, a temperature, and unit, format and input-mask strings used for entry and display. Each
 * setter raises a change notification only when the value really changes, and a mode change also
 * notifies the read-only TemperatureSpecified flag, which is true only in TemperatureSet mode.
 * Values move three ways: from another instance, to and from a serializer object, and to and from
 * a single column compartment's temperature control. In the serializer and compartment paths the
 * mode is handled first, because whether the temperature counts depends on it.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;
using Agilent.LCDrivers.ColumnComp.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
  [CLSCompliant(true)]
  public sealed class TemperatureControlType : MethodPart, ITemperatureControl
  {
    private StandByTemperatureControlModeEnum m_temperatureControlMode;
    private double m_temperature;
    private string m_temperatureUnit;
    private string m_temperatureFormatString;
    private string m_temperatureInputMask;

    public TemperatureControlType(ColumnCompClusterMethod root, DataType type)
      : base(root, type)
    {
    }

    /// <summary>
    /// Passes the limit and default instances to the base class; FullDefault is later read from
    /// there as the fallback temperature when loading from a serializer.
    /// </summary>
    public TemperatureControlType(ColumnCompClusterMethod root, TemperatureControlType lower, TemperatureControlType upper, TemperatureControlType fullDefault, TemperatureControlType defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    {
    }

    public StandByTemperatureControlModeEnum TemperatureControlMode
    {
      get { return m_temperatureControlMode; }
      set
      {
        if (m_temperatureControlMode != value)
        {
          m_temperatureControlMode = value;
          OnPropertyChanged("TemperatureControlMode");
        }
      }
    }

    public double Temperature
    {
      get { return m_temperature; }
      set
      {
        if (m_temperature != value)
        {
          m_temperature = value;
          OnPropertyChanged("Temperature");
        }
      }
    }

    /// <summary>
    /// Has no setter and no field, so listeners learn of its changes only through the
    /// OnPropertyChanged override below.
    /// </summary>
    public bool TemperatureSpecified
    {
      get { return (TemperatureControlMode == StandByTemperatureControlModeEnum.TemperatureSet); }
    }

    /// <summary>
    /// These three strings carry presentation metadata, not setpoints, and are marked to stay out
    /// of reports and limit checks.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Temperature_Unit
    {
      get { return m_temperatureUnit; }
      set
      {
        if (m_temperatureUnit != value)
        {
          m_temperatureUnit = value;
          OnPropertyChanged("Temperature_Unit");
        }
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Temperature_FormatString
    {
      get { return m_temperatureFormatString; }
      set
      {
        if (m_temperatureFormatString != value)
        {
          m_temperatureFormatString = value;
          OnPropertyChanged("Temperature_FormatString");
        }
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Temperature_InputMask
    {
      get { return m_temperatureInputMask; }
      set
      {
        if (m_temperatureInputMask != value)
        {
          m_temperatureInputMask = value;
          OnPropertyChanged("Temperature_InputMask");
        }
      }
    }

    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);

      // Without this extra notification, bound views would keep a stale TemperatureSpecified after
      // the mode changes.
      if (propertyName == "TemperatureControlMode")
      {
        OnPropertyChanged("TemperatureSpecified");
      }
    }

    // create sub objects
    #region CreateSerializerObject
    protected override object CreateSerializerObject()
    {
      return new Serializer.TemperatureControlType();
    }
    #endregion CreateSerializerObject

    // copy business object
    #region CopyFromColumnCompCluster
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      // The cast throws if the source is another business object type. Values are set through the
      // properties, so each changed value raises its own notification.
      TemperatureControlType typedSrc = (TemperatureControlType)src;
      this.TemperatureControlMode = typedSrc.TemperatureControlMode;
      this.Temperature = typedSrc.Temperature;
      this.Temperature_Unit = typedSrc.Temperature_Unit;
      this.Temperature_FormatString = typedSrc.Temperature_FormatString;
      this.Temperature_InputMask = typedSrc.Temperature_InputMask;
    }
    #endregion CopyFromColumnCompCluster

    // serializer
    #region CopyFromSerializer
    protected override void OnCopyFromSerializer(object serObj)
    {
      // base call
      base.OnCopyFromSerializer(serObj);
      // get serializer object
      Serializer.TemperatureControlType ser = (Serializer.TemperatureControlType)serObj;
      // handle items
      this.TemperatureControlMode = FromSerEnum<StandByTemperatureControlModeEnum>(
        ColumnCompTemperatureControlType.MapTemperatureControlModeSerializer(ser.TemperatureControlMode));
      // The mode has already been read from the serializer, so TemperatureSpecified here reflects
      // the loaded mode. Without infrastructure data, the full default's temperature and that flag
      // are also passed to FromSerDouble.
      if (ContainsInfrastructureData)
      {
        Temperature = FromSerDouble(ser.Temperature, ser.TemperatureSpecified);
      }
      else
      {
        Temperature = FromSerDouble(ser.Temperature, ser.TemperatureSpecified, ((TemperatureControlType)FullDefault).Temperature, TemperatureSpecified);
      }
    }
    #endregion CopyFromSerializer

    #region CopyToSerializer
    protected override void OnCopyToSerializer(object serObj)
    {
      // base call
      base.OnCopyToSerializer(serObj);
      // get serializer object
      Serializer.TemperatureControlType ser = (Serializer.TemperatureControlType)serObj;
      // assign item values
      ser.TemperatureControlMode = ColumnCompTemperatureControlType.MapTemperatureControlModeSerializer(TemperatureControlMode);
      // The temperature is written even in NotControlled mode; this flag, derived from the mode,
      // says whether the serialized value counts.
      ser.TemperatureSpecified = TemperatureSpecified;
      ser.Temperature = Temperature;
    }
    #endregion CopyToSerializer

    #region CopyToColumnComp
    /// <summary>
    /// Maps only NotControlled and TemperatureSet; any other mode value throws, so a new enum
    /// member needs a case here.
    /// </summary>
    internal void CopyToColumnComp(ColumnComp.BusinessObjects.TemperatureControlType destTemperatureControl)
    {
      switch (this.TemperatureControlMode)
      {
        case StandByTemperatureControlModeEnum.NotControlled:
          destTemperatureControl.TemperatureControlMode = ColumnComp.BusinessObjects.TemperatureControlModeEnum.NotControlled;
          break;
        case StandByTemperatureControlModeEnum.TemperatureSet:
          destTemperatureControl.TemperatureControlMode = ColumnComp.BusinessObjects.TemperatureControlModeEnum.TemperatureSet;
          break;
        default:
          throw new Exception("Invalid StandByTemperatureControlModeEnum");
      }

      // Uses the destination's own flag after its mode was set, so a NotControlled destination
      // keeps whatever temperature it already had.
      if (destTemperatureControl.TemperatureSpecified)
      {
        destTemperatureControl.Temperature = this.Temperature;
      }
    }
    #endregion CopyToColumnComp

    #region CopyFromColumnComp
    /// <summary>
    /// Unlike CopyToColumnComp, any unrecognised source mode falls back to NotControlled instead of
    /// throwing.
    /// </summary>
    internal void CopyFromColumnComp(ColumnComp.BusinessObjects.TemperatureControlType sourceTemperatureControl)
    {
      switch (sourceTemperatureControl.TemperatureControlMode)
      {
        case ColumnComp.BusinessObjects.TemperatureControlModeEnum.TemperatureSet:
          this.TemperatureControlMode = StandByTemperatureControlModeEnum.TemperatureSet;
          break;
        case ColumnComp.BusinessObjects.TemperatureControlModeEnum.NotControlled:
        default:
          this.TemperatureControlMode = StandByTemperatureControlModeEnum.NotControlled;
          break;
      }

      // Checked after the mode assignment above. For example, a source in NotControlled mode
      // leaves this object's Temperature at its previous value.
      if (this.TemperatureSpecified)
      {
        this.Temperature = sourceTemperatureControl.Temperature;
      }
    }
    #endregion CopyFromColumnComp
  }
}

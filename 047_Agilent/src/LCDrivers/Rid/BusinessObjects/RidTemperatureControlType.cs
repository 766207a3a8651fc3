/*
 * Holds the temperature-control part of a Rid method: a control mode, a setpoint temperature, and
 * the unit, format string and input mask used to present that temperature. Two private
 * MapControlMode overloads translate between this assembly's mode enum and the serializer's enum.
 * TemperatureSpecified is derived from the mode, so the OnPropertyChanged override raises an extra
 * notification for it. The unit, format string and input mask are copied only by OnCopyFrom, while
 * the serializer hooks carry the mode, the temperature and its specified flag.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using DataBindingHelper = Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.Rid.BusinessObjects.Resources;
using RidSerializer = Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
  public sealed class RidTemperatureControlType : MethodPart, ITemperatureControl
  {
    public RidTemperatureControlType(RidMethod root, DataType type)
      : base(root, type)
    {
    }

    public RidTemperatureControlType(RidMethod root, RidTemperatureControlType lower, RidTemperatureControlType upper, RidTemperatureControlType fullDefault, RidTemperatureControlType defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    {
    }

    /// <summary>
    /// Maps only NotControlled and TemperatureSet; any other serialized value throws, which aborts
    /// the load from the serializer object.
    /// </summary>
    private static RidTemperatureControlModeEnum MapControlMode(RidSerializer.RidTemperatureControlModeEnum src)
    {
      switch (src)
      {
        case RidSerializer.RidTemperatureControlModeEnum.NotControlled:
          return RidTemperatureControlModeEnum.NotControlled;
        case RidSerializer.RidTemperatureControlModeEnum.TemperatureSet:
          return RidTemperatureControlModeEnum.TemperatureSet;
        default:
          throw new Exception("invalid RidTemperatureControlModeEnum");
      }
    }

    /// <summary>
    /// Mirror of the overload above, writing the mode out; an unmapped value throws in the same
    /// way.
    /// </summary>
    private static RidSerializer.RidTemperatureControlModeEnum MapControlMode(RidTemperatureControlModeEnum src)
    {
      switch (src)
      {
        case RidTemperatureControlModeEnum.NotControlled:
          return RidSerializer.RidTemperatureControlModeEnum.NotControlled;
        case RidTemperatureControlModeEnum.TemperatureSet:
          return RidSerializer.RidTemperatureControlModeEnum.TemperatureSet;
        default:
          throw new Exception("invalid RidTemperatureControlModeEnum");
      }
    }

    private RidTemperatureControlModeEnum m_temperatureControlMode;
    public RidTemperatureControlModeEnum TemperatureControlMode
    {
      get
      {
        return m_temperatureControlMode;
      }
      set
      {
        if (m_temperatureControlMode != value)
        {
          m_temperatureControlMode = value;
          OnPropertyChanged("TemperatureControlMode");
        }
      }
    }

    private double m_temperature;
    public double Temperature
    {
      get
      {
        return m_temperature;
      }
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
    /// Has no backing field or setter: it is true only while the mode is TemperatureSet, so
    /// listeners learn of its change through the notification in OnPropertyChanged.
    /// </summary>
    public bool TemperatureSpecified
    {
      get
      {
        return (TemperatureControlMode == RidTemperatureControlModeEnum.TemperatureSet);
      }
    }

    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);

      // The nested call passes a different name, so this branch does not run again and the
      // recursion stops after one level.
      if (propertyName == "TemperatureControlMode")
      {
        OnPropertyChanged("TemperatureSpecified");
      }
    }

    protected override object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.LCBaseBO.Serializer.RidTemperatureControlType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      // Throws InvalidCastException if src is not a RidTemperatureControlType.
      RidTemperatureControlType srcTypedMethod = (RidTemperatureControlType)src;

      TemperatureControlMode = srcTypedMethod.TemperatureControlMode;
      Temperature = srcTypedMethod.Temperature;
      Temperature_Unit = srcTypedMethod.Temperature_Unit;
      Temperature_FormatString = srcTypedMethod.Temperature_FormatString;
      Temperature_InputMask = srcTypedMethod.Temperature_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      RidSerializer.RidTemperatureControlType src = (RidSerializer.RidTemperatureControlType)serObj;

      // The mode must be assigned before the temperature, because the fallback branch below reads
      // TemperatureSpecified, which depends on this mode.
      TemperatureControlMode = FromSerEnum<RidTemperatureControlModeEnum>(MapControlMode(src.TemperatureControlMode));

      // With infrastructure data, only the serialized value and its specified flag are used.
      // Otherwise FromSerDouble also gets the FullDefault object's Temperature and the current
      // TemperatureSpecified, which reflects the mode just assigned.
      if (ContainsInfrastructureData)
        Temperature = FromSerDouble(src.Temperature, src.TemperatureSpecified);
      else
        Temperature = FromSerDouble(src.Temperature, src.TemperatureSpecified, ((RidTemperatureControlType)FullDefault).Temperature, TemperatureSpecified);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      RidSerializer.RidTemperatureControlType dest = (RidSerializer.RidTemperatureControlType)serObj;

      dest.TemperatureControlMode = MapControlMode(TemperatureControlMode);
      // The flag comes from the mode, not from the temperature value. For example, NotControlled
      // with Temperature 40.0 writes 40.0 with TemperatureSpecified false.
      dest.TemperatureSpecified = TemperatureSpecified;
      dest.Temperature = Temperature;
    }

    #region IBusinessObjectWithUnits Members

    /// <summary>
    /// Starts out null and is set only through the property or OnCopyFrom; this class never
    /// serializes it.
    /// </summary>
    private string m_temperatureUnit;

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Temperature_Unit
    {
      get
      {
        return m_temperatureUnit;
      }
      set
      {
        if (this.m_temperatureUnit != value)
        {
          this.m_temperatureUnit = value;
          OnPropertyChanged("Temperature_Unit");
        }
      }
    }

    private string m_temperatureFormatString;

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Temperature_FormatString
    {
      get
      {
        return m_temperatureFormatString;
      }
      set
      {
        if (this.m_temperatureFormatString != value)
        {
          this.m_temperatureFormatString = value;
          OnPropertyChanged("Temperature_FormatString");
        }
      }
    }

    private string m_temperatureInputMask;

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Temperature_InputMask
    {
      get { return m_temperatureInputMask; }
      set
      {
        if (this.m_temperatureInputMask != value)
        {
          this.m_temperatureInputMask = value;
          OnPropertyChanged("Temperature_InputMask");
        }
      }
    }
    #endregion
  }
}

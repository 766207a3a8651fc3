/*
 * Defines a command holding a target temperature, which starts at 25, plus unit, format-string and
 * input-mask strings for it. Unlike the level commands, it overrides no validation, so it adds no
 * range check of its own. Instance copies move all four values. The serializer object carries only
 * Temperature, so the display strings are not restored from it.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  public sealed class CECommand_SetTemperature : CommandBaseType, ICommandSetTemperature
  {
    /// <summary>
    /// The initial 25 is what a new command holds until a caller or a copy replaces it.
    /// </summary>
    private double temperatureField = 25;
    private string temperature_UnitField;
    private string temperature_FormatStringField;
    private string temperature_InputMaskField;

    public CECommand_SetTemperature(CEConfig configuration) : base(configuration)
    {
    }

    public double Temperature
    {
      get { return temperatureField; }
      set
      {
        // The event is raised only on a real change, so setting 25 on a fresh command notifies
        // nothing.
        if ((temperatureField != value))
        {
          temperatureField = value;
          OnPropertyChanged("Temperature");
        }
      }
    }

    /// <summary>
    /// The attributes keep this unit string out of limit checks and reports.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Temperature_Unit
    {
      get { return temperature_UnitField; }
      set
      {
        if ((temperature_UnitField != value))
        {
          temperature_UnitField = value;
          OnPropertyChanged("Temperature_Unit");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Temperature_FormatString
    {
      get { return temperature_FormatStringField; }
      set
      {
        if ((temperature_FormatStringField != value))
        {
          temperature_FormatStringField = value;
          OnPropertyChanged("Temperature_FormatString");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Temperature_InputMask
    {
      get { return temperature_InputMaskField; }
      set
      {
        if ((temperature_InputMaskField != value))
        {
          temperature_InputMaskField = value;
          OnPropertyChanged("Temperature_InputMask");
        }
      }
    }

    protected override object CreateSerializerObject()
    {
      return new Serializer.CECommand_SetTemperature();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      // The base state is copied first, then the temperature and its three strings.
      base.OnCopyFrom(src);

      // The cast throws InvalidCastException for any source that is not a SetTemperature command.
      CECommand_SetTemperature srcTyped = (CECommand_SetTemperature)src;
      this.Temperature = srcTyped.Temperature;
      this.Temperature_Unit = srcTyped.Temperature_Unit;
      this.Temperature_FormatString = srcTyped.Temperature_FormatString;
      this.Temperature_InputMask = srcTyped.Temperature_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Serializer.CECommand_SetTemperature serTyped = (Serializer.CECommand_SetTemperature)serObj;
      
      // Only the temperature comes back from the serializer, through FromSerDouble. The unit,
      // format and mask strings keep their current values.
      this.Temperature = BusinessObject.FromSerDouble(serTyped.Temperature);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Serializer.CECommand_SetTemperature serTyped = (Serializer.CECommand_SetTemperature)serObj;

      // The temperature is the only value written to the serializer object.
      serTyped.Temperature = this.Temperature;
    }
  }
}

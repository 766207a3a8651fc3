using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Ser = Agilent.LCDrivers.Rid.Serializer;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
  /// <summary>
  /// RID specific device settings.
  /// </summary>
  public sealed class RidDeviceSettings : LCDeviceSettingsType, IRidDeviceSettings
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="RidDeviceSettings"/> class.
    /// </summary>
    /// <param name="configuration">The RID configuration</param>
    public RidDeviceSettings(RidConfig configuration)
      : base(configuration)
    { }

    /// <summary>
    /// Gets or sets AtPowerOn_TurnOnHeater - Indicates whether the heater should be turned on when the instrument is powered on
    /// </summary>
    public bool AtPowerOn_TurnOnHeater
    {
      get
      {
        return atPowerOn_TurnOnHeaterField;
      }
      set
      {
        // Only a real change raises the notification, so assigning the current value again stays
        // silent and copies that change nothing fire no events.
        if (atPowerOn_TurnOnHeaterField != value)
        {
          atPowerOn_TurnOnHeaterField = value;
          // The name string must match the property name exactly, or bound listeners will not see
          // the change.
          OnPropertyChanged("AtPowerOn_TurnOnHeater");
        }
      }
    }
    private bool atPowerOn_TurnOnHeaterField;
    /// <summary>
    /// Gets or sets Output1 – Defines the scaling of the analog output signal
    /// </summary>
    public AnalogOutputRangeEnum Output1
    {
      get
      {
        return output1Field;
      }
      set
      {
        // Same guard as the heater flag: no event when the range is unchanged.
        if (output1Field != value)
        {
          output1Field = value;
          OnPropertyChanged("Output1");
        }
      }
    }
    private AnalogOutputRangeEnum output1Field;

    #region Serialization
    #region BusinessObject Overrides
    /// <summary>
    /// Create a serializer object
    /// </summary>
    /// <returns>serializer object</returns>
    protected override object CreateSerializerObject()
    {
      return new Ser.RidDeviceSettings();
    }
    /// <summary>
    /// Copy the values from a source to this BO
    /// </summary>
    /// <param name="src">copy source</param>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // This cast can't fail; otherwise the pattern failed before code Gen
      var srcBO = (RidDeviceSettings)src;
      // Copying through the public setters rather than the fields raises change notifications for
      // every value that differs from the source.
      AtPowerOn_TurnOnHeater = srcBO.AtPowerOn_TurnOnHeater;
      Output1 = srcBO.Output1;
    }
    /// <summary>
    /// Copy the values from a serializer object
    /// </summary>
    /// <param name="serObj">serializer object</param>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      // This cast can't fail; otherwise the pattern failed before code Gen
      var ser = (Ser.RidDeviceSettings)serObj;
      AtPowerOn_TurnOnHeater = FromSerBool(ser.AtPowerOn_TurnOnHeater);
      // The serialized range goes through MapRange before FromSerEnum, and the write side maps
      // back the same way, so the two forms stay in step only while both directions use MapRange.
      Output1 = FromSerEnum<AnalogOutputRangeEnum>(ser.Output1.MapRange());
    }

    /// <summary>
    /// Copy the values to a serializer object
    /// </summary>
    /// <param name="serObj">serializer object</param>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      // This cast can't fail; otherwise the pattern failed before code Gen
      var ser = (Ser.RidDeviceSettings)serObj;
      ser.AtPowerOn_TurnOnHeater = AtPowerOn_TurnOnHeater;
      // Mirrors the read path: the range is converted with MapRange before it is stored in the
      // serializer object.
      ser.Output1 = Output1.MapRange();
    }
    #endregion
    #endregion
  }
}

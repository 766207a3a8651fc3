/*
 * Holds a column compartment's temperature status as a business object that raises change
 * notifications, and moves its values to and from a serializer object of the same type name. Each
 * setter raises a notification only when the value actually changes. The OnPropertyChanged
 * override also signals the derived SetTemperatureSpecified whenever the control mode changes.
 * Reading from a serializer converts the control-mode enum between namespaces, and reads the set
 * temperature differently depending on ContainsInfrastructureData. Only the actual temperature,
 * control mode and set temperature go through the serializer; the unit, format and mask strings
 * are copied only between business objects.
 */
using Agilent.DriverBase.DriverBaseBO;
using SerTemperatureStatusType = Agilent.LCDrivers.ColumnComp.Serializer.TemperatureStatusType;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
  public sealed class TemperatureStatusType : StatusPart, ITemperatureStatus
  {
    private double actualTemperatureField;

    /// <summary>
    /// Converts the serializer's enum to the business enum. Only NotControlled and TemperatureSet
    /// are handled; any other value throws System.Exception, which would make OnCopyFromSerializer
    /// fail partway through.
    /// </summary>
    private static TemperatureControlModeStatusEnum MapTemperatureControlMode(
      Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlModeStatusEnum src)
    {
      switch (src)
      {
        case Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlModeStatusEnum.NotControlled:
          return TemperatureControlModeStatusEnum.NotControlled;
        case Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlModeStatusEnum.TemperatureSet:
          return TemperatureControlModeStatusEnum.TemperatureSet;
        default:
          throw new System.Exception("Invalid TemperatureControlModeStatusEnum");
      }
    }

    /// <summary>
    /// Reverse conversion, used by OnCopyToSerializer, with the same two accepted values and the
    /// same throw for anything else.
    /// </summary>
    private static Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlModeStatusEnum
      MapTemperatureControlMode(TemperatureControlModeStatusEnum src)
    {
      switch (src)
      {
        case TemperatureControlModeStatusEnum.NotControlled:
          return Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlModeStatusEnum.NotControlled;
        case TemperatureControlModeStatusEnum.TemperatureSet:
          return Agilent.LCDrivers.ColumnComp.Serializer.TemperatureControlModeStatusEnum.TemperatureSet;
        default:
          throw new System.Exception("Invalid TemperatureControlModeStatusEnum");
      }
    }

    private TemperatureControlModeStatusEnum temperatureControlModeField;
    private double setTemperatureField;


    public TemperatureStatusType(ColumnCompStatus root)
      : base(root)
    { }
    public TemperatureStatusType(ColumnCompStatus root, TemperatureStatusType defaultData)
      : base(root, defaultData)
    { }

    /// <summary>
    /// Assigning an equal value raises no notification. Because NaN != NaN is true for doubles,
    /// assigning NaN raises a notification every time.
    /// </summary>
    public double ActualTemperature { get { return actualTemperatureField; } set { if (actualTemperatureField != value) { actualTemperatureField = value; OnPropertyChanged("ActualTemperature"); } } }

    private string actualTemperature_UnitField;

    /// <summary>
    /// These Unit, FormatString and InputMask strings are carried over in OnCopyFrom, but neither
    /// serializer method reads or writes them.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string ActualTemperature_Unit { get { return actualTemperature_UnitField; } set { if (actualTemperature_UnitField != value) { actualTemperature_UnitField = value; OnPropertyChanged("ActualTemperature_Unit"); } } }

    private string actualTemperature_FormatStringField;

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string ActualTemperature_FormatString { get { return actualTemperature_FormatStringField; } set { if (actualTemperature_FormatStringField != value) { actualTemperature_FormatStringField = value; OnPropertyChanged("ActualTemperature_FormatString"); } } }

    private string actualTemperature_InputMaskField;

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string ActualTemperature_InputMask { get { return actualTemperature_InputMaskField; } set { if (actualTemperature_InputMaskField != value) { actualTemperature_InputMaskField = value; OnPropertyChanged("ActualTemperature_InputMask"); } } }

    public TemperatureControlModeStatusEnum TemperatureControlMode { get { return temperatureControlModeField; } set { if (temperatureControlModeField != value) { temperatureControlModeField = value; OnPropertyChanged("TemperatureControlMode"); } } }

    public double SetTemperature { get { return setTemperatureField; } set { if (setTemperatureField != value) { setTemperatureField = value; OnPropertyChanged("SetTemperature"); } } }

    /// <summary>
    /// Has no backing field and no setter; it is true only in TemperatureSet mode, so its change
    /// notification comes from the OnPropertyChanged override.
    /// </summary>
    public bool SetTemperatureSpecified { get { return TemperatureControlMode == TemperatureControlModeStatusEnum.TemperatureSet; } }

    private string setTemperature_UnitField;

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string SetTemperature_Unit { get { return setTemperature_UnitField; } set { if (setTemperature_UnitField != value) { setTemperature_UnitField = value; OnPropertyChanged("SetTemperature_Unit"); } } }

    private string setTemperature_FormatStringField;

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string SetTemperature_FormatString { get { return setTemperature_FormatStringField; } set { if (setTemperature_FormatStringField != value) { setTemperature_FormatStringField = value; OnPropertyChanged("SetTemperature_FormatString"); } } }

    private string setTemperature_InputMaskField;

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string SetTemperature_InputMask { get { return setTemperature_InputMaskField; } set { if (setTemperature_InputMaskField != value) { setTemperature_InputMaskField = value; OnPropertyChanged("SetTemperature_InputMask"); } } }

    /// <summary>
    /// Calls the base first, then adds the derived notification. The recursive call ends at once
    /// because "SetTemperatureSpecified" does not match the check below.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);
      if (propertyName == "TemperatureControlMode")
      {
        OnPropertyChanged("SetTemperatureSpecified");
      }
    }

    protected override object CreateSerializerObject()
    {
      // Returns an empty instance of the serializer type that both serializer copy methods cast
      // their argument to.
      return new Agilent.LCDrivers.ColumnComp.Serializer.TemperatureStatusType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // Throws InvalidCastException if src is any other business object type.
      TemperatureStatusType typedSrc = (TemperatureStatusType)src;
      ActualTemperature = typedSrc.ActualTemperature;
      ActualTemperature_Unit = typedSrc.ActualTemperature_Unit;
      ActualTemperature_FormatString = typedSrc.ActualTemperature_FormatString;
      ActualTemperature_InputMask = typedSrc.ActualTemperature_InputMask;
      TemperatureControlMode = typedSrc.TemperatureControlMode;
      SetTemperature = typedSrc.SetTemperature;
      SetTemperature_Unit = typedSrc.SetTemperature_Unit;
      SetTemperature_FormatString = typedSrc.SetTemperature_FormatString;
      SetTemperature_InputMask = typedSrc.SetTemperature_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      SerTemperatureStatusType typedSer = (SerTemperatureStatusType)serObj;
      ActualTemperature = FromSerDouble(typedSer.ActualTemperature);
      // The mode must be set before SetTemperature, because SetTemperatureSpecified is derived
      // from it and is passed to FromSerDouble in the else branch below.
      TemperatureControlMode = FromSerEnum(MapTemperatureControlMode(typedSer.TemperatureControlMode));
      // With infrastructure data, only the serializer's value and its specified flag are passed
      // on. Otherwise the Default object's SetTemperature and this object's freshly derived flag
      // are passed as well.
      if (ContainsInfrastructureData)
      {
        SetTemperature = FromSerDouble(typedSer.SetTemperature, typedSer.SetTemperatureSpecified);
      }
      else
      {
        // Default is cast to TemperatureStatusType, so it must be of this type here or the cast
        // throws.
        SetTemperature = FromSerDouble(typedSer.SetTemperature, typedSer.SetTemperatureSpecified, ((TemperatureStatusType)Default).SetTemperature, SetTemperatureSpecified);
      }
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      SerTemperatureStatusType typedSer = (SerTemperatureStatusType)serObj;
      typedSer.ActualTemperature = ActualTemperature;
      typedSer.TemperatureControlMode = MapTemperatureControlMode(TemperatureControlMode);
      // The flag is taken from the control mode, not stored. For example, in NotControlled mode a
      // SetTemperature of 40 is still written, but it is flagged as not specified.
      typedSer.SetTemperatureSpecified = SetTemperatureSpecified;
      typedSer.SetTemperature = SetTemperature;
    }

  }
}

/*
 * Holds the settings of a high-pressure command and moves them between this bindable object,
 * another instance of itself and a Ser.CECommand_ApplyHighPressure serializer object. The settings
 * are duration, voltage, current, power and pressure values, an inlet/outlet/both mode, and a
 * value mode. Every setter stores a value only when it differs from the current one and then
 * raises a change notification, which OnPropertyChanged passes on to one dependent property.
 * Pressure_DisplayValue and the pressure unit, format and mask properties are recomputed through
 * ConversionHelper from the configuration on every read. Enums cross the serializer boundary
 * through paired map methods that throw on any unlisted value, and loading sets the value mode
 * before Pressure because loading Pressure reads PressureSpecified.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.DriverBase.DriverLibrary.Generic;
using Agilent.DriverBase.DriverLibrary.IO;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Ser = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  [DisplayName(@"7FE43532-8668-474a-BE82-95ECB30CEC68")]
  [Serializable]
  public sealed class CECommand_ApplyHighPressure : CommandBaseType, ICommandApplyHighPressure
  {
    #region Private members
    private double voltageField;
    private double pressureField;
    private HighPressureModeEnum highPressureModeField;
    private string duration_UnitField;
    private string duration_FormatStringField;
    private string duration_InputMaskField;
    private string voltage_UnitField;
    private string voltage_FormatStringField;
    private string voltage_InputMaskField;
    private string current_UnitField;
    private string current_FormatStringField;
    private string current_InputMaskField;
    private string power_UnitField;
    private string power_FormatStringField;
    private string power_InputMaskField;
    /// <summary>
    /// A fresh command starts with Duration 5, Current 300 and Power 6, while Voltage and Pressure
    /// start at 0.
    /// </summary>
    private double durationField = 5d;
    private double currentField = 300d;
    private double powerField = 6d;
    /// <summary>
    /// Because the value mode defaults to SetValue, PressureSpecified is true on a new instance.
    /// </summary>
    private HighPressureValueModeEnum highPressureValueModeField = HighPressureValueModeEnum.SetValue;
    #endregion

    #region public helper methods
    /// <summary>
    /// Builds a new list on every call, pairing a localized resource label with each of the three
    /// HighPressureModeEnum values in inlet, outlet, both order, so a caller can change the list
    /// without affecting other callers.
    /// </summary>
    public static List<EnumerationValue> GetHighPressureModeEnumStringList()
    {
      return new List<EnumerationValue>()
                   {
                     new EnumerationValue(CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToInlet, HighPressureModeEnum.ApplyToInlet),
                     new EnumerationValue(CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToOutlet, HighPressureModeEnum.ApplyToOutlet),
                     new EnumerationValue(CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToBoth, HighPressureModeEnum.ApplyToBoth)
                   };
    }
    /// <summary>
    /// Follows the same pattern for the value mode and returns a fresh two-entry list with
    /// RawPressure first and SetValue second.
    /// </summary>
    public static List<EnumerationValue> GetHighPressureValueModeEnumStringList()
    {
      return new List<EnumerationValue>()
                   {
                     new EnumerationValue(CEMethodResources.Enum_HighPressureValueModeEnum_RawPressure, HighPressureValueModeEnum.RawPressure),
                     new EnumerationValue(CEMethodResources.Enum_HighPressureValueModeEnum_SetValue, HighPressureValueModeEnum.SetValue)
                   };
    }
    #endregion

    #region cTor
    public CECommand_ApplyHighPressure(CEConfig configuration)
      : base(configuration)
    {
    }
    #endregion

    #region enum mapping
    /// <summary>
    /// Translates the serializer's value-mode enum member by member. Any value not named in a case,
    /// such as an integer cast into the enum outside its members, throws an Exception whose message
    /// contains that value.
    /// </summary>
    private static HighPressureValueModeEnum MapHighPressureValueMode(Ser.CECommand_HighPressureValueModeEnum src)
    {
      switch (src)
      {
        case Ser.CECommand_HighPressureValueModeEnum.RawPressure:
          return HighPressureValueModeEnum.RawPressure;
        case Ser.CECommand_HighPressureValueModeEnum.SetValue:
          return HighPressureValueModeEnum.SetValue;
        default:
          throw new Exception(string.Format("Invalid enum {0}", src.ToString()));
      }
    }
    /// <summary>
    /// Does the reverse translation for writing to the serializer and throws in the same way on an
    /// unlisted value.
    /// </summary>
    private static Ser.CECommand_HighPressureValueModeEnum MapHighPressureValueMode(HighPressureValueModeEnum src)
    {
      switch (src)
      {
        case HighPressureValueModeEnum.RawPressure:
          return Ser.CECommand_HighPressureValueModeEnum.RawPressure;
        case HighPressureValueModeEnum.SetValue:
          return Ser.CECommand_HighPressureValueModeEnum.SetValue;
        default:
          throw new Exception(string.Format("Invalid enum {0}", src.ToString()));
      }
    }

    /// <summary>
    /// Translates the serializer's three pressure-mode members to the business enum and throws an
    /// Exception naming any other value.
    /// </summary>
    private static HighPressureModeEnum MapHighPressureMode(Ser.HighPressureModeEnum src)
    {
      switch (src)
      {
        case Ser.HighPressureModeEnum.ApplyToInlet:
          return HighPressureModeEnum.ApplyToInlet;
        case Ser.HighPressureModeEnum.ApplyToOutlet:
          return HighPressureModeEnum.ApplyToOutlet;
        case Ser.HighPressureModeEnum.ApplyToBoth:
          return HighPressureModeEnum.ApplyToBoth;
        default:
          throw new Exception(string.Format("Invalid enum {0}", src.ToString()));
      }
    }
    /// <summary>
    /// Does the reverse translation used by OnCopyToSerializer, with the same throw for a value
    /// outside the three cases.
    /// </summary>
    private static Ser.HighPressureModeEnum MapHighPressureMode(HighPressureModeEnum src)
    {
      switch (src)
      {
        case HighPressureModeEnum.ApplyToInlet:
          return Ser.HighPressureModeEnum.ApplyToInlet;
        case HighPressureModeEnum.ApplyToOutlet:
          return Ser.HighPressureModeEnum.ApplyToOutlet;
        case HighPressureModeEnum.ApplyToBoth:
          return Ser.HighPressureModeEnum.ApplyToBoth;
        default:
          throw new Exception(string.Format("Invalid enum {0}", src.ToString()));
      }
    }
    #endregion

    #region Properties
    /// <summary>
    /// Each scalar property here follows one pattern: assigning an equal value does nothing. A
    /// different value is stored and announced under the property's name, and the OnPropertyChanged
    /// override may then announce a dependent name.
    /// </summary>
    public double Duration
    {
      get { return this.durationField; }
      set
      {
        if (this.durationField != value)
        {
          this.durationField = value;
          this.OnPropertyChanged("Duration");
        }
      }
    }
    public double Voltage
    {
      get { return this.voltageField; }
      set
      {
        if (this.voltageField != value)
        {
          this.voltageField = value;
          this.OnPropertyChanged("Voltage");
        }
      }
    }
    public double Current
    {
      get { return this.currentField; }
      set
      {
        if (this.currentField != value)
        {
          this.currentField = value;
          this.OnPropertyChanged("Current");
        }
      }
    }
    public double Power
    {
      get { return this.powerField; }
      set
      {
        if (this.powerField != value)
        {
          this.powerField = value;
          this.OnPropertyChanged("Power");
        }
      }
    }
    /// <summary>
    /// A change here also announces Pressure_DisplayValue. For example, setting Pressure from 0 to
    /// 2 raises "Pressure" and then "Pressure_DisplayValue".
    /// </summary>
    public double Pressure
    {
      get { return this.pressureField; }
      set
      {
        if (this.pressureField != value)
        {
          this.pressureField = value;
          this.OnPropertyChanged("Pressure");
        }
      }
    }

    /// <summary>
    /// PressureSpecified has no backing field and is true only while HighPressureValueMode is
    /// SetValue, so its change notification comes from the HighPressureValueMode setter through
    /// OnPropertyChanged.
    /// </summary>
    [NoLimitCheck]
    [IncludeIntoReport(false)]
    public bool PressureSpecified
    {
      get
      {
        return HighPressureValueMode == HighPressureValueModeEnum.SetValue;
      }
    }

    /// <summary>
    /// Gives a view of Pressure in the configured unit. The getter converts Pressure on every read,
    /// and the setter converts the value back before assigning Pressure. A write therefore raises
    /// "Pressure" and "Pressure_DisplayValue" only when the converted result differs from the
    /// stored value.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck]
    public double Pressure_DisplayValue
    {
      get
      {
        return ConversionHelper.PressureStandardToConfiguredUnit(this, "Pressure", Pressure,
          (CEConfig) Configuration);
      }
      set
      {
        Pressure = ConversionHelper.PressureConfiguredUnitToStandard(this, "Pressure", value,
          (CEConfig) Configuration);
      }
    }

    public HighPressureModeEnum HighPressureMode
    {
      get { return this.highPressureModeField; }
      set
      {
        if (this.highPressureModeField != value)
        {
          this.highPressureModeField = value;
          this.OnPropertyChanged("HighPressureMode");
        }
      }
    }
    /// <summary>
    /// Changing the value mode also announces PressureSpecified, because that property is derived
    /// from this one.
    /// </summary>
    public HighPressureValueModeEnum HighPressureValueMode
    {
      get { return this.highPressureValueModeField; }
      set
      {
        if (this.highPressureValueModeField != value)
        {
          this.highPressureValueModeField = value;
          this.OnPropertyChanged("HighPressureValueMode");
        }
      }
    }
    /// <summary>
    /// The duration, voltage, current and power unit, format and mask strings are plain stored
    /// values. OnCopyFrom copies them, but the serializer copy methods neither write nor read them.
    /// </summary>
    [NoLimitCheck]
    [IncludeIntoReport(false)]
    public string Duration_Unit
    {
      get { return this.duration_UnitField; }
      set
      {
        if (this.duration_UnitField != value)
        {
          this.duration_UnitField = value;
          this.OnPropertyChanged("Duration_Unit");
        }
      }
    }
    [NoLimitCheck]
    [IncludeIntoReport(false)]
    public string Duration_FormatString
    {
      get { return this.duration_FormatStringField; }
      set
      {
        if (this.duration_FormatStringField != value)
        {
          this.duration_FormatStringField = value;
          this.OnPropertyChanged("Duration_FormatString");
        }
      }
    }
    [IncludeIntoReport(false)]
    [NoLimitCheck]
    public string Duration_InputMask
    {
      get { return this.duration_InputMaskField; }
      set
      {
        if (this.duration_InputMaskField != value)
        {
          this.duration_InputMaskField = value;
          this.OnPropertyChanged("Duration_InputMask");
        }
      }
    }
    [NoLimitCheck]
    [IncludeIntoReport(false)]
    public string Voltage_Unit
    {
      get { return this.voltage_UnitField; }
      set
      {
        if (this.voltage_UnitField != value)
        {
          this.voltage_UnitField = value;
          this.OnPropertyChanged("Voltage_Unit");
        }
      }
    }
    [NoLimitCheck]
    [IncludeIntoReport(false)]
    public string Voltage_FormatString
    {
      get { return this.voltage_FormatStringField; }
      set
      {
        if (this.voltage_FormatStringField != value)
        {
          this.voltage_FormatStringField = value;
          this.OnPropertyChanged("Voltage_FormatString");
        }
      }
    }
    [IncludeIntoReport(false)]
    [NoLimitCheck]
    public string Voltage_InputMask
    {
      get { return this.voltage_InputMaskField; }
      set
      {
        if (this.voltage_InputMaskField != value)
        {
          this.voltage_InputMaskField = value;
          this.OnPropertyChanged("Voltage_InputMask");
        }
      }
    }
    [IncludeIntoReport(false)]
    [NoLimitCheck]
    public string Current_Unit
    {
      get { return this.current_UnitField; }
      set
      {
        if (this.current_UnitField != value)
        {
          this.current_UnitField = value;
          this.OnPropertyChanged("Current_Unit");
        }
      }
    }
    [NoLimitCheck]
    [IncludeIntoReport(false)]
    public string Current_FormatString
    {
      get { return this.current_FormatStringField; }
      set
      {
        if (this.current_FormatStringField != value)
        {
          this.current_FormatStringField = value;
          this.OnPropertyChanged("Current_FormatString");
        }
      }
    }
    [IncludeIntoReport(false)]
    [NoLimitCheck]
    public string Current_InputMask
    {
      get { return this.current_InputMaskField; }
      set
      {
        if (this.current_InputMaskField != value)
        {
          this.current_InputMaskField = value;
          this.OnPropertyChanged("Current_InputMask");
        }
      }
    }
    [IncludeIntoReport(false)]
    [NoLimitCheck]
    public string Power_Unit
    {
      get { return this.power_UnitField; }
      set
      {
        if (this.power_UnitField != value)
        {
          this.power_UnitField = value;
          this.OnPropertyChanged("Power_Unit");
        }
      }
    }
    [NoLimitCheck]
    [IncludeIntoReport(false)]
    public string Power_FormatString
    {
      get { return this.power_FormatStringField; }
      set
      {
        if (this.power_FormatStringField != value)
        {
          this.power_FormatStringField = value;
          this.OnPropertyChanged("Power_FormatString");
        }
      }
    }
    [IncludeIntoReport(false)]
    [NoLimitCheck]
    public string Power_InputMask
    {
      get { return this.power_InputMaskField; }
      set
      {
        if (this.power_InputMaskField != value)
        {
          this.power_InputMaskField = value;
          this.OnPropertyChanged("Power_InputMask");
        }
      }
    }
    /// <summary>
    /// The pressure unit, format and mask are computed from Root.Configuration on each read and are
    /// not stored. The empty setters discard any value, so assigning to these properties leaves the
    /// instance unchanged.
    /// </summary>
    [NoLimitCheck]
    [IncludeIntoReport(false)]
    public string Pressure_Unit
    {
      get
      {
        return ConversionHelper.GetConfiguredPressureUnit(this, "Pressure", (CEConfig) Root.Configuration);
      }
      set
      {
      }
    }
    [IncludeIntoReport(false)]
    [NoLimitCheck]
    public string Pressure_FormatString
    {
      get
      {
        return ConversionHelper.GetConfiguredPressureUnitFormat(this, "Pressure", (CEConfig) Root.Configuration);
      }
      set
      {
      }
    }
    [NoLimitCheck]
    [IncludeIntoReport(false)]
    public string Pressure_InputMask
    {
      get
      {
        return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "Pressure", (CEConfig) Root.Configuration);
      }
      set
      {
      }
    }
    #endregion

    #region OnPropertyChanged
    /// <summary>
    /// Raises the base notification first and then chains one dependent name: Pressure leads to
    /// Pressure_DisplayValue, and HighPressureValueMode leads to PressureSpecified. The nested call
    /// matches neither name, so the chain stops after one level, and each early return skips the
    /// remaining check.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);

      if( propertyName == "Pressure" )
      {
        this.OnPropertyChanged("Pressure_DisplayValue");
        return;
      }
      if (propertyName == "HighPressureValueMode")
      {
        this.OnPropertyChanged("PressureSpecified");
        return;
      }
    }
    #endregion

    #region CreateSerializerObject
    /// <summary>
    /// Returns a new, empty serializer object of the type that OnCopyToSerializer and
    /// OnCopyFromSerializer cast to.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new Ser.CECommand_ApplyHighPressure();
    }
    #endregion

    #region OnCopyFrom
    /// <summary>
    /// Copies another instance's state onto this one after the base copy. If src is not a
    /// CECommand_ApplyHighPressure, the cast throws InvalidCastException. Every assignment goes
    /// through its setter, so only values that differ raise notifications.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      CECommand_ApplyHighPressure obj = (CECommand_ApplyHighPressure)src;
      this.Duration = obj.Duration;
      this.HighPressureMode = obj.HighPressureMode;
      this.HighPressureValueMode = obj.HighPressureValueMode;
      this.Pressure = obj.Pressure;
      this.Voltage = obj.Voltage;
      this.Current = obj.Current;
      this.Power = obj.Power;
      this.Duration_FormatString = obj.Duration_FormatString;
      this.Duration_InputMask = obj.Duration_InputMask;
      this.Duration_Unit = obj.Duration_Unit;
      // The Pressure_FormatString, Pressure_InputMask and Pressure_Unit setters are empty, so
      // these three assignments do not change this instance.
      this.Pressure_FormatString = obj.Pressure_FormatString;
      this.Pressure_InputMask = obj.Pressure_InputMask;
      this.Pressure_Unit = obj.Pressure_Unit;
      this.Voltage_FormatString = obj.Voltage_FormatString;
      this.Voltage_InputMask = obj.Voltage_InputMask;
      this.Voltage_Unit = obj.Voltage_Unit;
      this.Current_FormatString = obj.Current_FormatString;
      this.Current_InputMask = obj.Current_InputMask;
      this.Current_Unit = obj.Current_Unit;
      this.Power_FormatString = obj.Power_FormatString;
      this.Power_InputMask = obj.Power_InputMask;
      this.Power_Unit = obj.Power_Unit;
    }
    #endregion

    #region OnCopyFromSerializer
    /// <summary>
    /// Loads values from a serializer object after the base load. Each serializer enum is first
    /// translated by its map method, which throws on an unknown value, and the result is then
    /// passed to FromSerEnum.
    /// </summary>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Ser.CECommand_ApplyHighPressure obj = (Ser.CECommand_ApplyHighPressure)serObj;
      HighPressureMode = FromSerEnum<HighPressureModeEnum>(MapHighPressureMode(obj.HighPressureMode));
      HighPressureValueMode = FromSerEnum<HighPressureValueModeEnum>(MapHighPressureValueMode(obj.HighPressureValueMode));
      Duration = FromSerDouble(obj.Duration);
      // HighPressureValueMode must already be assigned at this point, because the last argument is
      // this instance's PressureSpecified, which is derived from the mode just loaded. For
      // example, a stored RawPressure mode makes that argument false even if this instance was in
      // SetValue before the load.
      Pressure = FromSerDouble(obj.Pressure, obj.PressureSpecified, 0, PressureSpecified);
      Voltage = FromSerDouble(obj.Voltage);
      Current = FromSerDouble(obj.Current);
      Power = FromSerDouble(obj.Power);
    }
    #endregion

    #region OnCopyToSerializer
    /// <summary>
    /// Writes the state into a serializer object after the base write, translating both enums
    /// through the reverse map methods.
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Ser.CECommand_ApplyHighPressure obj = (Ser.CECommand_ApplyHighPressure)serObj;
      obj.HighPressureMode = MapHighPressureMode(HighPressureMode);
      obj.HighPressureValueMode = MapHighPressureValueMode(HighPressureValueMode);
      obj.Duration = Duration;
      // Pressure is written whatever the value mode, and the PressureSpecified flag is copied next
      // to it so the two values travel together.
      obj.Pressure = Pressure;
      obj.PressureSpecified = PressureSpecified;
      obj.Voltage = Voltage;
      obj.Current = Current;
      obj.Power = Power;
    }
    #endregion
  }
}

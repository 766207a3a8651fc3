/*
 * Represents one signal as a method part: whether it is used, which of four IDs it has, whether
 * its wavelength is zero order or a set value, and that value with its display strings. Two
 * derived flags follow UseSignal and WavelengthMode, and the OnPropertyChanged override re-raises
 * them whenever those inputs change. The serializer hooks translate enums through the Map helpers,
 * which throw on any unlisted value.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.LCDrivers.Fld.Serializer;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  public sealed class FldSignalType : MethodPart, IFldSignal
  {
    /// <summary>
    /// Passes the root and the type to the base only; no field is set here.
    /// </summary>
    public FldSignalType(FldMethod root, DataType type)
      : base(root, type)
    { }

    /// <summary>
    /// Hands the four same-typed instances unchanged to the base constructor.
    /// </summary>
    public FldSignalType(FldMethod root,
      FldSignalType lower, FldSignalType upper,
      FldSignalType fullDefault, FldSignalType defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    { }


    #region public properties

    private bool m_useSignal;
    public bool UseSignal
    {
      get { return m_useSignal; }
      set
      {
        if (m_useSignal != value)
        {
          m_useSignal = value;
          OnPropertyChanged("UseSignal");
        }
      }
    }

    private SignalIDEnum m_id;
    public SignalIDEnum ID
    {
      get { return m_id; }
      set
      {
        if (m_id != value)
        {
          m_id = value;
          OnPropertyChanged("ID");
        }
      }
    }

    private WavelengthModeEnum m_wavelengthMode;
    public WavelengthModeEnum WavelengthMode
    {
      get { return m_wavelengthMode; }
      set
      {
        if (m_wavelengthMode != value)
        {
          m_wavelengthMode = value;
          OnPropertyChanged("WavelengthMode");
        }
      }
    }

    /// <summary>
    /// True exactly when UseSignal is true, whatever the mode; it has no field of its own.
    /// </summary>
    public bool WavelengthModeSpecified
    { get { return UseSignal; } }

    private int m_wavelengthValue;
    public int WavelengthValue
    {
      get { return m_wavelengthValue; }
      set
      {
        if (m_wavelengthValue != value)
        {
          m_wavelengthValue = value;
          OnPropertyChanged("WavelengthValue");
        }
      }
    }

    /// <summary>
    /// For example, UseSignal true with mode WavelengthValueSet gives true. Mode ZeroOrder, or
    /// UseSignal false, gives false.
    /// </summary>
    public bool WavelengthValueSpecified
    {
      get { return WavelengthMode == WavelengthModeEnum.WavelengthValueSet && UseSignal; }
    }

    #endregion


    #region display info properties

    /// <summary>
    /// Display info for WavelengthValue. None of the three strings is read from or written to the
    /// serializer object; OnCopyFrom is their only copy path.
    /// </summary>
    private string m_wavelengthValueUnit;
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string WavelengthValue_Unit
    {
      get { return m_wavelengthValueUnit; }
      set
      {
        if (m_wavelengthValueUnit != value)
        {
          m_wavelengthValueUnit = value;
          OnPropertyChanged("WavelengthValue_Unit");
        }
      }
    }

    private string m_wavelengthValueFormatString;
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string WavelengthValue_FormatString
    {
      get { return m_wavelengthValueFormatString; }
      set
      {
        if (m_wavelengthValueFormatString != value)
        {
          m_wavelengthValueFormatString = value;
          OnPropertyChanged("WavelengthValue_FormatString");
        }
      }
    }

    private string m_wavelengthValueInputMask;
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string WavelengthValue_InputMask
    {
      get { return m_wavelengthValueInputMask; }
      set
      {
        if (m_wavelengthValueInputMask != value)
        {
          m_wavelengthValueInputMask = value;
          OnPropertyChanged("WavelengthValue_InputMask");
        }
      }
    }

    #endregion


    #region internal helper methods

    /// <summary>
    /// Maps each serializer signal ID onto the business value of the same name. Any other value,
    /// such as an out-of-range cast integer, ends in the ArgumentException below.
    /// </summary>
    private static SignalIDEnum MapSignalID(Ser.SignalIDEnum src)
    {
      switch (src)
      {
        case Ser.SignalIDEnum.SigA: return SignalIDEnum.SigA;
        case Ser.SignalIDEnum.SigB: return SignalIDEnum.SigB;
        case Ser.SignalIDEnum.SigC: return SignalIDEnum.SigC;
        case Ser.SignalIDEnum.SigD: return SignalIDEnum.SigD;
      }

      throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
    }

    /// <summary>
    /// The reverse overload, chosen by argument type. It accepts the same four names and throws the
    /// same exception for anything else.
    /// </summary>
    private static Ser.SignalIDEnum MapSignalID(SignalIDEnum src)
    {
      switch (src)
      {
        case SignalIDEnum.SigA: return Ser.SignalIDEnum.SigA;
        case SignalIDEnum.SigB: return Ser.SignalIDEnum.SigB;
        case SignalIDEnum.SigC: return Ser.SignalIDEnum.SigC;
        case SignalIDEnum.SigD: return Ser.SignalIDEnum.SigD;
      }

      throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
    }

    /// <summary>
    /// Only ZeroOrder and WavelengthValueSet are accepted, in this overload and the reverse one;
    /// both throw for any other value.
    /// </summary>
    private static WavelengthModeEnum MapWavelengthMode(Ser.WavelengthModeEnum src)
    {
      switch (src)
      {
        case Ser.WavelengthModeEnum.ZeroOrder: return WavelengthModeEnum.ZeroOrder;
        case Ser.WavelengthModeEnum.WavelengthValueSet: return WavelengthModeEnum.WavelengthValueSet;
      }

      throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
    }

    private static Ser.WavelengthModeEnum MapWavelengthMode(WavelengthModeEnum src)
    {
      switch (src)
      {
        case WavelengthModeEnum.ZeroOrder: return Ser.WavelengthModeEnum.ZeroOrder;
        case WavelengthModeEnum.WavelengthValueSet: return Ser.WavelengthModeEnum.WavelengthValueSet;
      }

      throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
    }

    #endregion


    #region Virtual methods

    /// <summary>
    /// The base notification goes first. The recursive calls for the derived names come back here
    /// but match neither test, so the chain stops after one level. For example, setting UseSignal
    /// raises UseSignal, then WavelengthModeSpecified, then WavelengthValueSpecified.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);

      if (propertyName == "UseSignal")
      {
        OnPropertyChanged("WavelengthModeSpecified");
        OnPropertyChanged("WavelengthValueSpecified");
      }

      if (propertyName == "WavelengthMode")
      {
        OnPropertyChanged("WavelengthValueSpecified");
      }
    }

    protected override object CreateSerializerObject()
    {
      return new Ser.FldSignalType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      // Copies ID, UseSignal and WavelengthMode before WavelengthValue and its strings, each
      // through its setter, so derived notifications fire as the inputs change. The cast throws
      // for any other source type.
      base.OnCopyFrom(src);

      FldSignalType typedSrc = (FldSignalType)src;
      ID = typedSrc.ID;
      UseSignal = typedSrc.UseSignal;
      WavelengthMode = typedSrc.WavelengthMode;
      WavelengthValue = typedSrc.WavelengthValue;
      WavelengthValue_FormatString = typedSrc.WavelengthValue_FormatString;
      WavelengthValue_InputMask = typedSrc.WavelengthValue_InputMask;
      WavelengthValue_Unit = typedSrc.WavelengthValue_Unit;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Ser.FldSignalType typedSerObj = (Ser.FldSignalType)serObj;
      // ID, UseSignal and mode must be loaded before WavelengthValue. The else branch below
      // evaluates WavelengthValueSpecified, which depends on the UseSignal and WavelengthMode just
      // read.
      ID = BusinessObject.FromSerEnum<SignalIDEnum>(MapSignalID(typedSerObj.ID));
      UseSignal = BusinessObject.FromSerBool(typedSerObj.UseSignal);
      WavelengthMode = BusinessObject.FromSerEnum<WavelengthModeEnum>(MapWavelengthMode(typedSerObj.WavelengthMode));
      // With ContainsInfrastructureData set, the value is converted directly. Otherwise FromSerInt
      // also receives the serialized specified flag, the WavelengthValue of Default cast to
      // FldSignalType, and this object's own WavelengthValueSpecified.
      if (ContainsInfrastructureData)
      {
        WavelengthValue = BusinessObject.FromSerInt(typedSerObj.WavelengthValue);
      }
      else
      {
        WavelengthValue = BusinessObject.FromSerInt(
            typedSerObj.WavelengthValue, typedSerObj.WavelengthValueSpecified,
            ((FldSignalType)this.Default).WavelengthValue, WavelengthValueSpecified);
      }
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Ser.FldSignalType typedSerObj = (Ser.FldSignalType)serObj;
      typedSerObj.ID = MapSignalID(ID);
      typedSerObj.UseSignal = UseSignal;
      typedSerObj.WavelengthMode = MapWavelengthMode(WavelengthMode);
      typedSerObj.WavelengthValue = WavelengthValue;
      // The flag is computed, not stored. With UseSignal false or mode ZeroOrder it is written as
      // false, even though WavelengthValue is still written above.
      typedSerObj.WavelengthValueSpecified = WavelengthValueSpecified;
    }

    #endregion
  }
}

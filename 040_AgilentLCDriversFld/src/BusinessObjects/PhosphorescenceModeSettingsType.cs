/*
 * Keeps the two timing values of a phosphorescence mode, Delay and Gate, as doubles in a method
 * part, each with unit, format-string and input-mask strings for display. Setters notify under
 * their own property name only when the value changes. OnCopyFrom copies all eight properties
 * between instances, while the serializer hooks carry only Delay and Gate, through FromSerDouble
 * on the way in and as plain doubles on the way out.
 */
using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.LCDrivers.Fld.Serializer;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  public sealed class PhosphorescenceModeSettingsType : MethodPart, IPhosphorescenceModeSettings
  {
    /// <summary>
    /// Passes the root and the type to the base. Both doubles start at 0 and the six strings start
    /// at null.
    /// </summary>
    public PhosphorescenceModeSettingsType(FldMethod root, DataType type)
      : base(root, type)
    { }

    /// <summary>
    /// Hands the four same-typed instances unchanged to the base constructor.
    /// </summary>
    public PhosphorescenceModeSettingsType(FldMethod root,
      PhosphorescenceModeSettingsType lower, PhosphorescenceModeSettingsType upper,
      PhosphorescenceModeSettingsType fullDefault, PhosphorescenceModeSettingsType defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    { }


    #region public properties

    /// <summary>
    /// No range is enforced here: negative, zero or non-finite values are stored as given.
    /// </summary>
    private double m_delay;
    public double Delay
    {
      get { return m_delay; }
      set
      {
        // Because NaN never equals itself, assigning NaN again raises a notification every time,
        // while any other repeated value is ignored. Gate behaves the same way.
        if (m_delay != value)
        {
          m_delay = value;
          OnPropertyChanged("Delay");
        }
      }
    }

    private double m_gate;
    public double Gate
    {
      get { return m_gate; }
      set
      {
        if (m_gate != value)
        {
          m_gate = value;
          OnPropertyChanged("Gate");
        }
      }
    }

    #endregion


    #region display info properties

    /// <summary>
    /// Display info for Delay. This string and the five after it are copied only by OnCopyFrom and
    /// never reach the serializer object.
    /// </summary>
    private string m_delayUnit;
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Delay_Unit
    {
      get { return m_delayUnit; }
      set
      {
        // String != compares content, so an equal string held in a different instance raises no
        // notification.
        if (m_delayUnit != value)
        {
          m_delayUnit = value;
          OnPropertyChanged("Delay_Unit");
        }
      }
    }

    private string m_delayFormatString;
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Delay_FormatString
    {
      get { return m_delayFormatString; }
      set
      {
        if (m_delayFormatString != value)
        {
          m_delayFormatString = value;
          OnPropertyChanged("Delay_FormatString");
        }
      }
    }

    private string m_delayInputMask;
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Delay_InputMask
    {
      get { return m_delayInputMask; }
      set
      {
        if (m_delayInputMask != value)
        {
          m_delayInputMask = value;
          OnPropertyChanged("Delay_InputMask");
        }
      }
    }

    private string m_gateUnit;
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Gate_Unit
    {
      get { return m_gateUnit; }
      set
      {
        if (m_gateUnit != value)
        {
          m_gateUnit = value;
          OnPropertyChanged("Gate_Unit");
        }
      }
    }

    private string m_gateFormatString;
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Gate_FormatString
    {
      get { return m_gateFormatString; }
      set
      {
        if (m_gateFormatString != value)
        {
          m_gateFormatString = value;
          OnPropertyChanged("Gate_FormatString");
        }
      }
    }

    private string m_gateInputMask;
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Gate_InputMask
    {
      get { return m_gateInputMask; }
      set
      {
        if (m_gateInputMask != value)
        {
          m_gateInputMask = value;
          OnPropertyChanged("Gate_InputMask");
        }
      }
    }

    #endregion


    #region internal helper methods

    #endregion


    #region Virtual methods

    protected override object CreateSerializerObject()
    {
      return new Ser.PhosphorescenceModeSettingsType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      // Copies the base part first, then both doubles and all six strings. The cast throws
      // InvalidCastException for any other source type.
      base.OnCopyFrom(src);

      PhosphorescenceModeSettingsType typedSrc = (PhosphorescenceModeSettingsType)src;
      Delay = typedSrc.Delay;
      Gate = typedSrc.Gate;
      Delay_Unit = typedSrc.Delay_Unit;
      Delay_FormatString = typedSrc.Delay_FormatString;
      Delay_InputMask = typedSrc.Delay_InputMask;
      Gate_Unit = typedSrc.Gate_Unit;
      Gate_FormatString = typedSrc.Gate_FormatString;
      Gate_InputMask = typedSrc.Gate_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Ser.PhosphorescenceModeSettingsType typedSerObj = (Ser.PhosphorescenceModeSettingsType)serObj;
      // Only the two doubles are loaded; the six display strings keep their current values.
      Delay = BusinessObject.FromSerDouble(typedSerObj.Delay);
      Gate = BusinessObject.FromSerDouble(typedSerObj.Gate);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Ser.PhosphorescenceModeSettingsType typedSerObj = (Ser.PhosphorescenceModeSettingsType)serObj;
      // Writes Delay and Gate back as plain doubles, mirroring the two reads in
      // OnCopyFromSerializer.
      typedSerObj.Delay = Delay;
      typedSerObj.Gate = Gate;
    }

    #endregion
  }
}

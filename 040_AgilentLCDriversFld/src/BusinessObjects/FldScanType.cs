/*
 * Describes a wavelength scan as a method part with three integer settings, a start, an end and a
 * step. Each setting is paired with unit, format-string and input-mask strings for display. Every
 * setter raises a change notification under its own property name, and only when the stored value
 * differs. OnCopyFrom carries all twelve properties between instances, while the serializer hooks
 * move only the three integers, so the display strings never reach or come from Ser.FldScanType.
 */
using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.LCDrivers.Fld.Serializer;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  public sealed class FldScanType : MethodPart, IFldScan
  {
    /// <summary>
    /// Only passes the root and the type to the base. The three integers start at 0 and the nine
    /// display strings start at null until they are set or copied.
    /// </summary>
    public FldScanType(FldMethod root, DataType type)
      : base(root, type)
    { }

    /// <summary>
    /// Takes four instances of the same type besides the root and hands them unchanged to the base
    /// constructor.
    /// </summary>
    public FldScanType(FldMethod root,
      FldScanType lower, FldScanType upper,
      FldScanType fullDefault, FldScanType defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    { }


    #region public properties

    /// <summary>
    /// The setters accept any int. Nothing here checks that WavelengthFrom is below WavelengthTo or
    /// that WavelengthStep is positive.
    /// </summary>
    private int m_wavelengthFrom;
    public int WavelengthFrom
    {
      get { return m_wavelengthFrom; }
      set
      {
        // Assigning the current value is a no-op with no notification; every property in this
        // class uses the same guard.
        if (m_wavelengthFrom != value)
        {
          m_wavelengthFrom = value;
          OnPropertyChanged("WavelengthFrom");
        }
      }
    }

    private int m_wavelengthTo;
    public int WavelengthTo
    {
      get { return m_wavelengthTo; }
      set
      {
        if (m_wavelengthTo != value)
        {
          m_wavelengthTo = value;
          OnPropertyChanged("WavelengthTo");
        }
      }
    }

    private int m_wavelengthStep;
    public int WavelengthStep
    {
      get { return m_wavelengthStep; }
      set
      {
        if (m_wavelengthStep != value)
        {
          m_wavelengthStep = value;
          OnPropertyChanged("WavelengthStep");
        }
      }
    }

    #endregion


    #region display info properties

    /// <summary>
    /// Display info for WavelengthFrom. It and the eight strings after it carry the same two
    /// attributes and are only copied by OnCopyFrom, never serialized.
    /// </summary>
    private string m_wavelengthFromUnit;
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string WavelengthFrom_Unit
    {
      get { return m_wavelengthFromUnit; }
      set
      {
        // String != compares content, so assigning an equal but distinct string raises nothing.
        // Going from null to an empty string does raise a notification.
        if (m_wavelengthFromUnit != value)
        {
          m_wavelengthFromUnit = value;
          OnPropertyChanged("WavelengthFrom_Unit");
        }
      }
    }

    private string m_wavelengthFromFormatString;
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string WavelengthFrom_FormatString
    {
      get { return m_wavelengthFromFormatString; }
      set
      {
        if (m_wavelengthFromFormatString != value)
        {
          m_wavelengthFromFormatString = value;
          OnPropertyChanged("WavelengthFrom_FormatString");
        }
      }
    }

    private string m_wavelengthFromInputMask;
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string WavelengthFrom_InputMask
    {
      get { return m_wavelengthFromInputMask; }
      set
      {
        if (m_wavelengthFromInputMask != value)
        {
          m_wavelengthFromInputMask = value;
          OnPropertyChanged("WavelengthFrom_InputMask");
        }
      }
    }

    private string m_wavelengthToUnit;
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string WavelengthTo_Unit
    {
      get { return m_wavelengthToUnit; }
      set
      {
        if (m_wavelengthToUnit != value)
        {
          m_wavelengthToUnit = value;
          OnPropertyChanged("WavelengthTo_Unit");
        }
      }
    }

    private string m_wavelengthToFormatString;
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string WavelengthTo_FormatString
    {
      get { return m_wavelengthToFormatString; }
      set
      {
        if (m_wavelengthToFormatString != value)
        {
          m_wavelengthToFormatString = value;
          OnPropertyChanged("WavelengthTo_FormatString");
        }
      }
    }

    private string m_wavelengthToInputMask;
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string WavelengthTo_InputMask
    {
      get { return m_wavelengthToInputMask; }
      set
      {
        if (m_wavelengthToInputMask != value)
        {
          m_wavelengthToInputMask = value;
          OnPropertyChanged("WavelengthTo_InputMask");
        }
      }
    }

    private string m_wavelengthStepUnit;
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string WavelengthStep_Unit
    {
      get { return m_wavelengthStepUnit; }
      set
      {
        if (m_wavelengthStepUnit != value)
        {
          m_wavelengthStepUnit = value;
          OnPropertyChanged("WavelengthStep_Unit");
        }
      }
    }

    private string m_wavelengthStepFormatString;
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string WavelengthStep_FormatString
    {
      get { return m_wavelengthStepFormatString; }
      set
      {
        if (m_wavelengthStepFormatString != value)
        {
          m_wavelengthStepFormatString = value;
          OnPropertyChanged("WavelengthStep_FormatString");
        }
      }
    }

    private string m_wavelengthStepInputMask;
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string WavelengthStep_InputMask
    {
      get { return m_wavelengthStepInputMask; }
      set
      {
        if (m_wavelengthStepInputMask != value)
        {
          m_wavelengthStepInputMask = value;
          OnPropertyChanged("WavelengthStep_InputMask");
        }
      }
    }

    #endregion


    #region internal helper methods

    #endregion


    #region Virtual methods

    protected override object CreateSerializerObject()
    {
      return new Ser.FldScanType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      // Copies the base part first, then the three integers and the nine display strings. The cast
      // throws InvalidCastException for any other source type.
      base.OnCopyFrom(src);

      FldScanType typedSrc = (FldScanType)src;
      WavelengthFrom = typedSrc.WavelengthFrom;
      WavelengthTo = typedSrc.WavelengthTo;
      WavelengthStep = typedSrc.WavelengthStep;
      WavelengthFrom_Unit = typedSrc.WavelengthFrom_Unit;
      WavelengthFrom_FormatString = typedSrc.WavelengthFrom_FormatString;
      WavelengthFrom_InputMask = typedSrc.WavelengthFrom_InputMask;
      WavelengthTo_Unit = typedSrc.WavelengthTo_Unit;
      WavelengthTo_FormatString = typedSrc.WavelengthTo_FormatString;
      WavelengthTo_InputMask = typedSrc.WavelengthTo_InputMask;
      WavelengthStep_Unit = typedSrc.WavelengthStep_Unit;
      WavelengthStep_FormatString = typedSrc.WavelengthStep_FormatString;
      WavelengthStep_InputMask = typedSrc.WavelengthStep_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Ser.FldScanType typedSerObj = (Ser.FldScanType)serObj;
      // Only the integers are read. The display strings keep whatever they held before, so a load
      // from the serializer leaves them unchanged.
      WavelengthFrom = BusinessObject.FromSerInt(typedSerObj.WavelengthFrom);
      WavelengthTo = BusinessObject.FromSerInt(typedSerObj.WavelengthTo);
      WavelengthStep = BusinessObject.FromSerInt(typedSerObj.WavelengthStep);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Ser.FldScanType typedSerObj = (Ser.FldScanType)serObj;
      // Writes just the three integers, mirroring the three reads in OnCopyFromSerializer.
      typedSerObj.WavelengthFrom = WavelengthFrom;
      typedSerObj.WavelengthTo = WavelengthTo;
      typedSerObj.WavelengthStep = WavelengthStep;
    }

    #endregion
  }
}

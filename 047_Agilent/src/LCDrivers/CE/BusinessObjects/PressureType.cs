using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.DisplayValueHelper;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  /// <summary>
  /// The PressureType contains the configuration information for the pressure feature. 
  /// This pressure might be a simulated gauge pressure or external pressure supplied by an Agilent 1290 series pressure device (e.g. 1290 FC-PS, 1260 HIP). 
  /// Internally, all pressure values are stored in bar.
  /// </summary>
  public sealed class PressureType : MethodPart, IPressure
  {
    #region Private Members
    private PressureModeEnum m_pressureMode;
    ExternalPressureModeEnum m_externalPressureModeEnum;
    /// <summary>
    /// The pressureValueHelper is more a convenience function. Instead of working with bar, user want to have mBar.
    /// The internal value is kept in bar, but the display value helper ensures that external this value is in mBar
    /// </summary>
    PressureValueHelperMilliBar m_pressureValueHelper;
    /// <summary>
    /// The display value helper for the external pressure.
    /// The internal value is kept in bar, the display value helper converts it to the display unit.
    /// </summary>
    PressureValueHelperBar m_externalPressureValueHelper;
    #endregion

    #region Ctors in this file
    /// <summary>
    /// Constructor.
    /// </summary>
    public PressureType(CEMethod root, DataType type)
      : base(root, type)
    {
      Init();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public PressureType(CEMethod root, PressureType lower, PressureType upper, PressureType fullDefault, PressureType defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    {
      Init();
    }
    #endregion

    /// <summary>
    /// Each enum has one mapping per direction; a member added to either the business or the
    /// serializer enum must be added to both switches, otherwise loading or saving throws.
    /// </summary>
    private static ExternalPressureModeEnum MapExtPressureInstrMode(Serializer.ExternalPressureModeEnum src)
    {
      switch (src)
      {
        case Serializer.ExternalPressureModeEnum.ApplyToInlet: return ExternalPressureModeEnum.ApplyToInlet;
        case Serializer.ExternalPressureModeEnum.ApplyToOutlet: return ExternalPressureModeEnum.ApplyToOutlet;
        case Serializer.ExternalPressureModeEnum.ApplyToBoth: return ExternalPressureModeEnum.ApplyToBoth;
        // An unmapped value throws instead of defaulting, so a method with an unknown channel
        // setting fails to load rather than applying pressure to the wrong end.
        default: throw new Exception(string.Format("Invalid enum {0}", src.ToString()));
      }
    }

    private static Serializer.ExternalPressureModeEnum MapExtPressureInstrMode(ExternalPressureModeEnum src)
    {
      switch (src)
      {
        case ExternalPressureModeEnum.ApplyToInlet: return Serializer.ExternalPressureModeEnum.ApplyToInlet;
        case ExternalPressureModeEnum.ApplyToOutlet: return Serializer.ExternalPressureModeEnum.ApplyToOutlet;
        case ExternalPressureModeEnum.ApplyToBoth: return Serializer.ExternalPressureModeEnum.ApplyToBoth;
        default: throw new Exception(string.Format("Invalid enum {0}", src.ToString()));
      }
    }

    private static PressureModeEnum MapPressureMode(Serializer.PressureModeEnum src)
    {
      switch (src)
      {
        case Serializer.PressureModeEnum.Off: return PressureModeEnum.Off;
        case Serializer.PressureModeEnum.PressureSet: return PressureModeEnum.PressureSet;
        case Serializer.PressureModeEnum.Flush: return PressureModeEnum.Flush;
        case Serializer.PressureModeEnum.PressureSetExternal: return PressureModeEnum.PressureSetExternal;
        case Serializer.PressureModeEnum.PressureExternalRaw: return PressureModeEnum.PressureExternalRaw;
        // An unknown mode throws; no mode is assumed as a fallback.
        default: throw new System.Exception("invalid PressureModeEnum");
      }
    }

    private static Serializer.PressureModeEnum MapPressureMode(PressureModeEnum src)
    {
      switch (src)
      {
        case PressureModeEnum.Off: return Serializer.PressureModeEnum.Off;
        case PressureModeEnum.PressureSet: return Serializer.PressureModeEnum.PressureSet;
        case PressureModeEnum.Flush: return Serializer.PressureModeEnum.Flush;
        case PressureModeEnum.PressureSetExternal: return Serializer.PressureModeEnum.PressureSetExternal;
        case PressureModeEnum.PressureExternalRaw: return Serializer.PressureModeEnum.PressureExternalRaw;
        default: throw new System.Exception("invalid PressureModeEnum");
      }
    }

    private void Init()
    {
      // The strings must match the public property names exactly, because the helpers raise change
      // notifications under these names.
      m_pressureValueHelper = new PressureValueHelperMilliBar(Root.Configuration, this, "PressureValue");
      m_externalPressureValueHelper = new PressureValueHelperBar(Root.Configuration, this, "PressureValueExternal");

      // The helpers report value changes through this class's OnPropertyChanged override, so their
      // notifications pass through the same dependency handling.
      m_pressureValueHelper.Init(OnPropertyChanged);
      m_externalPressureValueHelper.Init(OnPropertyChanged);
    }

    /// <summary>
    /// Notification to indicate that the configuration has been changed.
    /// </summary>
    protected override void OnConfigChange()
    {
      base.OnConfigChange();
      // A configuration change can switch the display unit, so both helpers are told to refresh
      // their display value, unit, format and mask.
      m_pressureValueHelper.NotifyConfigChanged();
      m_externalPressureValueHelper.NotifyConfigChanged();
    }

    /// <summary>
    /// Mode of the pressure control.
    /// </summary>
    public PressureModeEnum PressureMode
    {
      get { return m_pressureMode; }
      set
      {
        // The notification is raised only on an actual change, so assigning the same mode during
        // copy or load does not trigger dependent updates.
        if (m_pressureMode != value)
        {
          m_pressureMode = value;
          OnPropertyChanged("PressureMode");
        }
      }
    }

    /// <summary>
    /// The pressure which should be applied by the instrument - in case the mode is PressureSet.
    /// </summary>
    public double PressureValue
    {
      // The value is stored in bar; conversion to the user's unit happens only in
      // PressureValue_DisplayValue.
      get { return m_pressureValueHelper.Value; }
      set { m_pressureValueHelper.Value = value; }
    }

    /// <summary>
    /// The pressure which should be applied by the instrument - in case the mode is PressureSet - preformated for the UI
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public double PressureValue_DisplayValue
    {
      // The value is in the user's display unit, so it is excluded from limit checks and reports,
      // which work on the bar value.
      get { return m_pressureValueHelper.DisplayValue; }
      set { m_pressureValueHelper.DisplayValue = value; }
    }
    
    /// <summary>
    /// Indicates whether the PressureValue has been specified.
    /// </summary>
    public bool PressureValueSpecified
    {
      get
      {
        // Only PressureSet uses this value; Off, Flush and both external modes leave it
        // unspecified.
        return this.PressureMode == PressureModeEnum.PressureSet;
      }
    }

    /// <summary>
    /// The pressure which should be applied by the instrument - in case the mode is PressureSetExternal - in bar.
    /// </summary>
    public double PressureValueExternal
    {
      // The external pressure is stored in bar as well.
      get { return m_externalPressureValueHelper.Value; }
      set { m_externalPressureValueHelper.Value = value; }
    }

    /// <summary>
    /// The pressure which should be applied by the instrument - in case the mode is PressureSetExternal
    /// </summary>
    public double PressureValueExternal_DisplayValue
    {
      get { return m_externalPressureValueHelper.DisplayValue; }
      set { m_externalPressureValueHelper.DisplayValue = value; }
    }

    /// <summary>
    /// Indicates whether the PressureValueExternal has been specified.
    /// </summary>
    public bool PressureValueExternalSpecified
    {
      get
      {
        // Only PressureSetExternal uses the external value; PressureExternalRaw selects a channel
        // but no set value.
        return this.PressureMode == PressureModeEnum.PressureSetExternal;
      }
    }

    /// <summary>
    /// the current display unit of PressureValue
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string PressureValue_Unit
    {
      get
      {
        return m_pressureValueHelper.Unit;
      }
      set
      {
        // nothing to do
      }
    }

    /// <summary>
    /// the current displayformat string of PressureValue
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string PressureValue_FormatString
    {
      get
      {
        return m_pressureValueHelper.FormatString;
      }
      set
      {
        // nothing to do
      }
    }

    /// <summary>
    /// the PressureValue_InputMask
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string PressureValue_InputMask
    {
      get
      {
        return m_pressureValueHelper.InputMask;
      }
      set
      {
        // nothing to do
      }
    }

    /// <summary>
    /// the current display unit of PressureValueExternal
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string PressureValueExternal_Unit
    {
      get
      {
        return m_externalPressureValueHelper.Unit;
      }
      set
      {
        // nothing to do
      }
    }

    /// <summary>
    /// the current displayformat string of PressureValueExternal
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string PressureValueExternal_FormatString
    {
      get
      {
        return m_externalPressureValueHelper.FormatString;
      }
      set
      {
        // nothing to do
      }
    }

    /// <summary>
    /// the PressureValueExternal_InputMask
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string PressureValueExternal_InputMask
    {
      get
      {
        return m_externalPressureValueHelper.InputMask;
      }
      set
      {
        // nothing to do
      }
    }

    /// <summary>
    /// If PressureMode is PressureSetExternal or PressureExternalRaw this mode determines on what channel(s) it should be applied.
    /// </summary>
    public ExternalPressureModeEnum ExternalPressureMode
    {
      get { return m_externalPressureModeEnum; }
      set
      {
        // The notification is raised only on an actual change, matching PressureMode.
        if (m_externalPressureModeEnum != value)
        {
          m_externalPressureModeEnum = value;
          OnPropertyChanged("ExternalPressureMode");
        }
      }
    }

    /// <summary>
    /// Indicates whether the ExternalPressureMode has been specified.
    /// </summary>
    public bool ExternalPressureModeSpecified
    {
      get
      {
        // Both external modes need a channel selection, unlike the external pressure value, which
        // only PressureSetExternal uses.
        return this.PressureMode == PressureModeEnum.PressureSetExternal || this.PressureMode == PressureModeEnum.PressureExternalRaw;
      }
    }

    /// <summary>
    /// Method to handle external changes in properties.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
      // The base notification goes out before the dependent ones, so listeners see PressureMode
      // updated before its Specified flags.
      base.OnPropertyChanged(propertyName);
      // The Specified properties have no setters and depend only on PressureMode, so bindings
      // learn of their change only through these extra notifications.
      if (propertyName == "PressureMode")
      {
        OnPropertyChanged("PressureValueSpecified");
        OnPropertyChanged("PressureValueExternalSpecified");
        OnPropertyChanged("ExternalPressureModeSpecified");
      }
    }

    /// <summary>
    /// The serializer method will always call this first.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      // A new empty serializer object is created before it is filled by OnCopyToSerializer.
      return new Serializer.PressureType();
    }

    /// <summary>
    /// This is the real function called by the IBusinessObject that satisfies the interface function CopyFrom.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // The cast throws if the source is a different business object type.
      PressureType srcObj = (PressureType)src;
      PressureMode = srcObj.PressureMode;
      // Values are copied through the bar properties, not the display values, so copying does not
      // depend on either object's display unit.
      PressureValue = srcObj.PressureValue;
      PressureValueExternal = srcObj.PressureValueExternal;
      ExternalPressureMode = srcObj.ExternalPressureMode;

      // The unit, format and input mask setters discard their value; these properties always come
      // from the helpers and this object's own configuration.
      PressureValue_Unit = srcObj.PressureValue_Unit;
      PressureValue_FormatString = srcObj.PressureValue_FormatString;
      PressureValue_InputMask = srcObj.PressureValue_InputMask;

      PressureValueExternal_Unit = srcObj.PressureValueExternal_Unit;
      PressureValueExternal_FormatString = srcObj.PressureValueExternal_FormatString;
      PressureValueExternal_InputMask = srcObj.PressureValueExternal_InputMask;
    }

    /// <summary>
    /// Implement this method to copy all specified properties from the given serializer object.
    /// </summary>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      // The cast throws if the object is not a serializer PressureType.
      Serializer.PressureType ser = (Serializer.PressureType)serObj;
      // PressureMode is read back before the values because the three Specified flags used below
      // are computed from it; reordering would test the flags against the previous mode.
      PressureMode = FromSerEnum(MapPressureMode(ser.PressureMode));
      // With infrastructure data, only the serializer's own Specified flags decide whether each
      // value is taken.
      if (ContainsInfrastructureData)
      {
        PressureValue = FromSerDouble(ser.PressureValue, ser.PressureValueSpecified);
        PressureValueExternal = FromSerDouble(ser.PressureValueExternal, ser.PressureValueExternalSpecified);
        ExternalPressureMode = FromSerEnum(MapExtPressureInstrMode(ser.ExternalPressureMode), ser.ExternalPressureModeSpecified);
      }
      else
      {
        // Without infrastructure data, a value missing from the serializer falls back to the full
        // default. this.PressureValueSpecified here reflects the mode just loaded, so a value is
        // expected only when that mode uses it.
        PressureValue = FromSerDouble(ser.PressureValue, ser.PressureValueSpecified, ((PressureType)FullDefault).PressureValue, this.PressureValueSpecified);
        PressureValueExternal = FromSerDouble(ser.PressureValueExternal, ser.PressureValueExternalSpecified, ((PressureType)FullDefault).PressureValueExternal, this.PressureValueExternalSpecified);
        ExternalPressureMode = FromSerEnum(MapExtPressureInstrMode(ser.ExternalPressureMode), ser.ExternalPressureModeSpecified, ((PressureType)FullDefault).ExternalPressureMode, this.ExternalPressureModeSpecified);
      }
    }

    /// <summary>
    /// Implement this method to copy all specified properties to the given serializer object.
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.PressureType ser = (Serializer.PressureType)serObj;

      // Each Specified flag is derived from the mode, while the values are written
      // unconditionally; readers of the serializer object must honour the flags rather than the
      // raw values.
      ser.PressureMode = MapPressureMode(this.PressureMode);
      ser.PressureValueSpecified = PressureValueSpecified;
      ser.PressureValue = PressureValue;
      ser.PressureValueExternalSpecified = PressureValueExternalSpecified;
      ser.PressureValueExternal = PressureValueExternal;
      ser.ExternalPressureModeSpecified = ExternalPressureModeSpecified;
      ser.ExternalPressureMode = MapExtPressureInstrMode(this.ExternalPressureMode);
    }
  }

}

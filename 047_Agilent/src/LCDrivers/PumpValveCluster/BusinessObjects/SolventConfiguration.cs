/*
 * Describes the solvent placed on one valve position of a pump channel: where it sits (channel,
 * SSV position, valve position), a display name built from a prefix plus optional pH and molarity,
 * and the solvent's physical definition. That definition takes one of three forms, chosen by the
 * root's pump capabilities: a plain compressibility number (None), a standard solvent type object
 * (Standard), or an extended solvent object (Extended or ExtendedWithoutGeneric). The two nested
 * objects are created once in the constructor. Their change events, plus the OnPropertyChanged
 * override, cascade notifications onto computed properties such as SolventName and
 * CompressibilitySummary. Reading from the serializer fills only the form the current capabilities
 * select, and the Use flags decide whether pH, viscosity and molarity count as specified.
 */
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
  /// <summary>
  /// This class represents the potential solvent configuration you can associate with a valve.
  /// </summary>
  public sealed class SolventConfiguration : ConfigPart, ISolventConfiguration
  {
    #region Properties
    #region Non visible Properties
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public int PumpChannel
    {
      get { return m_pumpChannel; }
      internal set
      {
        // Check if anything changed.
        if (value != m_pumpChannel)
        {
          m_pumpChannel = value;
          OnPropertyChanged("PumpChannel");
        }
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public int InternalSSVPosition
    {
      get { return m_internalSSVPosition; }
      internal set
      {
        // Check if anything changed.
        if (value != m_internalSSVPosition)
        {
          m_internalSSVPosition = value;
          OnPropertyChanged("InternalSSVPosition");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public int ValvePosition
    {
      get { return m_valveposition; }
      internal set
      {
        // Check if anything changed.
        if (value != m_valveposition)
        {
          m_valveposition = value;
          OnPropertyChanged("ValvePosition");
        }
      }
    }
    #endregion
    #region Visible Properties
    public string ChannelDescription
    {
      get
      {
        // The four-argument overload adds the valve position; false here and true in
        // ChannelDescriptionShort are the only difference between the two properties.
        return ((PumpValveClusterConfig)Root).GetChannelDesc(PumpChannel, InternalSSVPosition, ValvePosition, false);
      }
    }


    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string ChannelDescriptionShort
    {
      get
      {
        return ((PumpValveClusterConfig)Root).GetChannelDesc(PumpChannel, InternalSSVPosition, ValvePosition, true);
      }
    }

    public string SolventName
    {
      get
      {
        // A null or empty prefix gives an empty name even when pH or molarity are flagged.
        if (string.IsNullOrEmpty(SolventPrefix))
          return string.Empty;

        // Both flags are tested first so the combined format wins. Example: prefix "Buffer", pH
        // flag on, molarity flag off uses String_SolventName_ph with ("Buffer", pHValue); with
        // both flags off the bare prefix is returned.
        if (pHValueSpecified && MolaritySpecified)
          return string.Format(PumpValveClusterConfigResources.String_SolventName_ph_mol, SolventPrefix, pHValue, Molarity);
        if (pHValueSpecified)
          return string.Format(PumpValveClusterConfigResources.String_SolventName_ph, SolventPrefix, pHValue);
        if (MolaritySpecified)
          return string.Format(PumpValveClusterConfigResources.String_SolventName_mol, SolventPrefix, Molarity);

        return SolventPrefix;
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string SolventPrefix
    {
      get { return m_solventPrefix; }
      set
      {
        if (value != m_solventPrefix)
        {
          m_solventPrefix = value;
          OnPropertyChanged("SolventPrefix");
        }
      }
    }
    #endregion
    #region Configuration
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public ConfigSolventTypeDefinitionType SolventType
    {
      // Read-only reference to the instance made in the constructor; edits go into that object,
      // whose events this class is subscribed to.
      get { return m_solventType; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    IConfigSolventTypeDefinition ISolventConfiguration.SolventType
    {
      get { return SolventType; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public bool SolventTypeSpecified
    {
      // The three *Specified checks compare the same capability value against different enum
      // members, so at most one form is active; when PumpConfigSpecified is false, none is.
      get { return ((PumpValveClusterConfig)Root).PumpConfigSpecified && ((PumpValveClusterConfig)Root).SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Standard; }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public double Compressibility
    {
      get { return m_compressibility; }
      set
      {
        if (Compressibility != value)
        {
          m_compressibility = value;
          OnPropertyChanged("Compressibility");
        }
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public bool CompressibilitySpecified
    {
      get { return ((PumpValveClusterConfig)Root).PumpConfigSpecified && ((PumpValveClusterConfig)Root).SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.None; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public ConfigExtendedSolvent ExtendedSolventType
    {
      get { return m_extendedSolventType; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    IConfigExtendedSolventType ISolventConfiguration.ExtendedSolventType
    {
      get { return ExtendedSolventType; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public bool ExtendedSolventTypeSpecified
    {
      get { return ((PumpValveClusterConfig)Root).PumpConfigSpecified && (((PumpValveClusterConfig)Root).SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Extended
        || ((PumpValveClusterConfig)Root).SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric); }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string SolventTypeName
    {
      // Forwards to the nested object; the SolventTypeName notification comes back through
      // solventType_PropertyChanged, not from this setter.
      get { return SolventType.SolventName; }
      set { SolventType.SolventName = value; }
    }

    public bool SolventTypeNameSpecified
    {
      // Has no state of its own and simply mirrors SolventTypeSpecified.
      get { return SolventTypeSpecified; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public bool UsePHValue
    {
      get { return m_usePHValue; }
      set
      {
        if (value != m_usePHValue)
        {
          m_usePHValue = value;
          OnPropertyChanged("UsePHValue");
        }
      }
    }

    public double pHValue
    {
      get { return m_pHValue; }
      set
      {
        if (value != m_pHValue)
        {
          m_pHValue = value;
          OnPropertyChanged("pHValue");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public bool pHValueSpecified
    {
      // pH counts as specified exactly when UsePHValue is on; turning the flag off keeps the
      // stored pH value. Viscosity and molarity below follow the same pattern.
      get { return UsePHValue; }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public bool UseViscosity
    {
      get { return m_useViscosity; }
      set
      {
        if (value != m_useViscosity)
        {
          m_useViscosity = value;
          OnPropertyChanged("UseViscosity");
        }
      }
    }

    public double Viscosity
    {
      get { return m_viscosity; }
      set
      {
        if (value != m_viscosity)
        {
          m_viscosity = value;
          OnPropertyChanged("Viscosity");
        }
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public bool ViscositySpecified
    {
      get { return UseViscosity; }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public bool UseMolarity
    {
      get { return m_useMolarity; }
      set
      {
        if (value != m_useMolarity)
        {
          m_useMolarity = value;
          OnPropertyChanged("UseMolarity");
        }
      }
    }

    public double Molarity
    {
      get { return m_molarity; }
      set
      {
        if (value != m_molarity)
        {
          m_molarity = value;
          OnPropertyChanged("Molarity");
        }
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public bool MolaritySpecified
    {
      get { return UseMolarity; }
    }
    #endregion
    #region Visible Solvent Configuration
    public string CompressibilitySummary
    {
      get
      {
        // Priority order: compressibility text, then standard type name, then the extended
        // parameter. The last branch also runs when no pump config is specified at all.
        if (CompressibilitySpecified)
          return string.Format(PumpValveClusterConfigResources.String_Compressibility_Description,
                               Compressibility);
        if (SolventTypeSpecified)
          return SolventType.SolventName;

        return ExtendedSolventType.Parameter;
      }
    }
    #endregion
    #region ComputedProperties
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public bool Multiplexed
    {
      // Computed by the root from the pump channel alone; no notification is raised here when it
      // changes.
      get { return ((PumpValveClusterConfig)Root).IsChannelMultiplexed(PumpChannel); }
    }
    #endregion
    #region Units/Format/Input Mask
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Compressibility_FormatString
    {
      // The format, mask and unit strings for compressibility, viscosity and molarity are only
      // stored and copied by OnCopyFrom; OnCopyToSerializer writes none of them.
      get { return m_compressibilityFormatString; }
      set
      {
        if (m_compressibilityFormatString != value)
        {
          m_compressibilityFormatString = value;
          OnPropertyChanged("Compressibility_FormatString");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Compressibility_InputMask
    {
      get { return m_compressibilityInputMask; }
      set
      {
        if (m_compressibilityInputMask != value)
        {
          m_compressibilityInputMask = value;
          OnPropertyChanged("Compressibility_InputMask");
        }
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Compressibility_Unit
    {
      get { return m_compressibilityUnit; }
      set
      {
        if (m_compressibilityUnit != value)
        {
          m_compressibilityUnit = value;
          OnPropertyChanged("Compressibility_Unit");
        }
      }
    }

    // =================Viscosity format==========================

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Viscosity_FormatString
    {
      get { return m_viscosityFormatString; }
      set
      {
        if (m_viscosityFormatString != value)
        {
          m_viscosityFormatString = value;
          OnPropertyChanged("Viscosity_FormatString");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Viscosity_InputMask
    {
      get { return m_viscosityInputMask; }
      set
      {
        if (m_viscosityInputMask != value)
        {
          m_viscosityInputMask = value;
          OnPropertyChanged("Viscosity_InputMask");
        }
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Viscosity_Unit
    {
      get { return m_viscosityUnit; }
      set
      {
        if (m_viscosityUnit != value)
        {
          m_viscosityUnit = value;
          OnPropertyChanged("Viscosity_Unit");
        }
      }
    }

    // =================Molarity format==========================

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Molarity_FormatString
    {
      get { return m_molarityFormatString; }
      set
      {
        if (m_molarityFormatString != value)
        {
          m_molarityFormatString = value;
          OnPropertyChanged("Molarity_FormatString");
        }
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Molarity_InputMask
    {
      get { return m_molarityInputMask; }
      set
      {
        if (m_molarityInputMask != value)
        {
          m_molarityInputMask = value;
          OnPropertyChanged("Molarity_InputMask");
        }
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Molarity_Unit
    {
      get { return m_molarityUnit; }
      set
      {
        if (m_molarityUnit != value)
        {
          m_molarityUnit = value;
          OnPropertyChanged("Molarity_Unit");
        }
      }
    }
    #endregion
    #endregion

    #region Constructor
    #region Main
    public SolventConfiguration(bool isInfrastructure, PumpValveClusterConfig root, SolventConfiguration defaultData)
      : base(isInfrastructure, root, defaultData)
    {
      // Each nested object takes its default from the matching nested object of defaultData, or
      // null when there is no default.
      m_extendedSolventType = new ConfigExtendedSolvent(isInfrastructure, root, defaultData != null ? defaultData.ExtendedSolventType : null);
      m_solventType = new ConfigSolventTypeDefinitionType(isInfrastructure, root, defaultData != null ? defaultData.SolventType : null);

      // The subscriptions are made once here; OnCopyFrom copies into these same instances, so they
      // stay attached.
      m_solventType.PropertyChanged += solventType_PropertyChanged;
      m_extendedSolventType.PropertyChanged += extendedSolventType_PropertyChanged;
      RegisterNestedObject(m_extendedSolventType);
      RegisterNestedObject(m_solventType);
    }
    #endregion
    #region Property change handling
    private void solventType_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Maps the nested SolventName change onto this object's names, because both SolventTypeName
      // and the standard-type branch of CompressibilitySummary read it.
      if (e.PropertyName == "SolventName")
      {
        OnPropertyChanged("SolventTypeName");
        OnPropertyChanged("CompressibilitySummary");
      }
    }

    private void extendedSolventType_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Parameter feeds only the last branch of CompressibilitySummary.
      if (e.PropertyName == "Parameter")
        OnPropertyChanged("CompressibilitySummary");
    }

    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);

      // Each case raises its dependants after base has raised the original name. Example:
      // switching UsePHValue on raises UsePHValue, then pHValueSpecified, then SolventName; the
      // nested calls land in default, so the cascade stops.
      switch (propertyName)
      {
        case "Compressibility":
          OnPropertyChanged("CompressibilitySummary");
          break;
        case "SolventTypeSpecified":
          OnPropertyChanged("SolventTypeNameSpecified");
          break;

        case "SolventPrefix":
        case "pHValue":
        case "Molarity":
          OnPropertyChanged("SolventName");
          break;

        case "UsePHValue":
          OnPropertyChanged("pHValueSpecified");
          OnPropertyChanged("SolventName");
          break;


        case "UseMolarity":
          OnPropertyChanged("MolaritySpecified");
          OnPropertyChanged("SolventName");
          break;

        case "UseViscosity":
          OnPropertyChanged("ViscositySpecified");
          break;

        default:
          break;
      }
    }
    #endregion
    #endregion

    #region Serialization
    protected override object CreateSerializerObject()
    {
      return new SolventConfigurationType();
    }
    #endregion

    #region Copy
    protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
    {
      base.OnCopyFrom(src);

      // Throws InvalidCastException unless src is a SolventConfiguration.
      var c = (SolventConfiguration)src;
      PumpChannel = c.PumpChannel;
      InternalSSVPosition = c.InternalSSVPosition;
      ValvePosition = c.ValvePosition;
      SolventPrefix = c.SolventPrefix;
      Compressibility = c.Compressibility;
      // The nested objects are copied into the existing instances rather than replaced, which
      // keeps the event handlers from the constructor wired.
      SolventType.CopyFrom(c.SolventType);
      ExtendedSolventType.CopyFrom(c.ExtendedSolventType);

      UsePHValue = c.UsePHValue;
      pHValue = c.pHValue;
      UseViscosity = c.UseViscosity;
      Viscosity = c.Viscosity;
      UseMolarity = c.UseMolarity;
      Molarity = c.Molarity;

      // Format and masks
      Compressibility_FormatString = c.Compressibility_FormatString;
      Compressibility_InputMask = c.Compressibility_InputMask;
      Compressibility_Unit = c.Compressibility_Unit;
      Viscosity_FormatString = c.Viscosity_FormatString;
      Viscosity_InputMask = c.Viscosity_InputMask;
      Viscosity_Unit = c.Viscosity_Unit;
      Molarity_FormatString = c.Molarity_FormatString;
      Molarity_InputMask = c.Molarity_InputMask;
      Molarity_Unit = c.Molarity_Unit;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      var t = (SolventConfigurationType)serObj;

      // Location and prefix are read unconditionally; each of the next three fields is read only
      // for the form the current capabilities select, and the other forms keep their values.
      PumpChannel = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerInt(t.PumpChannel);
      InternalSSVPosition = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerInt(t.InternalSSVPosition);
      ValvePosition = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerInt(t.ValvePosition);
      SolventPrefix = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerString(t.SolventPrefix);

      if (CompressibilitySpecified)
        Compressibility = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(t.Compressibility);
      if (SolventTypeSpecified)
        Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerObject(SolventType, t.SolventType);
      if (ExtendedSolventTypeSpecified)
        Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerObject(ExtendedSolventType, t.ExtendedSolventType);

      // The flags are read before the values because the branches below and the *Specified
      // arguments consult them.
      UsePHValue = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerBool(t.UsePHValue);
      UseViscosity = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerBool(t.UseViscosity);
      UseMolarity = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerBool(t.UseMolarity);
      // For infrastructure data, only the values whose Use flag is on are read, through the
      // two-argument FromSerDouble; values with the flag off keep what they had.
      if (ContainsInfrastructureData)
      {
        if (UsePHValue)
          pHValue = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(t.pHValue, t.pHValueSpecified);
        if (UseViscosity)
          Viscosity = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(t.Viscosity, t.ViscositySpecified);
        if (UseMolarity)
          Molarity = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(t.Molarity, t.MolaritySpecified);
      }
      else
      {
        // Otherwise the four-argument overload also receives the default object's value and the
        // current Specified flag; Default must be a SolventConfiguration or the cast throws.
        pHValue = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(t.pHValue, t.pHValueSpecified, ((SolventConfiguration)Default).pHValue, pHValueSpecified);
        Viscosity = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(t.Viscosity, t.ViscositySpecified, ((SolventConfiguration)Default).Viscosity, ViscositySpecified);
        Molarity = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(t.Molarity, t.MolaritySpecified, ((SolventConfiguration)Default).Molarity, MolaritySpecified);
      }
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      var st = (SolventConfigurationType)serObj;

      st.PumpChannel = PumpChannel;
      st.InternalSSVPosition = InternalSSVPosition;
      st.ValvePosition = ValvePosition;
      st.SolventPrefix = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerString(SolventPrefix);
      // Compressibility is written together with its specified flag, and each nested object goes
      // through ToSerObject with its own specified flag.
      st.CompressibilitySpecified = CompressibilitySpecified;
      st.Compressibility = Compressibility;
      st.SolventType = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerObject<ConfigSolventTypeType>(SolventType, SolventTypeSpecified);
      st.ExtendedSolventType = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerObject<ConfigExtendedSolventType>(ExtendedSolventType, ExtendedSolventTypeSpecified);

      // Every pH, viscosity and molarity value is written even when its Use flag is off, paired
      // with the matching Specified flag.
      st.UsePHValue = UsePHValue;
      st.pHValueSpecified = pHValueSpecified;
      st.pHValue = pHValue;
      st.UseViscosity = UseViscosity;
      st.ViscositySpecified = ViscositySpecified;
      st.Viscosity = Viscosity;
      st.UseMolarity = UseMolarity;
      st.MolaritySpecified = MolaritySpecified;
      st.Molarity = Molarity;
    }
    #endregion

    #region Error handling
    protected override string OnGetError(string propertyName)
    {
      // Errors for CompressibilitySummary are taken from the extended solvent child, whichever
      // branch the summary text currently shows.
      if (propertyName == "CompressibilitySummary")
        return DataErrorInfoFunc.GetChildErrorInfo(ExtendedSolventType);

      return base.OnGetError(propertyName);
    }
    #endregion

    #region Fields
    #region Non visible
    private int m_pumpChannel;
    private int m_internalSSVPosition;
    private int m_valveposition;
    private string m_solventPrefix;
    #endregion

    #region Solvant configuration
    private readonly ConfigSolventTypeDefinitionType m_solventType;
    private double m_compressibility;

    private readonly ConfigExtendedSolvent m_extendedSolventType;

    // Complex solvent
    private bool m_usePHValue;
    private bool m_useViscosity;
    private bool m_useMolarity;
    private double m_pHValue;
    private double m_viscosity;
    private double m_molarity;
    #endregion

    #region Unit/format/mask Fields
    private string m_compressibilityUnit;
    private string m_compressibilityFormatString;
    private string m_compressibilityInputMask;

    private string m_viscosityFormatString;
    private string m_viscosityInputMask;
    private string m_viscosityUnit;

    private string m_molarityFormatString;
    private string m_molarityInputMask;
    private string m_molarityUnit;
    #endregion
    #endregion
  }
}

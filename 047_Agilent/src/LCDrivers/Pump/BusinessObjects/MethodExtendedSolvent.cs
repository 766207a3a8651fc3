/*
 * Wraps a pump method's extended solvent setting, which is either a generic aqueous/organic choice
 * or a solvent description with a percent and a named definition, and keeps it consistent with
 * what the configured device supports. Three Specified flags are derived from the device
 * capability and the Mode, and each setter re-derives the flags that depend on it. Changes to
 * Mode, GenericMode, ModeSpecified and to the nested description are re-announced as a change of
 * the text property Parameter. The class maps its enums to and from the serializer types, can
 * migrate an older solvent type definition, and flags or adapts a generic selection the device no
 * longer supports.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Globalization;
  using Agilent.DriverBase.DriverBaseBO;
  using Agilent.DriverBase.DriverLibrary;
  using Agilent.DriverBase.DriverLibrary.DataBindingHelper;

  using serObject = Agilent.LCDrivers.Pump.Serializer;

  public sealed class MethodExtendedSolvent : MethodPart, IMethodExtendedSolvent
  {
    ExtendedSolventModeEnum m_mode;
    /// <summary>
    /// Derived from the device capability in UpdateModeSpecified; true only when the device reports
    /// extended solvent type support.
    /// </summary>
    bool m_modeSpecified;
    /// <summary>
    /// True when loaded or copied data carried a mode, or after OnAdaptToConfig has assigned one;
    /// the config checks use it to tell a stored Generic choice from an unset default.
    /// </summary>
    bool m_modeValid;
    GenericSolventEnum m_genericMode;
    bool m_genericModeSpecified;

    readonly MethodExtendedSolventDescription m_solventDescription;
    bool m_solventDescriptionSpecified;


    /// <summary>
    /// Pairs each mode with its localized display text so that a bound list can offer both choices.
    /// </summary>
    public static List<EnumerationValue> GetModeValueStringList()
    {
      return new List<EnumerationValue>()
      {
        {new EnumerationValue(Resources.PumpMethodResources.Enum_ExtendedSolventModeEnum_Generic, ExtendedSolventModeEnum.Generic)},
        {new EnumerationValue(Resources.PumpMethodResources.Enum_ExtendedSolventModeEnum_Solventtype, ExtendedSolventModeEnum.Solventtype)}
      };
    }
    public static List<EnumerationValue> GetGenericModeValueStringList()
    {
      return new List<EnumerationValue>()
      {
        {new EnumerationValue(Resources.PumpMethodResources.Enum_GenericSolventEnum_Aqueous, GenericSolventEnum.Aqueous)},
        {new EnumerationValue(Resources.PumpMethodResources.Enum_GenericSolventEnum_Organic, GenericSolventEnum.Organic)}
      };
    }

    /// <summary>
    /// ModeSpecified must be derived first because the other two flags are computed from it and
    /// from Mode.
    /// </summary>
    void Init()
    {
      UpdateModeSpecified();
      UpdateGenericModeSpecified();
      UpdateSolventDescriptionSpecified();
    }

    public MethodExtendedSolvent(PumpMethod root, DataType type)
      : base(root, type)
    {
      // The nested description is created and its events are hooked before Init, so the initial
      // flags and Parameter notifications rest on a complete object.
      m_solventDescription = new MethodExtendedSolventDescription(root, type);
      RegisterNestedObject(m_solventDescription);
      m_solventDescription.PropertyChanged += solventDescription_PropertyChanged;
      // Listens on the definition inside the description so that a renamed definition also
      // refreshes the Parameter text.
      m_solventDescription.Definition.PropertyChanged += Definition_PropertyChanged;
      Init();
    }

    public MethodExtendedSolvent(PumpMethod root, MethodExtendedSolvent lower, MethodExtendedSolvent upper, MethodExtendedSolvent fullDefault, MethodExtendedSolvent defaultValue)
      : base(root, lower, upper, fullDefault, defaultValue)
    {
      // Builds the nested description from the nested descriptions of the lower, upper, full
      // default and default objects, so those arguments must carry their own descriptions.
      m_solventDescription = new MethodExtendedSolventDescription(root, lower.SolventDescription, upper.SolventDescription, fullDefault.SolventDescription, defaultValue.SolventDescription);
      RegisterNestedObject(m_solventDescription);
      m_solventDescription.PropertyChanged += solventDescription_PropertyChanged;
      m_solventDescription.Definition.PropertyChanged += Definition_PropertyChanged;
      Init();
    }

    /// <summary>
    /// Each mapper translates between the business enum and the serializer enum one value at a time
    /// and throws ArgumentException for any value other than the two known ones.
    /// </summary>
    static ExtendedSolventModeEnum MapExtendedSolventMode(serObject.ExtendedSolventModeEnum src)
    {
      switch (src)
      {
        case serObject.ExtendedSolventModeEnum.Generic: return ExtendedSolventModeEnum.Generic;
        case serObject.ExtendedSolventModeEnum.Solventtype: return ExtendedSolventModeEnum.Solventtype;
        default: throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
      }
    }
    static serObject.ExtendedSolventModeEnum MapExtendedSolventMode(ExtendedSolventModeEnum src)
    {
      switch (src)
      {
        case ExtendedSolventModeEnum.Generic: return serObject.ExtendedSolventModeEnum.Generic;
        case ExtendedSolventModeEnum.Solventtype: return serObject.ExtendedSolventModeEnum.Solventtype;
        default: throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
      }
    }
    static GenericSolventEnum MapGenericSolvent(serObject.GenericSolventEnum src)
    {
      switch (src)
      {
        case serObject.GenericSolventEnum.Aqueous: return GenericSolventEnum.Aqueous;
        case serObject.GenericSolventEnum.Organic: return GenericSolventEnum.Organic;
        default: throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
      }
    }
    static serObject.GenericSolventEnum MapGenericSolvent(GenericSolventEnum src)
    {
      switch (src)
      {
        case GenericSolventEnum.Aqueous: return serObject.GenericSolventEnum.Aqueous;
        case GenericSolventEnum.Organic: return serObject.GenericSolventEnum.Organic;
        default: throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
      }
    }

    [IncludeIntoReport(false), NoLimitCheck(true)]
    public ExtendedSolventModeEnum Mode
    {
      get { return m_mode; }
      // Changing the mode re-derives which of the generic choice and the solvent description is in
      // effect before listeners are told.
      set
      {
        if (value != m_mode)
        {
          m_mode = value;
          UpdateGenericModeSpecified();
          UpdateSolventDescriptionSpecified();
          OnPropertyChanged("Mode");
        }
      }
    }
    void UpdateModeSpecified()
    {
      // Compares against SolventTypeSupport.Extended only; any other support level hides the mode.
      ModeSpecified = (((PumpMethod) Root).Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Extended);
    }

    public bool ModeSpecified
    {
      get { return m_modeSpecified; }
      private set
      {
        if (value != m_modeSpecified)
        {
          m_modeSpecified = value;
          UpdateGenericModeSpecified();
          UpdateSolventDescriptionSpecified();
          OnPropertyChanged("ModeSpecified");
        }
      }
    }

    [IncludeIntoReport(false), NoLimitCheck(true)]
    public GenericSolventEnum GenericMode
    {
      get { return m_genericMode; }
      set
      {
        if (value != m_genericMode)
        {
          m_genericMode = value;
          OnPropertyChanged("GenericMode");
        }
      }
    }
    void UpdateGenericModeSpecified()
    {
      // For example Mode Generic on a device without extended support gives false, so the generic
      // choice is neither shown nor serialized.
      GenericModeSpecified = (Mode == ExtendedSolventModeEnum.Generic) && ModeSpecified;
    }

    public bool GenericModeSpecified
    {
      get { return m_genericModeSpecified; }
      private set
      {
        if (value != m_genericModeSpecified)
        {
          m_genericModeSpecified = value;
          OnPropertyChanged("GenericModeSpecified");
        }
      }
    }

    public MethodExtendedSolventDescription SolventDescription
    {
      get { return m_solventDescription; }
    }
    [NoLimitCheck(true), IncludeIntoReport(false)]
    IMethodExtendedSolventDescription IMethodExtendedSolvent.SolventDescription
    {
      get { return SolventDescription; }
    }
    
    void UpdateSolventDescriptionSpecified()
    {
      // The description is in effect for the Solventtype mode and also whenever the mode is
      // hidden, so a device without extended support still uses the description.
      SolventDescriptionSpecified = (Mode == ExtendedSolventModeEnum.Solventtype) || !ModeSpecified;
    }

    public bool SolventDescriptionSpecified
    {
      get { return m_solventDescriptionSpecified; }
      private set
      {
        if (value != m_solventDescriptionSpecified)
        {
          m_solventDescriptionSpecified = value;
          OnPropertyChanged("SolventDescriptionSpecified");
        }
      }
    }
    
    public string Parameter
    {
      // Without a specified mode the text is always built as a premix from the description; the
      // generic texts are only produced when the mode is shown and set to Generic.
      get
      {
        if (ModeSpecified)
        {
          switch (Mode)
          {
            case ExtendedSolventModeEnum.Generic:
              switch (GenericMode)
              {
                case GenericSolventEnum.Aqueous:
                  return string.Format(Resources.PumpMethodResources.String_ExtendedSolvent_Generic,
                                       Resources.PumpMethodResources.Enum_GenericSolventEnum_Aqueous);                
                case GenericSolventEnum.Organic:
                  return string.Format(Resources.PumpMethodResources.String_ExtendedSolvent_Generic,
                                       Resources.PumpMethodResources.Enum_GenericSolventEnum_Organic);
                default:
                  return "Unknown Generic Mode";
              }
            case ExtendedSolventModeEnum.Solventtype:
              // The percent is formatted with the description's own format string before being put
              // into the premix text along with its unit and the definition name.
              return string.Format(Resources.PumpMethodResources.String_ExtendedSolvent_SolventPremix,
                                   string.Format("{0:" + SolventDescription.Percent_FormatString + "}", SolventDescription.Percent),
                                   SolventDescription.Percent_Unit,
                                   SolventDescription.Definition.Name);
          }
        }
        else
        {
          return string.Format(Resources.PumpMethodResources.String_ExtendedSolvent_SolventPremix,
                               string.Format("{0:" + SolventDescription.Percent_FormatString + "}", SolventDescription.Percent),
                               SolventDescription.Percent_Unit,
                               SolventDescription.Definition.Name);
        }

        // Reached only when ModeSpecified is true and Mode is neither Generic nor Solventtype.
        return "Unknown solvent mode!";
      }
    }

    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);

      // Parameter text depends on Mode, GenericMode and ModeSpecified, so its change is
      // announced too.
      if (propertyName == "Mode" || propertyName == "GenericMode" || propertyName == "ModeSpecified")
      {
        // The recursive call does not loop, because "Parameter" is not one of the three names it
        // checks.
        OnPropertyChanged("Parameter");
      }
    }

    void Definition_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "Name")
      {
        OnPropertyChanged("Parameter");
      }
    }

    void solventDescription_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Only the percent value, its format and its unit feed the Parameter text, so other
      // description changes are not re-announced.
      switch (e.PropertyName)
      {
        case "Percent":
        case "Percent_FormatString":
        case "Percent_Unit":
          OnPropertyChanged("Parameter");
          break;
      }
    }
    
    protected override void OnObjectChanged()
    {
      base.OnObjectChanged();

      ((PumpMethod)Root).EmulationMode.ISETV1Parameter.UpdateCurrentSolventCombinations();
    }
    
    protected override string OnGetError(string propertyName)
    {
      if (propertyName == "Parameter")
      {
        // Joins this object's own error with the errors of its children, using ", " only when both
        // are non-empty; for example "A" and "B" give "A, B", while "A" and "" give "A".
        string back = OnGetError();
        string solventDesc = DataErrorInfoFunc.GetChildErrorInfo(this);
        if (!string.IsNullOrEmpty(back) && !string.IsNullOrEmpty(solventDesc))
          solventDesc = back + ", " + solventDesc;
        else
          solventDesc = back + solventDesc;

        return (solventDesc);
      }
      return base.OnGetError(propertyName);
    }

    protected override object CreateSerializerObject()
    {
      return new serObject.ExtendedSolventType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      MethodExtendedSolvent rsrc = (MethodExtendedSolvent) src;
      
      // Mode is assigned first, and ModeSpecified after it, so that the flags it cascades into are
      // re-derived for the copied mode; the direct GenericModeSpecified copy then sets that flag
      // to the source's value.
      Mode = rsrc.Mode;
      m_modeValid = rsrc.m_modeValid;
      ModeSpecified = rsrc.ModeSpecified;
      GenericMode = rsrc.GenericMode;
      GenericModeSpecified = rsrc.GenericModeSpecified;
      SolventDescription.CopyFrom(rsrc.SolventDescription);
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      
      // Both branches read the same mode fields; they differ in that the other branch falls back
      // to the default object's generic mode and description when a value is missing from the
      // serialized data.
      if (ContainsInfrastructureData)
      {
        serObject.ExtendedSolventType ser = (serObject.ExtendedSolventType)serObj;
        Mode = MapExtendedSolventMode(ser.Mode);
        ModeSpecified = ser.ModeSpecified;
        // Records whether the serialized data carried a mode at all, which the later config checks
        // rely on.
        m_modeValid = ser.ModeSpecified;
        // GenericMode is only read when the mode is shown, so a hidden mode keeps whatever generic
        // choice the object already had.
        if (ModeSpecified)
          GenericMode = FromSerEnum(MapGenericSolvent(ser.GenericMode), ser.GenericModeSpecified);
        FromSerObject(SolventDescription, ser.SolventDescription);
      }
      else
      {
        serObject.ExtendedSolventType ser = (serObject.ExtendedSolventType)serObj;
        Mode = MapExtendedSolventMode(ser.Mode);
        ModeSpecified = ser.ModeSpecified;
        m_modeValid = ser.ModeSpecified;
        if (ModeSpecified)
          GenericMode = FromSerEnum(MapGenericSolvent(ser.GenericMode), ser.GenericModeSpecified, ((MethodExtendedSolvent)Default).GenericMode, GenericModeSpecified);
        FromSerObject(SolventDescription, ser.SolventDescription, ((MethodExtendedSolvent)Default).SolventDescription, SolventDescriptionSpecified);
      }


    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      
      serObject.ExtendedSolventType ser = (serObject.ExtendedSolventType)serObj;
      
      ser.Mode = MapExtendedSolventMode(Mode);
      // The serializer gets the derived flags, so hidden parts are marked unspecified while their
      // values are still written.
      ser.ModeSpecified = ModeSpecified;

      ser.GenericModeSpecified = GenericModeSpecified;
      ser.GenericMode = MapGenericSolvent(GenericMode);
      // The description is converted together with its Specified flag, letting ToSerObject decide
      // from that flag what it writes.
      ser.SolventDescription = ToSerObject<serObject.ExtendedSolventTypeSolventDescription>(SolventDescription, SolventDescriptionSpecified);
    }


    /// <summary>
    /// Turns an older solvent type definition into a pure solvent description at 100 percent, with
    /// a definition whose stripe string is built from seven values.
    /// </summary>
    internal void Migrate(MethodSolventTypeDefinitionType solventType)
    {
      String sompressValues = "";

      // ID -1 takes its seven values from the definition itself, IDs -2 to -7 use the fixed values
      // written here, and any other ID leaves the string empty.
      switch (solventType.SolventTypeID)
      {
        case -1:
        // Invariant culture keeps the decimal point independent of the user locale; for ID -2 the
        // string begins "t0,45.0000t100,44.0000" and continues up to "t600,42.0000".
        sompressValues = String.Format(CultureInfo.InvariantCulture, "t0,{0:f4}t100,{1:f4}t200,{2:f4}t300,{3:f4}t400,{4:f4}t500,{5:f4}t600,{6:f4}",
          solventType.CompressValues[0], solventType.CompressValues[1], solventType.CompressValues[2], solventType.CompressValues[3],
          solventType.CompressValues[4], solventType.CompressValues[5], solventType.CompressValues[6]);
          break;
        case -2:
        sompressValues = String.Format(CultureInfo.InvariantCulture, "t0,{0:f4}t100,{1:f4}t200,{2:f4}t300,{3:f4}t400,{4:f4}t500,{5:f4}t600,{6:f4}",
          45.0, 44, 44,
          43, 43, 42, 42);
          break;
        case -3:
        sompressValues = String.Format(CultureInfo.InvariantCulture, "t0,{0:f4}t100,{1:f4}t200,{2:f4}t300,{3:f4}t400,{4:f4}t500,{5:f4}t600,{6:f4}",
          100.0, 98, 94,
          88, 84, 81, 78);
          break;
        case -4:
        sompressValues = String.Format(CultureInfo.InvariantCulture, "t0,{0:f4}t100,{1:f4}t200,{2:f4}t300,{3:f4}t400,{4:f4}t500,{5:f4}t600,{6:f4}",
          115.0, 109, 103,
          98, 93, 87, 85);
          break;
        case -5:
        sompressValues = String.Format(CultureInfo.InvariantCulture, "t0,{0:f4}t100,{1:f4}t200,{2:f4}t300,{3:f4}t400,{4:f4}t500,{5:f4}t600,{6:f4}",
          105.0, 103, 99,
          94, 90, 86, 83);
          break;
        case -6:
        sompressValues = String.Format(CultureInfo.InvariantCulture, "t0,{0:f4}t100,{1:f4}t200,{2:f4}t300,{3:f4}t400,{4:f4}t500,{5:f4}t600,{6:f4}",
          81.0, 81, 77,
          74, 72, 71, 69);
          break;
        case -7:
        sompressValues = String.Format(CultureInfo.InvariantCulture, "t0,{0:f4}t100,{1:f4}t200,{2:f4}t300,{3:f4}t400,{4:f4}t500,{5:f4}t600,{6:f4}",
          77.0, 77, 75,
          71, 69, 67, 65);
          break;
      }


      Mode = ExtendedSolventModeEnum.Solventtype;
      SolventDescription.Percent = 100;
      ExtendedSolventTypeDefinition migratedSolventType = new ExtendedSolventTypeDefinition();
      String migratedName = String.Format(Resources.PumpMethodResources.String_MigratedSolventType, solventType.SolventName);
      migratedSolventType.Name = migratedName;
      migratedSolventType.IsPure = true;
      // The stripe is stored as a leading "0.0," followed by the value string in double quotes.
      migratedSolventType.SolventStripes.Add("0.0,\"" + sompressValues + "\"");
      // The CRC is taken over the name and value string wrapped in dots with "0" between them,
      // then cast to Int32, increased by one and negated.
      migratedSolventType.CRC = ((Int32)Crc32.Calculate("." + migratedName + "0" + sompressValues + ".") + 1) * -1;

      // The definition is copied into the existing description's definition rather than replacing
      // it, so the event handler hooked in the constructor stays attached.
      SolventDescription.Definition.CopyFromExtendedSolventTypeDefinition(migratedSolventType);
    }

    protected override void OnConfigChange()
    {
      base.OnConfigChange();
      
      // Re-deriving ModeSpecified after a configuration change cascades into the generic and
      // description flags through its setter.
      UpdateModeSpecified();
    }

    protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
    {
      ResolutionEnum back = base.OnIsConsistentWithConfig(inconsistencies);

      // A Generic choice that the data really held but the new device cannot show needs a manual
      // decision, because the generic setting cannot be expressed as a description.
      if (m_modeValid && !ModeSpecified && Mode == ExtendedSolventModeEnum.Generic)
      {
        inconsistencies.Add(new BOValidationError("Parameter", Resources.PumpMethodResources.String_GenericModeNotAvailable, this, Root));
        // The result is only raised, so a more severe resolution already returned by the base
        // class is kept.
        if (back < ResolutionEnum.ManualResolutionRequired)
        {
          back = ResolutionEnum.ManualResolutionRequired;
        }
      }
      
      return back;
    }
    protected override void OnAdaptToConfig()
    {
      base.OnAdaptToConfig();
      
      // Data without a mode on a device that now supports one gets the Solventtype mode, which
      // keeps the description already in effect.
      if (!m_modeValid && ModeSpecified)
      {
        m_modeValid = true;
        Mode = ExtendedSolventModeEnum.Solventtype;
      }
      // Where Generic is no longer supported, the description is reset from the default object so
      // that the description now in use has defined values.
      if (m_modeValid && !ModeSpecified && Mode == ExtendedSolventModeEnum.Generic)
      {
        SolventDescription.CopyFrom(((MethodExtendedSolvent)Default).SolventDescription);
      }
    }
  }
}

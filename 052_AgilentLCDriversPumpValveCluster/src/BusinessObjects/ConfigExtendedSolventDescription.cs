/*
 * Describes one solvent of a pump-valve cluster configuration: a nested type definition plus a
 * percentage and the format string, input mask and unit that go with it. Percent reads as 100
 * whenever the definition is pure and the object holds no infrastructure data. The constructor
 * subscribes to the definition's change events, so a switch to pure also resets the stored
 * percentage. Copies can come from another configuration object, a serializer object or a pump
 * method. Only the definition and the percentage cross the serializer.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
  public sealed class ConfigExtendedSolventDescription : ConfigPart, IConfigExtendedSolventDescription
  {                     
    /// <summary>
    /// Created once in the constructor and registered as a nested object; its IsPure flag decides
    /// whether Percent is meaningful.
    /// </summary>
    private readonly ConfigExtendedSolventTypeDefinition m_definition;
    private double m_percent;
    private string m_percentFormatString;
    private string m_percentInputMask;
    private string m_percentUnit;

    public ConfigExtendedSolventDescription(bool isInfrastructure, PumpValveClusterConfig root, ConfigExtendedSolventDescription defaultValue)
      : base(isInfrastructure, root, defaultValue)
    {
      // The nested definition's default is the default value's definition, or null when no default
      // object is given.
      m_definition = new ConfigExtendedSolventTypeDefinition(isInfrastructure, root, defaultValue == null ? null : defaultValue.Definition);
      RegisterNestedObject(m_definition);
      // Without this subscription, a change of IsPure would leave Percent and PercentSpecified
      // listeners stale.
      m_definition.PropertyChanged += definition_PropertyChanged;
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public ConfigExtendedSolventTypeDefinition Definition
    {
      get { return m_definition; }
    }

    IConfigExtendedSolventTypeDefinition IConfigExtendedSolventDescription.Definition
    {
      get { return Definition; }
    }

    [IncludeIntoReport(false)]
#pragma warning disable 108
    public double Percent
#pragma warning restore 108
    {
      get
      {
        // Example: a pure definition outside infrastructure data with m_percent of 40 reads as
        // 100. Infrastructure objects always return the stored value.
        if (!PercentSpecified && !ContainsInfrastructureData)
          return 100;
        return m_percent;
      }
      set
      {
        // Exact comparison with no range check. The stored value is kept even while the getter
        // masks it with 100.
        if(value != m_percent)
        {
          m_percent = value;
          OnPropertyChanged("Percent");
        }
      }
    }

    public bool PercentSpecified
    {
      // A percentage is specified only for a solvent that is not pure.
      get { return !Definition.IsPure; }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Percent_FormatString
    {
      get { return m_percentFormatString; }
      set
      {
        if (m_percentFormatString != value)
        {
          m_percentFormatString = value;
          OnPropertyChanged("Percent_FormatString");
        }
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Percent_InputMask
    {
      get { return m_percentInputMask; }
      set
      {
        if (m_percentInputMask != value)
        {
          m_percentInputMask = value;
          OnPropertyChanged("Percent_InputMask");
        }
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Percent_Unit
    {
      get { return m_percentUnit; }
      set
      {
        if (m_percentUnit != value)
        {
          m_percentUnit = value;
          OnPropertyChanged("Percent_Unit");
        }
      }
    }

    private void definition_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Only IsPure matters here. Becoming pure outside infrastructure data writes 100, so the
      // stored value matches what the getter reports. PercentSpecified is announced for either
      // direction of the change.
      if (e.PropertyName == "IsPure")
      {
        if (!PercentSpecified && !ContainsInfrastructureData)
          Percent = 100;
        OnPropertyChanged("PercentSpecified");
      }
    }

    protected override object CreateSerializerObject()
    {
      return new PumpValveCluster.Serializer.ConfigExtendedSolventDescriptionType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      var typedSrc = (ConfigExtendedSolventDescription) src;
      // The definition is copied before Percent. Any IsPure-triggered reset to 100 therefore
      // happens first, and the source's percentage is the last value written.
      Definition.CopyFrom(typedSrc.Definition);
      Percent = typedSrc.Percent;
      Percent_FormatString = typedSrc.Percent_FormatString;
      Percent_InputMask = typedSrc.Percent_InputMask;
      Percent_Unit = typedSrc.Percent_Unit;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      var typedSerObj = (PumpValveCluster.Serializer.ConfigExtendedSolventDescriptionType) serObj;
      // Percent_FormatString, Percent_InputMask and Percent_Unit are not read from the serializer
      // and keep their current values.
      FromSerObject(Definition, typedSerObj.Definition);
      Percent = FromSerDouble(typedSerObj.Percent);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      var typedSerObj = (PumpValveCluster.Serializer.ConfigExtendedSolventDescriptionType) serObj;
      typedSerObj.Definition = ToSerObject<PumpValveCluster.Serializer.ConfigExtendedSolventTypeDefinitionType>(Definition);
      // Writes the getter's value, so a pure non-infrastructure solvent is serialized as 100.
      typedSerObj.Percent = Percent;
    }

    internal void CopyFromPumpMethod(Pump.BusinessObjects.MethodExtendedSolventDescription src)
    {
      // The same order as OnCopyFrom: the definition first, then the percentage and its display
      // strings.
      Definition.CopyFromPumpMethod(src.Definition);
      Percent = src.Percent;
      Percent_FormatString = src.Percent_FormatString;
      Percent_InputMask = src.Percent_InputMask;
      Percent_Unit = src.Percent_Unit;
    }
  }
}

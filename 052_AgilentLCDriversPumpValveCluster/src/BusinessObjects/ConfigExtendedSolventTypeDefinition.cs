/*
 * Holds a solvent type's name, purity flag, CRC and list of solvent stripes, and keeps them in
 * step with the catalogue of extended solvent types reached through the root configuration's
 * service. Setting Name outside infrastructure data replaces every field with the catalogue entry
 * of that name, or with the first entry. Copies from another object, a serializer object or a pump
 * method look entries up by name and CRC. When the serializer and object-copy paths find a match,
 * they take the catalogue's contents. Otherwise the values are kept as given, and a named
 * definition is appended to the catalogue. Backing fields are written directly, and change events
 * are raised only after every field is updated, so handlers see a consistent state.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
  public sealed class ConfigExtendedSolventTypeDefinition : ConfigPart, IConfigExtendedSolventTypeDefinition, Pump.BusinessObjects.IExtendedSolventTypeDefinition
  {                     
    private string m_name;
    private bool m_isPure;
    /// <summary>
    /// Paired with the name when looking up catalogue entries in the copy paths.
    /// </summary>
    private int m_cRC;
    /// <summary>
    /// The instance is never replaced, only its contents, because this exact list is registered as
    /// nested in the constructor.
    /// </summary>
    private readonly BindingList<string> m_solventStripes = new BindingList<string>();

    public ConfigExtendedSolventTypeDefinition(bool isInfrastructure, PumpValveClusterConfig root, ConfigExtendedSolventTypeDefinition defaultValue)
      : base(isInfrastructure, root, defaultValue)
    {
      RegisterNestedScalarList(m_solventStripes);
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Name
    {
      get { return m_name; }
      set
      {
        if(value != m_name)
        {
          m_name = value;
          // Infrastructure objects keep the assigned name as it is, with no catalogue lookup.
          if (!ContainsInfrastructureData)
          {
            // This lookup matches by name only, unlike the copy paths, which also match the CRC.
            var x = ((PumpValveClusterConfig)Root).ExtendedSolventTypeDefinitionsService.SolventTypes.FindSolventType(value);
            // With no match, the first catalogue entry is taken. Its name then overwrites m_name,
            // so reading Name may not return the value just assigned.
            if (x != null)
              CopyFromExtendedSolventTypeDefinition(x);
            else
              CopyFromExtendedSolventTypeDefinition(((PumpValveClusterConfig)Root).ExtendedSolventTypeDefinitionsService.SolventTypes.ExtendedSolventTypeArray[0]);
          }
          OnPropertyChanged("Name");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public bool IsPure
    {
      get { return m_isPure; }
      set
      {
        if(value != m_isPure)
        {
          m_isPure = value;
          OnPropertyChanged("IsPure");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public int CRC
    {
      get { return m_cRC; }
      set
      {
        if(value != m_cRC)
        {
          m_cRC = value;
          OnPropertyChanged("CRC");
        }
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public BindingList<string> SolventStripes
    {
      get { return m_solventStripes; }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    IEnumerable<string> Pump.BusinessObjects.IExtendedSolventTypeDefinition.SolventStripes
    {
      get { return m_solventStripes; }
    }

    /// <summary>
    /// Appends a pump-side copy of this definition to the catalogue array without checking for
    /// duplicates. Every caller shown calls it only after a name-and-CRC lookup has failed.
    /// </summary>
    internal void AddToExtendedSolventTypeDefinitions()
    {
      var newone = new Pump.BusinessObjects.ExtendedSolventTypeDefinition();
      newone.CRC = CRC;
      newone.IsPure = IsPure;
      newone.Name = Name;
      foreach (var v in this.SolventStripes)
        newone.SolventStripes.Add(v);
      
      ((PumpValveClusterConfig)Root).ExtendedSolventTypeDefinitionsService.SolventTypes.ExtendedSolventTypeArray.Add(newone);
    }
    
    protected override object CreateSerializerObject()
    {
      return new PumpValveCluster.Serializer.ConfigExtendedSolventTypeDefinitionType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      var typedSrc = (ConfigExtendedSolventTypeDefinition) src;

      // A same-named entry with a different CRC counts as unknown, so the source's own values are
      // kept.
      var x = ((PumpValveClusterConfig)Root).ExtendedSolventTypeDefinitionsService.SolventTypes.FindSolventType(typedSrc.Name, typedSrc.CRC);
      if (x!= null)
      {
        CopyFromExtendedSolventTypeDefinition(x);
      }
      else
      {
        // Change flags are taken before the fields are overwritten, so that events can be raised
        // afterwards.
        var nameChanged = m_name != typedSrc.Name;
        var isPureChanged = m_isPure != typedSrc.IsPure;
        var cRCChanged = m_cRC != typedSrc.CRC;
        m_name = typedSrc.Name;
        m_isPure = typedSrc.IsPure;
        m_cRC = typedSrc.CRC;
        ListHelper.Copy(m_solventStripes, typedSrc.SolventStripes);

        // A null or empty name is never added to the catalogue.
        if (!string.IsNullOrEmpty(typedSrc.Name))
        {
          AddToExtendedSolventTypeDefinitions();
        }

        // Events come last, once the fields, the stripes and the catalogue are all updated.
        if(nameChanged)
          OnPropertyChanged("Name");
        if(isPureChanged)
          OnPropertyChanged("IsPure");
        if(cRCChanged)
          OnPropertyChanged("CRC");
      }
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      var typedSerObj = (PumpValveCluster.Serializer.ConfigExtendedSolventTypeDefinitionType) serObj;

      var x = ((PumpValveClusterConfig)Root).ExtendedSolventTypeDefinitionsService.SolventTypes.FindSolventType(typedSerObj.Name, typedSerObj.CRC);
      if (x != null)
      {
        CopyFromExtendedSolventTypeDefinition(x);
      }
      else
      {
        // Values pass through the FromSer converters both for the change comparison and for the
        // assignment, so both see the same value.
        var nameChanged = m_name != FromSerString(typedSerObj.Name);
        var isPureChanged = m_isPure != FromSerBool(typedSerObj.IsPure);
        var cRCChanged = m_cRC != FromSerInt(typedSerObj.CRC);
        m_name = FromSerString(typedSerObj.Name);
        m_isPure = FromSerBool(typedSerObj.IsPure);
        m_cRC = FromSerInt(typedSerObj.CRC);
        ListHelper.Copy(m_solventStripes, typedSerObj.SolventStripes);

        // Tests the raw serializer name rather than the converted m_name.
        if (!string.IsNullOrEmpty(typedSerObj.Name))
        {
          AddToExtendedSolventTypeDefinitions();
        }

        if(nameChanged)
          OnPropertyChanged("Name");
        if(isPureChanged)
          OnPropertyChanged("IsPure");
        if(cRCChanged)
          OnPropertyChanged("CRC");
      }
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      var typedSerObj = (PumpValveCluster.Serializer.ConfigExtendedSolventTypeDefinitionType) serObj;
      typedSerObj.Name = ToSerString(Name);
      typedSerObj.IsPure = IsPure;
      typedSerObj.CRC = CRC;
      // A fresh list is built each time, so the serializer object never holds the live
      // SolventStripes instance.
      typedSerObj.SolventStripes = new List<string>();
      ListHelper.Copy(typedSerObj.SolventStripes, SolventStripes);
    }

    public void CopyFromExtendedSolventTypeDefinition(Pump.BusinessObjects.IExtendedSolventTypeDefinition src)
    {
      // Called by the Name setter and on catalogue hits. The flags are computed before assignment
      // so that only real changes are announced.
      var nameChanged = m_name != src.Name;
      var isPureChanged = m_isPure != src.IsPure;
      var cRCChanged = m_cRC != src.CRC;
      m_name = src.Name;
      m_isPure = src.IsPure;
      m_cRC = src.CRC;
      // The finally block ensures that object-changed events are resumed even if enumerating the
      // source's stripes throws.
      SuspendObjectChangedEvents();
      try
      {
        // The list is cleared and refilled in place, which keeps the registered list instance.
        SolventStripes.Clear();
        foreach (var v in src.SolventStripes)
          SolventStripes.Add(v);
      }
      finally
      {
        ResumeObjectChangedEvents();
      }
      if(nameChanged)
        OnPropertyChanged("Name");
      if(isPureChanged)
        OnPropertyChanged("IsPure");
      if(cRCChanged)
        OnPropertyChanged("CRC");
    }
    
    internal void CopyFromPumpMethod(Pump.BusinessObjects.MethodExtendedSolventTypeDefinition src)
    {
      // Copied from the pump method; a named definition unknown to the catalogue is registered,
      // as in OnCopyFrom and OnCopyFromSerializer.
      var nameChanged = m_name != src.Name;
      var isPureChanged = m_isPure != src.IsPure;
      var cRCChanged = m_cRC != src.CRC;
      m_name = src.Name;
      m_isPure = src.IsPure;
      m_cRC = src.CRC;
      ListHelper.Copy(m_solventStripes, src.SolventStripes);
      // Unlike OnCopyFrom, a catalogue match does not replace these values; the source's fields
      // are kept either way.
      if (!string.IsNullOrEmpty(m_name) && ((PumpValveClusterConfig)Root).ExtendedSolventTypeDefinitionsService.SolventTypes.FindSolventType(m_name, m_cRC) == null)
        AddToExtendedSolventTypeDefinitions();
      if(nameChanged)
        OnPropertyChanged("Name");
      if(isPureChanged)
        OnPropertyChanged("IsPure");
      if(cRCChanged)
        OnPropertyChanged("CRC");
    }
  }
}

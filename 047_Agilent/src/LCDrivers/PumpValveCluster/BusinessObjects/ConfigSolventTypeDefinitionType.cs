/*
 * Keeps one solvent's settings (ID, name, compress values and thermal-expansion coefficients)
 * inside the pump valve cluster config, in step with the solvent type list reached through the
 * root config's SolventTypeDefinitionsService. Whenever a name arrives, whether set directly,
 * copied from another object or read from a serializer object, that list is searched for it, and a
 * match supplies every value through CopyFromSolventTypeDefinition. When copying or deserializing
 * finds no match, the incoming values are kept as they are. If that name is non-empty, they are
 * also appended to the list, so later lookups of that name succeed.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using SerializerObject = Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigSolventTypeType;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
  public sealed class ConfigSolventTypeDefinitionType : ConfigPart, IConfigSolventTypeDefinition
  {
    public ConfigSolventTypeDefinitionType(bool isInfrastructure, PumpValveClusterConfig root, ConfigSolventTypeDefinitionType defaultValue)
      : base(isInfrastructure, root, defaultValue)
    {
      // The thermal-expansion child takes its default from the default value's child, or null when
      // no default object is passed.
      m_thermalExpansion = new ConfigThermalExpansionType(isInfrastructure, root, defaultValue == null ? null : defaultValue.ThermalExpansion);

      // Both nested members are registered with the base class.
      RegisterNestedScalarList(m_compressValues);
      RegisterNestedObject(m_thermalExpansion);
    }

    private int m_solventTypeID;
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public int SolventTypeID
    {
      get { return m_solventTypeID; }
      private set
      {
        // Change notification is raised only when the ID really changes.
        if (value != m_solventTypeID)
        {
          m_solventTypeID = value;
          OnPropertyChanged(() => SolventTypeID);
        }
      }
    }

    private string m_solventName;

    public string SolventName
    {
      get { return m_solventName; }
      set
      {
        if (value != m_solventName)
        {
          m_solventName = value;
          // Outside infrastructure data, a new name overwrites ID, compress values and
          // coefficients from the list. An unknown name falls back to the list's first entry, and
          // that entry's name then replaces the field: setting a name not in the list leaves
          // SolventName equal to entry 0's name.
          if (!this.ContainsInfrastructureData)
          {
            SolventTypeDefinitionType solvType = ((PumpValveClusterConfig)Root).SolventTypeDefinitionsService.SolventTypes.FindSolventType(value);
            if (solvType != null)
              CopyFromSolventTypeDefinition(solvType);
            else
              CopyFromSolventTypeDefinition(((PumpValveClusterConfig)Root).SolventTypeDefinitionsService.SolventTypes.SolventTypeArray[0]);
          }

          OnPropertyChanged(() => SolventName);
        }
      }
    }

    BindingList<int> m_compressValues = new BindingList<int>();
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public BindingList<int> CompressValues
    {
      get { return m_compressValues; }
    }

    IEnumerable<int> IConfigSolventTypeDefinition.CompressValues
    {
      // The projection hands interface callers a plain enumerable instead of the mutable
      // BindingList itself.
      get { return CompressValues.Select(e => e); }
    }

    private readonly ConfigThermalExpansionType m_thermalExpansion;

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public ConfigThermalExpansionType ThermalExpansion
    {
      get { return m_thermalExpansion; }
    }

    IConfigThermalExpansion IConfigSolventTypeDefinition.ThermalExpansion
    {
      get { return ThermalExpansion; }
    }

    [NoLimitCheck(true)]
    public bool IsUserDefinedType { get { return SolventTypeID == -1; } }

    protected override object CreateSerializerObject()
    {
      return new SerializerObject();
    }
    
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      var typedSrc = (ConfigSolventTypeDefinitionType)src;
      // The source's name is looked up in the current list rather than its values copied blindly,
      // so known solvents always take the list's values.
      var solType = ((PumpValveClusterConfig)Root).SolventTypeDefinitionsService.SolventTypes.FindSolventType(typedSrc.SolventName);
      if (solType != null)
      {
        this.CopyFromSolventTypeDefinition(solType);
      }
      else
      {
        // Fields are written directly, bypassing the SolventName setter, whose lookup would
        // replace these values with the first list entry.
        m_solventTypeID = typedSrc.SolventTypeID;
        m_solventName = typedSrc.SolventName;
        OnPropertyChanged(() => SolventName);
        ListHelper.Copy(m_compressValues, typedSrc.CompressValues);
        m_thermalExpansion.CopyFrom(typedSrc.ThermalExpansion);

        // Add solvent to the solvent type definitions only when not Null or empty
        if (!string.IsNullOrEmpty(typedSrc.SolventName))
        {
          // The lookup above failed, so this adds the solvent once, making later lookups of this
          // name find it.
          this.AddToSolventTypeDefinitions();
        }

        OnPropertyChanged(() => SolventTypeID);
        OnPropertyChanged(() => SolventName);
      }
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      var typedSerObj = (SerializerObject)serObj;

      var solType = ((PumpValveClusterConfig)Root).SolventTypeDefinitionsService.SolventTypes.FindSolventType(typedSerObj.SolventName);
      if (solType != null)
      {
        this.CopyFromSolventTypeDefinition(solType);
      }
      else
      {
        m_solventTypeID = typedSerObj.SolventTypeID;
        m_solventName = typedSerObj.SolventName;
        ListHelper.Copy(m_compressValues, typedSerObj.CompressValues);
        // Same fallback as in OnCopyFrom, but the values come from the serializer object.
        BusinessObject.FromSerObject(m_thermalExpansion, typedSerObj.ThermalExpansion);

        // Add solvent to the solvent type definitions only when not Null or empty
        if (!string.IsNullOrEmpty(typedSerObj.SolventName))
        {
          this.AddToSolventTypeDefinitions();
        }

        OnPropertyChanged(() => SolventTypeID);
        OnPropertyChanged(() => SolventName);
      }
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      var typedSerObj = (SerializerObject)serObj;
      typedSerObj.SolventTypeID = SolventTypeID;
      typedSerObj.SolventName = ToSerString(SolventName);
      typedSerObj.CompressValues = ListHelper.CopyToSerializer(CompressValues);
      // The thermal-expansion child is turned into its own serializer object.
      typedSerObj.ThermalExpansion = ToSerObject<Serializer.ConfigThermalExpansionType>(ThermalExpansion);
    }

    public void CopyFromSolventTypeDefinition(ISolventTypeDefinition src)
    {
      SolventTypeID = src.SolventTypeID;
      // The name field is set directly, because the SolventName setter would itself start another
      // lookup and call back into this method.
      m_solventName = src.SolventName;
      OnPropertyChanged(()=>SolventName);
      
      ListHelper.Copy(CompressValues, src.CompressValues);
      // Only the three coefficients are copied, one by one, through their internal setters.
      ThermalExpansion.FRO = src.ThermalExpansion.FRO;
      ThermalExpansion.FDEL = src.ThermalExpansion.FDEL;
      ThermalExpansion.FDR = src.ThermalExpansion.FDR;
    }

    internal void CopyFromPumpMethod(MethodSolventTypeDefinitionType src)
    {
      SolventTypeID = src.SolventTypeID;
      m_solventName = src.SolventName;
      OnPropertyChanged(() => SolventName);
      ListHelper.Copy(CompressValues, src.CompressValues);
      ThermalExpansion.FRO = src.ThermalExpansion.FRO;
      ThermalExpansion.FDEL = src.ThermalExpansion.FDEL;
      ThermalExpansion.FDR = src.ThermalExpansion.FDR;
    }

    internal void AddToSolventTypeDefinitions()
    {
      // Builds a new list entry from the current values and appends it with no duplicate check;
      // the copy paths above call this only after their lookup failed.
      var conf = new SolventTypeDefinitionType();
      conf.SolventName = this.SolventName;
      conf.SolventTypeID = this.SolventTypeID;
      conf.ThermalExpansion.FDEL = ThermalExpansion.FDEL;
      conf.ThermalExpansion.FDR = ThermalExpansion.FDR;
      conf.ThermalExpansion.FRO = ThermalExpansion.FRO;

      ListHelper.Copy(conf.CompressValues, this.CompressValues);
      ((PumpValveClusterConfig)Root).SolventTypeDefinitionsService.SolventTypes.SolventTypeArray.Add(conf);
    }
  }
}

/*
 * Exposes the cluster's sub-module configurations as an automation collection. OnInit builds one
 * SubModule descriptor, which declares every field a sub-module entry can carry and indexes those
 * fields by ID. GetPossibleEntries and CreateElementValue hand out that single descriptor and its
 * default value. GetCurrentValue orders CurrentDataRoot.SubModules by PositionInTower, and the
 * descriptor fills one field collection per sub-module from its capabilities, identity and valve
 * data. Both checks return Ok without inspecting anything.
 */
namespace Agilent.LCDrivers.ColumnCompCluster.DriverItems
{
  using System;
  using System.Collections.Generic;

  using Agilent.DriverBase.DriverItems;
  using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
  using Agilent.LCDrivers.LCBaseBO;

  public class DriverItem_SubModuleConfigs :
    ComplexAutomationItemCollection<ColumnCompClusterConfig, ColumnCompClusterConfig>
  {
    #region member
    /// <summary>
    /// The single entry descriptor. It is null until OnInit runs, and GetPossibleEntries,
    /// CreateElementValue and GetCurrentValue all read it, so they need OnInit to have run first.
    /// </summary>
    private SubModule m_fieldsDescriptor;
    #endregion member

    #region properties
    public override string Name
    {
      get { return "@@Sub module configurations"; }
    }
    #endregion properties

    #region overrides
    /// <summary>
    /// Lets the base initialise first, then creates the descriptor with this collection as its
    /// parent.
    /// </summary>
    protected override void OnInit()
    {
      base.OnInit();
      // create descriptors
      m_fieldsDescriptor = new SubModule(this);
    }

    /// <summary>
    /// Only one kind of entry exists: every element of this collection is a SubModule structure.
    /// </summary>
    protected override List<IAutomationItemArgumentDescriptor> GetPossibleEntries()
    {
      return new List<IAutomationItemArgumentDescriptor>()
      {
        m_fieldsDescriptor
      };
    }

    /// <summary>
    /// Adds nothing, so the default value of this collection contains no sub-module entries.
    /// </summary>
    protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
    {
      // nothing to do
    }

    public override IAutomationItemValue CreateElementValue(string entryID)
    {
      // Any other ID, including null, returns null. The string == comparison is ordinal and
      // case-sensitive.
      if (entryID == SubModule.STRUCT_ENTRY_ID)
      {
        // Returns the SubModule default, which holds one default value for each field registered
        // in its constructor.
        return m_fieldsDescriptor.CreateDefaultValue();
      }

      return null;
    }

    protected override ValidationResult SetWriteCacheValue(IAutomationItemValueCollection value, ValidationSeverity rollbackSeverity)
    {
      throw new Exception("The method or operation is not implemented.");
    }

    /// <summary>
    /// Returns Ok without looking at the current data root.
    /// </summary>
    protected override ValidationResult CheckCurrent()
    {
      // ignore
      return ValidationResult.Ok();
    }

    protected override ValidationResult CheckWriteCacheValidationResult()
    {
      return ValidationResult.Ok();
    }

    protected override ValidationResult GetCurrentValue(out IAutomationItemValue value)
    {
      // The outer collection belongs to this item. Each sub-module becomes a nested collection
      // created with the field descriptor as its owner.
      value = new AutomationItemValueCollection(this);

      List<SubModuleConfigType> items = new List<SubModuleConfigType>();
      // Orders the sub-modules by PositionInTower: for each index i from 0 to Count-1, the first
      // sub-module at that position is taken. With positions 1 and 0 the result is [pos 0, pos 1].
      // With positions 0 and 2 and Count 2, only pos 0 is kept. With two modules both at 0, only
      // the first is kept. The cost is quadratic in the count.
      for (int i = 0; i < CurrentDataRoot.SubModules.Count; ++i)
      {
        foreach (var flagProDetector in CurrentDataRoot.SubModules)
        {
          if (flagProDetector.PositionInTower == i)
          {
            items.Add(flagProDetector);
            // Leaving at the first match means each position contributes at most one sub-module.
            break;
          }
        }
      }

      // Entries are appended in the sorted order, so the output order follows the tower positions.
      foreach (SubModuleConfigType entry in items)
      {
        AutomationItemValueCollection valueCollection = new AutomationItemValueCollection(m_fieldsDescriptor);
        m_fieldsDescriptor.GetCurrentValue(entry, valueCollection);
        ((IAutomationItemValueCollection)value).AddEntry(valueCollection);
      }

      return ValidationResult.Ok();
    }
    #endregion overrides

    #region nested computed-config struct
    /// <summary>
    /// Describes the fields of one sub-module entry and fills them from a SubModuleConfigType. The
    /// constructor registers every field descriptor and then indexes them by ID, and the default
    /// and lookup methods use that index.
    /// </summary>
    public class SubModule : AutomationItemArgumentDescriptorCollection
    {
      #region constants
      /// <summary>
      /// The entry ID that the outer CreateElementValue compares against.
      /// </summary>
      public const string STRUCT_ENTRY_ID = "SubModuleConfig";
      public const string STRUCT_ENTRY_NAME = "@@Sub module configuration";
      #endregion constants

      #region members
      // TemperatureControl
      private AutomationItemArgumentDescriptorInt m_numTemperatureControlsDescriptor;

      // ColumnSwitchingValve
      private AutomationItemArgumentDescriptorBool m_columnSwitchingValveSupportedDescriptor;
      /// <summary>
      /// Capability fields. GetCurrentValue copies each of these from SupportedCapabilities
      /// whatever the valve state.
      /// </summary>
      private AutomationItemArgumentDescriptorBool m_notReadyLimitSupportedDescriptor;
      private AutomationItemArgumentDescriptorBool m_remoteTemperatureControlSupportedDescriptor;
      private AutomationItemArgumentDescriptorBool m_temperatureCorrectionSupportedDescriptor;
      private AutomationItemArgumentDescriptorBool m_coolingSupportedDescriptor;
      private AutomationItemArgumentDescriptorInt m_numColumnIdTagsDescriptor;
      private AutomationItemArgumentDescriptorBool m_csvTagSupportedDescriptor;
      private AutomationItemArgumentDescriptorBool m_doorStatusCheckSupportedDescriptor;

      // SubModuleConfig
      private AutomationItemArgumentDescriptorEnum m_moduleIdDescriptor;
      private AutomationItemArgumentDescriptorEnum m_moduleRoleDescriptor;
      private AutomationItemArgumentDescriptorString m_serialNumberDescriptor;
      private AutomationItemArgumentDescriptorString m_moduleTypeDescriptor;

      /// <summary>
      /// Valve fields. GetCurrentValue writes these only for a supported and installed valve, and
      /// writes pressure only when MaxPressureSpecified is true.
      /// </summary>
      private AutomationItemArgumentDescriptorDouble m_maxPressureDescriptor;
      private AutomationItemArgumentDescriptorBool m_csvInstalledDescriptor;
      private AutomationItemArgumentDescriptorEnum m_valveVersionDescriptor;
      private AutomationItemArgumentDescriptorInt m_numCsvPositionsDescriptor;
      private AutomationItemArgumentDescriptorBool m_inletOutletPossibleDescriptor;

      /// <summary>
      /// Maps field ID to descriptor. It is filled at the end of the constructor from
      /// PossibleElements and read by AddDefaultElements and CreateElementValue.
      /// </summary>
      private Dictionary<string, IAutomationItemArgumentDescriptor> m_fieldsById = new Dictionary<string, IAutomationItemArgumentDescriptor>();
      #endregion members

      #region construction
      /// <summary>
      /// Each field descriptor is created with this structure as its parent and registered through
      /// AddElement. The ID string is the key that GetCurrentValue's values carry. A duplicate ID
      /// would leave only the later descriptor in m_fieldsById.
      /// </summary>
      public SubModule(DriverItem_SubModuleConfigs parent)
        : base(parent, STRUCT_ENTRY_ID, STRUCT_ENTRY_NAME, true, false)
      {
        // TemperatureControl
        m_numTemperatureControlsDescriptor = new AutomationItemArgumentDescriptorInt(this, "Capabilities_NumberOfTemperatureControlsSupported", "@@Number of temperature controls", "",
          -1, false, true);
        AddElement(m_numTemperatureControlsDescriptor);

        // ColumnSwitchingValve
        m_columnSwitchingValveSupportedDescriptor = new AutomationItemArgumentDescriptorBool(this, "Capabilities_ColumnSwitchingValve_IsSupported", "@@CSV supported", "", false, false, true);
        AddElement(m_columnSwitchingValveSupportedDescriptor);

        m_csvTagSupportedDescriptor = new AutomationItemArgumentDescriptorBool(this, "Capabilities_ColumnSwitchingValve_IsTagSupported", "@@CSV ID tag supported", "", false, false, true);
        AddElement(m_csvTagSupportedDescriptor);

        m_notReadyLimitSupportedDescriptor = new AutomationItemArgumentDescriptorBool(this, "Capabilities_IsNotReadyLimitSupported", "@@Not ready limit supported", "", false, false, true);
        AddElement(m_notReadyLimitSupportedDescriptor);

        m_remoteTemperatureControlSupportedDescriptor = new AutomationItemArgumentDescriptorBool(this, "Capabilities_IsRemoteTemperatureControlSupported", "@@Remote temperature control supported", "", false, false, true);
        AddElement(m_remoteTemperatureControlSupportedDescriptor);

        m_temperatureCorrectionSupportedDescriptor = new AutomationItemArgumentDescriptorBool(this, "Capabilities_IsTemperatureCorrectionSupported", "@@Temperature correction supported", "", false, false, true);
        AddElement(m_temperatureCorrectionSupportedDescriptor);

        m_coolingSupportedDescriptor = new AutomationItemArgumentDescriptorBool(this, "Capabilities_IsCoolingSupported", "@@Cooling supported", "", false, false, true);
        AddElement(m_coolingSupportedDescriptor);

        m_doorStatusCheckSupportedDescriptor = new AutomationItemArgumentDescriptorBool(this, "Capabilities_IsDoorStatusCheckSupported", "@@Door status check supported", "", false, false, true);
        AddElement(m_doorStatusCheckSupportedDescriptor);

        m_numColumnIdTagsDescriptor = new AutomationItemArgumentDescriptorInt(this, "Capabilities_NumberOfColumnIdTagsSupported", "@@Number of column ID tags supported", "",
          -1, false, true);
        AddElement(m_numColumnIdTagsDescriptor);

        // Module ID entries use the enum member name as their ID, so renaming an enum member
        // changes the ID.
        List<EnumEntry> moduleIdPossibleEntries = new List<EnumEntry>();
        moduleIdPossibleEntries.Add(new EnumEntry(ModuleIdEnum.None.ToString(), ModuleIdEnum.None, "@@None"));
        moduleIdPossibleEntries.Add(new EnumEntry(ModuleIdEnum.TCC1.ToString(), ModuleIdEnum.TCC1, "@@1st column compartment"));
        moduleIdPossibleEntries.Add(new EnumEntry(ModuleIdEnum.TCC2.ToString(), ModuleIdEnum.TCC2, "@@2nd column compartment"));
        moduleIdPossibleEntries.Add(new EnumEntry(ModuleIdEnum.TCC3.ToString(), ModuleIdEnum.TCC3, "@@3rd column compartment"));
        m_moduleIdDescriptor = new AutomationItemArgumentDescriptorEnum(this, "ModuleId", "@@Module ID", ModuleIdEnum.None, moduleIdPossibleEntries, false, true);
        AddElement(m_moduleIdDescriptor);

        List<EnumEntry> moduleRolePossibleEntries = new List<EnumEntry>();
        moduleRolePossibleEntries.Add(new EnumEntry(ModuleRoleEnum.Undefined.ToString(), ModuleRoleEnum.Undefined, "@@Undefined"));
        moduleRolePossibleEntries.Add(new EnumEntry(ModuleRoleEnum.Inlet.ToString(), ModuleRoleEnum.Inlet, "@@Inlet"));
        moduleRolePossibleEntries.Add(new EnumEntry(ModuleRoleEnum.Outlet.ToString(), ModuleRoleEnum.Outlet, "@@Outlet"));
        m_moduleRoleDescriptor = new AutomationItemArgumentDescriptorEnum(this,
          "ModuleRole", "@@Module role", ModuleRoleEnum.Undefined, moduleRolePossibleEntries, false, true);
        AddElement(m_moduleRoleDescriptor);

        m_serialNumberDescriptor = new AutomationItemArgumentDescriptorString(this, "SerialNumber", "@@Serial number", string.Empty, false, true);
        AddElement(m_serialNumberDescriptor);

        m_moduleTypeDescriptor = new AutomationItemArgumentDescriptorString(this, "ModuleType", "@@Module type", string.Empty, false, true);
        AddElement(m_moduleTypeDescriptor);

        m_maxPressureDescriptor = new AutomationItemArgumentDescriptorDouble(this, "ColumnSwitchingValve_MaxPressure", "@@max. Pressure", "@@bar", 0, true, true);
        AddElement(m_maxPressureDescriptor);

        m_csvInstalledDescriptor = new AutomationItemArgumentDescriptorBool(this, "ColumnSwitchingValve_IsInstalled", "@@CSV installed", "", false, true, true);
        AddElement(m_csvInstalledDescriptor);

        List<EnumEntry> csvTypePossibleEntries = new List<EnumEntry>();
        // Unlike the module ID and role lists, the CSV type entries use explicit IDs with a Valve
        // prefix instead of the enum member names, which start with Item.
        csvTypePossibleEntries.Add(new EnumEntry("Valve6Port2Positions", ValveVersionEnum.Item6Port2Positions, "@@6 ports, 2 positions"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve10Port2Positions", ValveVersionEnum.Item10Port2Positions, "@@10 ports, 2 positions"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve9Port8Positions", ValveVersionEnum.Item9Port8Positions, "@@9 ports, 8 positions"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve10Port2Positions1200Bar", ValveVersionEnum.Item10Port2Positions1200Bar, "@@10 ports, 2 positions, 1200 bar"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve10Port2PositionsBioInert600Bar", ValveVersionEnum.Item10Port2PositionsBioInert600Bar, "@@10 ports, 2 positions, bio inert"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve10Port2PositionsMicro1200Bar", ValveVersionEnum.Item10Port2PositionsMicro1200Bar, "@@10 ports, 2 positions, 1200 bar, micro"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve14Port6Positions1200Bar", ValveVersionEnum.Item14Port6Positions1200Bar, "@@14 ports, 6 positions, 1200 bar"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve14Port6Positions600Bar", ValveVersionEnum.Item14Port6Positions600Bar, "@@14 ports, 6 positions"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve14Port6PositionsBioInert600Bar", ValveVersionEnum.Item14Port6PositionsBioInert600Bar, "@@14 ports, 6 positions, bio inert"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve6Port2Positions1200Bar", ValveVersionEnum.Item6Port2Positions1200Bar, "@@6 ports, 2 positions, 1200 bar"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve6Port2PositionsBioInert600Bar", ValveVersionEnum.Item6Port2PositionsBioInert600Bar, "@@6 ports, 2 positions, bio inert"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve9Port8Positions1200Bar", ValveVersionEnum.Item9Port8Positions1200Bar, "@@9 ports, 8 positions, 1200 bar"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve9Port8Positions400Bar", ValveVersionEnum.Item9Port8Positions400Bar, "@@9 ports, 8 positions, 400 bar"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve13Port12Positions200Bar", ValveVersionEnum.Item13Port12Positions200Bar, "@@13 ports, 12 positions, 200 bar"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve13Port12PositionsBioInert200Bar", ValveVersionEnum.Item13Port12PositionsBioInert200Bar, "@@13 ports, 12 positions, 200 bar, bio inert"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve10Port4PositionsBioInert600Bar", ValveVersionEnum.Item10Port4PositionsBioInert600Bar, "@@10 ports, 4 positions, 600 bar"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve9Port8PositionsBioInert600Bar", ValveVersionEnum.Item9Port8PositionsBioInert600Bar, "@@9 ports, 8 positions, 600 bar, bio inert"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve6Port2PositionsMicro600Bar", ValveVersionEnum.Item6Port2PositionsMicro600Bar, "@@6 ports, 2 positions, 600 bar, micro"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve10Port2Positions600Bar", ValveVersionEnum.Item10Port2Positions600Bar, "@@10 ports, 2 positions, 600 bar"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve8Port2Positions600Bar", ValveVersionEnum.Item8Port2Positions600Bar, "@@8 ports, 2 positions, 600 bar"));
        csvTypePossibleEntries.Add(new EnumEntry("Valve8Port2Positions1200Bar", ValveVersionEnum.Item8Port2Positions1200Bar, "@@8 ports, 2 positions, 1200 bar"));

        // Defaults to the 6-port, 2-position valve, which is the first entry in the list above.
        m_valveVersionDescriptor = new AutomationItemArgumentDescriptorEnum(this,
          "ColumnSwitchingValve_Type", "@@CSV type", ValveVersionEnum.Item6Port2Positions, csvTypePossibleEntries, true, true);
        AddElement(m_valveVersionDescriptor);

        m_numCsvPositionsDescriptor = new AutomationItemArgumentDescriptorInt(this, "ColumnSwitchingValve_NumberOfPositions", "@@number of CSV positions", string.Empty, 0, true, true);
        AddElement(m_numCsvPositionsDescriptor);

        m_inletOutletPossibleDescriptor = new AutomationItemArgumentDescriptorBool(this, "InletOutletPossible", "@@inlet/outlet possible", "", false, false, true);
        AddElement(m_inletOutletPossibleDescriptor);

        // Runs after every AddElement call, so the index covers all registered fields. A
        // descriptor added after this loop would be missing from m_fieldsById, and
        // CreateElementValue would throw for its ID.
        foreach (var fieldDescriptor in PossibleElements)
        {
          m_fieldsById[fieldDescriptor.ID] = (IAutomationItemArgumentDescriptor)fieldDescriptor;
        }
      }
      #endregion construction

      #region members
      /// <summary>
      /// Adds a default value for each field in the index, including the valve and pressure fields.
      /// GetCurrentValue writes those only for an installed valve, so a default entry can carry
      /// more fields than a current one for a module without a valve.
      /// </summary>
      protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
      {
        foreach (IAutomationItemArgumentDescriptor valueDescriptor in m_fieldsById.Values)
        {
          defaultValue.AddEntry(valueDescriptor.CreateDefaultValue());
        }
      }

      public override IAutomationItemValue CreateElementValue(string entryID)
      {
        // An unknown entryID makes the indexer throw KeyNotFoundException, whereas the outer
        // CreateElementValue returns null.
        IAutomationItemArgumentDescriptor valueDescriptor = m_fieldsById[entryID];
        return valueDescriptor.CreateDefaultValue();
      }

      /// <summary>
      /// Appends one sub-module's values to fields, each keyed by its descriptor ID. Capability
      /// flags and counts, module ID and role, serial number, display type and the inlet/outlet
      /// flag are written for every sub-module. The valve fields depend on the checks below.
      /// </summary>
      internal void GetCurrentValue(SubModuleConfigType subConfig, IAutomationItemValueCollection fields)
      {
        fields.AddEntry(new AutomationItemArgumentValueInt(m_numTemperatureControlsDescriptor.ID, subConfig.SupportedCapabilities.NumberOfTemperatureControlsSupported));
        fields.AddEntry(new AutomationItemArgumentValueBool(m_columnSwitchingValveSupportedDescriptor.ID, subConfig.SupportedCapabilities.IsColumnSwitchingValveSupported));

        fields.AddEntry(new AutomationItemArgumentValueBool(m_notReadyLimitSupportedDescriptor.ID, subConfig.SupportedCapabilities.IsNotReadyLimitSupported));
        fields.AddEntry(new AutomationItemArgumentValueBool(m_remoteTemperatureControlSupportedDescriptor.ID, subConfig.SupportedCapabilities.IsRemoteTemperatureControlSupported));
        fields.AddEntry(new AutomationItemArgumentValueBool(m_temperatureCorrectionSupportedDescriptor.ID, subConfig.SupportedCapabilities.IsTemperatureCorrectionSupported));
        fields.AddEntry(new AutomationItemArgumentValueBool(m_coolingSupportedDescriptor.ID, subConfig.SupportedCapabilities.IsCoolingSupported));
        fields.AddEntry(new AutomationItemArgumentValueInt(m_numColumnIdTagsDescriptor.ID, subConfig.SupportedCapabilities.NumberOfColumnIdTagsSupported));
        fields.AddEntry(new AutomationItemArgumentValueBool(m_csvTagSupportedDescriptor.ID, subConfig.SupportedCapabilities.IsColumnSwitchingValveTagSupported));
        fields.AddEntry(new AutomationItemArgumentValueBool(m_doorStatusCheckSupportedDescriptor.ID, subConfig.SupportedCapabilities.IsDoorStatusCheckSupported));


        fields.AddEntry(m_moduleIdDescriptor.MapValue(subConfig.ModuleId));
        fields.AddEntry(m_moduleRoleDescriptor.MapValue(subConfig.ModuleRole));

        fields.AddEntry(new AutomationItemArgumentValueString(m_serialNumberDescriptor.ID, subConfig.SerialNumber));
        fields.AddEntry(new AutomationItemArgumentValueString(m_moduleTypeDescriptor.ID, subConfig.ModuleDisplayType));

        // Example of the nested checks: if the valve is unsupported, no valve field is written. If
        // it is supported but not installed, only the installed flag (false) is added. If it is
        // installed, type and position count follow, and max pressure is added only when
        // MaxPressureSpecified is true. Readers of the collection must therefore treat these
        // fields as optional.
        if (subConfig.SupportedCapabilities.IsColumnSwitchingValveSupported)
        {
          fields.AddEntry(new AutomationItemArgumentValueBool(m_csvInstalledDescriptor.ID, subConfig.IsColumnSwitchingValveInstalled));
          if (subConfig.IsColumnSwitchingValveInstalled)
          {
            fields.AddEntry(m_valveVersionDescriptor.MapValue(subConfig.ColumnValveVersion));
            fields.AddEntry(new AutomationItemArgumentValueInt(m_numCsvPositionsDescriptor.ID, subConfig.NumberOfColumnValvePositions));

            if (subConfig.MaxPressureSpecified)
            {
              fields.AddEntry(new AutomationItemArgumentValueDouble(m_maxPressureDescriptor.ID, subConfig.MaxPressure));
            }
          }
        }
        // Sits outside the valve checks, so it is present for every sub-module and is always the
        // last field added.
        fields.AddEntry(new AutomationItemArgumentValueBool(m_inletOutletPossibleDescriptor.ID, subConfig.IsInletOutletPossible));
      }
      #endregion members
    }
    #endregion nested computed-config struct
  }
}

/*
 * Exposes the pump valve cluster's solvent configurations as a read-only automation collection.
 * Each entry has the same fixed set of fields, which the nested SolventConfigEntry describes.
 * OnInit creates that single descriptor, and every other member depends on it. GetCurrentValue
 * walks CurrentDataRoot.SolventConfigs and asks the descriptor to fill one field collection per
 * configuration. Default values, entry creation and lookups by ID all go through the descriptor's
 * ID map.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using Agilent.DriverBase.BaseTypes;

namespace Agilent.LCDrivers.PumpValveCluster.DriverItems
{
  public class DriverItem_SolventConfigs : ComplexAutomationItemCollection<PumpValveClusterConfig, PumpValveClusterConfig>
  {
    #region Constructor and properties

    /// <summary>
    /// Shared by every solvent entry in the collection. It stays null until OnInit runs, so the
    /// value-reading and entry-creation members need OnInit to have been called first.
    /// </summary>
    private SolventConfigEntry m_fieldsDescriptor;

    public override string Name
    {
      get { return "@@Solvent configurations"; }
    }

    protected override void OnInit()
    {
      base.OnInit();

      // Passing this makes the collection the parent of the entry descriptor.
      m_fieldsDescriptor = new SolventConfigEntry(this);
    }

    #endregion

    #region Overrides of ComplexAutomationItemCollection<PumpValveClusterConfig,PumpValveClusterConfig>

    protected override List<IAutomationItemEntryDescriptor> GetPossibleEntries()
    {
      List<IAutomationItemEntryDescriptor> retVal = new List<IAutomationItemEntryDescriptor>();
      // The collection has only one kind of entry, so the list always holds exactly this one
      // descriptor.
      retVal.Add(m_fieldsDescriptor);
      return retVal;
    }

    /// <summary>
    /// No elements are added here, so a default value for this collection contains no solvent
    /// entries.
    /// </summary>
    protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
    {
    }

    public override IAutomationItemValue CreateElementValue(string entryID)
    {
      // This string has to match the ID given to the SolventConfigEntry base constructor. Any
      // other ID returns null instead of a value.
      if(entryID == "SolventConfig")
        return m_fieldsDescriptor.CreateDefaultValue();

      return null;
    }

    protected override OperationResult SetWriteCacheValue(IAutomationItemValueCollection value, RollbackSeverity rollbackSeverity)
    {
      throw new Exception("The method or operation is not implemented.");
    }

    protected override OperationResult CheckCurrent()
    {
      return OperationResult.Ok;
    }

    protected override OperationResult CheckWriteCacheValidationResult()
    {
      return OperationResult.Ok;
    }

    #endregion

    protected override OperationResult GetCurrentValue(out IAutomationItemValue value)
    {
      // Builds a fresh collection on every call. For example, three configurations in the data
      // root produce three entries, and an empty list produces an empty collection.
      value = new AutomationItemValueCollection(this);
      foreach (SolventConfiguration config in CurrentDataRoot.SolventConfigs)
      {
        // Each configuration gets its own field collection tied to the shared entry descriptor,
        // and the descriptor then fills it from that configuration.
        AutomationItemValueCollection fields = new AutomationItemValueCollection(m_fieldsDescriptor);

        m_fieldsDescriptor.GetCurrentValue(config, fields);
        ((IAutomationItemValueCollection)value).AddEntry(fields);
      }
      return OperationResult.Ok;
    }

    /// <summary>
    /// Describes the fields of one solvent configuration. It also builds their default values and
    /// reads each field from a SolventConfiguration.
    /// </summary>
    public class SolventConfigEntry : AutomationItemArgumentDescriptorCollection
    {

      private AutomationItemArgumentDescriptorNumberI m_pumpChannelDescriptor;
      private AutomationItemArgumentDescriptorNumberI m_internalSSVPositionDescriptor;
      private AutomationItemArgumentDescriptorNumberI m_valvePositionDescriptor;
      private AutomationItemArgumentDescriptorText m_channelDescriptionDescriptor;
      private AutomationItemArgumentDescriptorText m_solventNameDescriptor;
      private AutomationItemArgumentDescriptorText m_compressibilitySummaryDescriptor;
      private AutomationItemArgumentDescriptorFloatingPoint m_pHValueDescriptor;
      private AutomationItemArgumentDescriptorFloatingPoint m_viscosityDescriptor;
      private AutomationItemArgumentDescriptorFloatingPoint m_molarityDescriptor;
      private AutomationItemArgumentDescriptorBool m_usePHValueDescriptor;
      private AutomationItemArgumentDescriptorBool m_useViscosityDescriptor;
      private AutomationItemArgumentDescriptorBool m_useMolarityDescriptor;

      /// <summary>
      /// Maps each field ID to its descriptor so that default creation and CreateElementValue can
      /// look fields up without naming each member.
      /// </summary>
      private Dictionary<string, AutomationItemArgumentDescriptor> m_fieldsById = new Dictionary<string, AutomationItemArgumentDescriptor>();

      public SolventConfigEntry(DriverItem_SolventConfigs parent)
        : base(parent, "SolventConfig", "Solvent configuration", true, false)
      {
        m_pumpChannelDescriptor = new AutomationItemArgumentDescriptorNumberI(this, "PumpChannel", "@@pump channel", "", -1, false, true);
        AddElement(m_pumpChannelDescriptor);

        m_internalSSVPositionDescriptor = new AutomationItemArgumentDescriptorNumberI(this, "InternalSSVPosition", "@@internal ssv position", "", -1, false, true);
        AddElement(m_internalSSVPositionDescriptor);

        m_valvePositionDescriptor = new AutomationItemArgumentDescriptorNumberI(this, "ValvePosition", "@@Valve position", "", -1, false, true);
        AddElement(m_valvePositionDescriptor);

        m_channelDescriptionDescriptor = new AutomationItemArgumentDescriptorText(this, "ChannelDescription", "@@Channel description", "", false, true);
        AddElement(m_channelDescriptionDescriptor);

        m_solventNameDescriptor = new AutomationItemArgumentDescriptorText(this, "SolventName", "@@Solvent name", "", false, true);
        AddElement(m_solventNameDescriptor);

        m_compressibilitySummaryDescriptor = new AutomationItemArgumentDescriptorText(this, "CompressibilitySummary", "@@Compressibility summary", "", false, true);
        AddElement(m_compressibilitySummaryDescriptor);

        m_usePHValueDescriptor = new AutomationItemArgumentDescriptorBool(this, "UsePHValue", "@@Use pH value", "", false, false, true);
        AddElement(m_usePHValueDescriptor);

        m_pHValueDescriptor = new AutomationItemArgumentDescriptorFloatingPoint(this, "PHValue", "@@pH value", "", 0d, true, true);
        AddElement(m_pHValueDescriptor);

        m_useViscosityDescriptor = new AutomationItemArgumentDescriptorBool(this, "UseViscosity", "@@Use viscosity", "", false, false, true);
        AddElement(m_useViscosityDescriptor);

        m_viscosityDescriptor = new AutomationItemArgumentDescriptorFloatingPoint(this, "Viscosity", "@@Viscosity", "", 0d, true, true);
        AddElement(m_viscosityDescriptor);

        m_useMolarityDescriptor = new AutomationItemArgumentDescriptorBool(this, "UseMolarity", "@@Use molarity", "", false, false, true);
        AddElement(m_useMolarityDescriptor);

        m_molarityDescriptor = new AutomationItemArgumentDescriptorFloatingPoint(this, "Molarity", "@@Molarity", "", 0d, true, true);
        AddElement(m_molarityDescriptor);

        // This runs after all AddElement calls so that PossibleElements already contains every
        // field. If two fields shared an ID, the later one would replace the earlier one in the
        // map.
        foreach (IAutomationItemEntryDescriptor des in PossibleElements)
          m_fieldsById[des.ID] = (AutomationItemArgumentDescriptor)des;
      }

      protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
      {
        // A default entry gets one default value for every field in the map, including the three
        // floating-point fields that GetCurrentValue can leave out.
        foreach(AutomationItemArgumentDescriptor field in m_fieldsById.Values)
          defaultValue.AddEntry(field.CreateDefaultValue());
      }

      public override IAutomationItemValue CreateElementValue(string entryID)
      {
        // An ID that is not in the map makes the dictionary indexer throw KeyNotFoundException; it
        // does not return null.
        return m_fieldsById[entryID].CreateDefaultValue();
      }

      internal void GetCurrentValue(SolventConfiguration solventConfig, IAutomationItemValueCollection fields)
      {
        // The nine integer, text and flag fields are always added. Only the three floating-point
        // values depend on their Specified flags.
        fields.AddEntry(new AutomationItemValueLongInt(m_pumpChannelDescriptor.ID, solventConfig.PumpChannel));
        fields.AddEntry(new AutomationItemValueLongInt(m_internalSSVPositionDescriptor.ID, solventConfig.InternalSSVPosition));
        fields.AddEntry(new AutomationItemValueLongInt(m_valvePositionDescriptor.ID, solventConfig.ValvePosition));
        fields.AddEntry(new AutomationItemValueString(m_channelDescriptionDescriptor.ID, solventConfig.ChannelDescription));
        fields.AddEntry(new AutomationItemValueString(m_solventNameDescriptor.ID, solventConfig.SolventName));
        fields.AddEntry(new AutomationItemValueString(m_compressibilitySummaryDescriptor.ID, solventConfig.CompressibilitySummary));
        fields.AddEntry(new AutomationItemValueBool(m_usePHValueDescriptor.ID, solventConfig.UsePHValue));
        // The pH value is added only when the configuration marks it as specified, whatever
        // UsePHValue says. For example, a configuration with only viscosity specified yields ten
        // entries instead of twelve.
        if (solventConfig.pHValueSpecified)
          fields.AddEntry(new AutomationItemValueDouble(m_pHValueDescriptor.ID, solventConfig.pHValue));
        fields.AddEntry(new AutomationItemValueBool(m_useViscosityDescriptor.ID, solventConfig.UseViscosity));
        // Same rule as pH: the Viscosity field is added only when ViscositySpecified is set.
        if (solventConfig.ViscositySpecified)
          fields.AddEntry(new AutomationItemValueDouble(m_viscosityDescriptor.ID, solventConfig.Viscosity));
        fields.AddEntry(new AutomationItemValueBool(m_useMolarityDescriptor.ID, solventConfig.UseMolarity));
        // Same rule for Molarity, so a configuration with none of the three values specified
        // yields nine entries.
        if (solventConfig.MolaritySpecified)
          fields.AddEntry(new AutomationItemValueDouble(m_molarityDescriptor.ID, solventConfig.Molarity));
      }
    }
  }
}

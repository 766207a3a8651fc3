/*
 * Publishes the pump valve cluster's valve and channel configurations as read-only driver items,
 * each building one collection value that holds a nested field collection per valve or per
 * channel, read from CurrentDataRoot. Each outer item creates its single entry descriptor in
 * OnInit, and GetPossibleEntries, CreateElementValue and GetCurrentValue all use that descriptor,
 * so they rely on OnInit having run first. The entry descriptor registers its fields, indexes them
 * by ID and fills a field collection from one data record. Valve entries pair ValveConfigs[i] with
 * SupportedValveCapabilitiesList[i] by position, while channel entries come from ChannelConfigs
 * alone.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.DriverItems
{
	public class DriverItem_ValveConfigs : ComplexAutomationItemCollection<PumpValveClusterConfig, PumpValveClusterConfig>
	{
		public class ValveConfigEntry : AutomationItemArgumentDescriptorCollection
		{
			readonly AutomationItemArgumentDescriptorInt m_numPositionsDescriptor;
			readonly AutomationItemArgumentDescriptorString m_serialNumberDescriptor;
			readonly AutomationItemArgumentDescriptorString m_moduleTypeDescriptor;
			readonly AutomationItemArgumentDescriptorString m_valveDescriptionDescriptor;
			readonly AutomationItemArgumentDescriptorString m_valveVersionDisplayNameDescriptor;

			/// <summary>
			/// Maps each field ID to its descriptor so that default values and per-ID element
			/// values can be created; it is filled only after every AddElement call in the
			/// constructor.
			/// </summary>
			readonly Dictionary<string, AutomationItemArgumentDescripor> m_fieldsById = new Dictionary<string, AutomationItemArgumentDescripor>();

			public ValveConfigEntry(DriverItem_ValveConfigs parent) : base(parent, "ValveConfig", "Valve configuration", true, false)
			{
				m_numPositionsDescriptor = new AutomationItemArgumentDescriptorInt(this, "Capabilities_NumberOfPositions", "@@Number of positions", "", -1, false, true);
				AddElement(m_numPositionsDescriptor);

				m_serialNumberDescriptor = new AutomationItemArgumentDescriptorString(this, "SerialNumber", "@@Serial number", "", false, true);
				AddElement(m_serialNumberDescriptor);

				m_moduleTypeDescriptor = new AutomationItemArgumentDescriptorString(this, "ModuleType", "@@Module type", "", false, true);
				AddElement(m_moduleTypeDescriptor);

				m_valveDescriptionDescriptor = new AutomationItemArgumentDescriptorString(this, "ValveDescription", "@@Valve description", "", false, true);
				AddElement(m_valveDescriptionDescriptor);

				// Unlike the other four fields, this descriptor is built with true in its
				// second-to-last flag, and it is also the only field that GetCurrentValue may
				// leave out.
				m_valveVersionDisplayNameDescriptor = new AutomationItemArgumentDescriptorString(this, "ValveVersionDisplayName", "@@Valve version", "", true, true);
				AddElement(m_valveVersionDisplayNameDescriptor);

				// This step must stay after the AddElement calls, because any field added later
				// would be missing from the map and from the defaults.
				foreach (var element in PossibleElements)
					m_fieldsById[element.ID] = (AutomationItemArgumentDescripor)element;
			}

			protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
			{
				// add default values for all elements
				foreach (var field in m_fieldsById.Values)
					defaultValue.AddEntry(field.CreateDefaultValue());
			}

			/// <summary>
			/// An ID that is not in the map makes the Dictionary indexer throw KeyNotFoundException
			/// instead of returning null.
			/// </summary>
			public override IAutomationItemValue CreateElementValue(string entryID)
			{
				// always all values also the missing ones get created as we need them for the current value also
				return m_fieldsById[entryID].CreateDefaultValue();
			}

			/// <summary>
			/// The number of positions comes from the capability record, while the other fields
			/// come from the valve record, so the caller must pass a matched pair.
			/// </summary>
			internal void GetCurrentValue(ValveSubConfig valveConfig, ConfigSupportedValveCapabilities valveCap, IAutomationItemValueCollection fields)
			{
				// craft driver fields from the data
				fields.AddEntry(new AutomationItemValueInt(m_numPositionsDescriptor.ID, valveCap.NumberOfPositions));
				fields.AddEntry(new AutomationItemValueString(m_serialNumberDescriptor.ID, valveConfig.SerialNumber));
				fields.AddEntry(new AutomationItemValueString(m_moduleTypeDescriptor.ID, valveConfig.ModuleDisplayType));
				fields.AddEntry(new AutomationItemValueString(m_valveDescriptionDescriptor.ID, valveConfig.ValveDescription));
				// When the version name is not specified, the entry is omitted rather than written
				// as an empty string, so the collection then holds four fields instead of five.
				if (valveConfig.ValveVersionDisplayNameSpecified)
					fields.AddEntry(new AutomationItemValueString(m_valveVersionDisplayNameDescriptor.ID, valveConfig.ValveVersionDisplayName));
			}
		}

		/// <summary>
		/// Stays null until OnInit runs.
		/// </summary>
		ValveConfigEntry m_fieldsDescriptor;

		public override string Name
		{
			get
			{
				return "@@Valve configurations";
			}
		}

		protected override void OnInit()
		{
			base.OnInit();
			m_fieldsDescriptor = new ValveConfigEntry(this);
		}

		protected override List<IAutomationItemDescriptor> GetPossibleEntries()
		{
			return new List<IAutomationItemDescriptor>{m_fieldsDescriptor};
		}

		/// <summary>
		/// The outer collection has no default entries, so a default value is an empty list of
		/// valve configurations.
		/// </summary>
		protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
		{ }

		public override IAutomationItemValue CreateElementValue(string entryID)
		{
			// Only the single entry ID that ValveConfigEntry passes to its base constructor is
			// recognised; any other ID gives null, whereas the nested entry throws on an unknown
			// ID.
			if (entryID == "ValveConfig")
				return m_fieldsDescriptor.CreateDefaultValue();
			return null;
		}

		/// <summary>
		/// Both configuration items are read-only, so any attempt to write through the write cache
		/// ends in an exception.
		/// </summary>
		protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueCollection value, AutomationItemResultEnum rollbackSeverity)
		{
			// this property is read only
			throw new System.Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Nothing is validated, so both checks always report Ok.
		/// </summary>
		protected override IAutomationItemResult CheckCurrent()
		{
			return AutomationItemResult.Ok();
		}

		protected override IAutomationItemResult CheckWriteCacheValidationResult()
		{
			return AutomationItemResult.Ok();
		}

		protected override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
		{
			var root = CurrentDataRoot;

			// The two lists are paired by index, so their lengths must match: with 3 valve configs
			// and 2 capability records, the method throws before any value is assigned.
			if (root.ValveConfigs.Count != root.SupportedValveCapabilitiesList.Count)
				throw new System.Exception("List count mismatch");

			// The outer collection is owned by this item, while each nested collection is owned by
			// the entry descriptor.
			value = new AutomationItemValueCollection(this);

			for (int i = 0; i < root.ValveConfigs.Count; ++i)
			{
				var valveConfig = root.ValveConfigs[i];
				var valveCap = root.SupportedValveCapabilitiesList[i];

				AutomationItemValueCollection fieldsValue = new AutomationItemValueCollection(m_fieldsDescriptor);
				// The nested collection is filled from the data before it is added to the outer
				// list, so entries keep the order of ValveConfigs.
				m_fieldsDescriptor.GetCurrentValue(valveConfig, valveCap, fieldsValue);
				((AutomationItemValueCollection)value).AddEntry(fieldsValue);
			}

			return AutomationItemResult.Ok();
		}
	}

	public class DriverItem_ChannelConfigs : ComplexAutomationItemCollection<PumpValveClusterConfig, PumpValveClusterConfig>
	{
		public class ChannelConfigEntry : AutomationItemArgumentDescriptorCollection
		{
			/// <summary>
			/// These descriptors are set only in the constructor and, unlike the valve entry's
			/// fields, are not readonly.
			/// </summary>
			AutomationItemArgumentDescriptorInt m_valveConfigIndexDescriptor;
			AutomationItemArgumentDescriptorInt m_pumpChannelDescriptor;
			AutomationItemArgumentDescriptorInt m_internalSSVPositionDescriptor;
			AutomationItemArgumentDescriptorString m_channelDescriptionDescriptor;
			AutomationItemArgumentDescriptorString m_valveDescriptionDescriptor;
			AutomationItemArgumentDescriptorBool m_isValveInstalledDescriptor;

			readonly Dictionary<string, AutomationItemArgumentDescripor> m_fieldsById = new Dictionary<string, AutomationItemArgumentDescripor>();

			public ChannelConfigEntry(DriverItem_ChannelConfigs parent) : base(parent, "ChannelConfig", "Channel configuration", true, false)
			{
				m_pumpChannelDescriptor = new AutomationItemArgumentDescriptorInt(this, "PumpChannel", "@@pump channel", "", -1, false, true);
				AddElement(m_pumpChannelDescriptor);

				m_internalSSVPositionDescriptor = new AutomationItemArgumentDescriptorInt(this, "InternalSSVPosition", "@@internal ssv position", "", -1, false, true);
				AddElement(m_internalSSVPositionDescriptor);

				m_channelDescriptionDescriptor = new AutomationItemArgumentDescriptorString(this, "ChannelDescription", "@@Channel description", "", false, true);
				AddElement(m_channelDescriptionDescriptor);

				m_isValveInstalledDescriptor = new AutomationItemArgumentDescriptorBool(this, "IsValveInstalled", "@@Is valve installed", "", false, false, true);
				AddElement(m_isValveInstalledDescriptor);

				// These last two fields carry the same flag as the valve version field and are
				// written only when a valve is installed.
				m_valveConfigIndexDescriptor = new AutomationItemArgumentDescriptorInt(this, "ValveConfigIndex", "@@valve configuration index", "", -1, true, true);
				AddElement(m_valveConfigIndexDescriptor);

				m_valveDescriptionDescriptor = new AutomationItemArgumentDescriptorString(this, "ValveDescription", "@@Valve description", "", true, true);
				AddElement(m_valveDescriptionDescriptor);

				foreach (var element in PossibleElements)
					m_fieldsById[element.ID] = (AutomationItemArgumentDescripor)element;
			}

			protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
			{
				// add default values for all elements
				foreach (var field in m_fieldsById.Values)
					defaultValue.AddEntry(field.CreateDefaultValue());
			}

			public override IAutomationItemValue CreateElementValue(string entryID)
			{
				// always all values also the missing ones get created as we need them for the current value also
				return m_fieldsById[entryID].CreateDefaultValue();
			}

			internal void GetCurrentValue(ChannelConfig channelConfig, IAutomationItemValueCollection fields)
			{
				// craft driver fields from the data
				fields.AddEntry(new AutomationItemValueBool(m_isValveInstalledDescriptor.ID, channelConfig.ValveConfigIndex >= 0));
				if (channelConfig.ValveConfigIndex >= 0)
				{
					fields.AddEntry(new AutomationItemValueInt(m_valveConfigIndexDescriptor.ID, channelConfig.ValveConfigIndex));
					fields.AddEntry(new AutomationItemValueString(m_valveDescriptionDescriptor.ID, channelConfig.ValveDescription));
				}
				// The pump channel, the internal SSV position and the channel description are
				// added in every case, so a channel entry holds either four or six fields.
				fields.AddEntry(new AutomationItemValueInt(m_pumpChannelDescriptor.ID, channelConfig.PumpChannel));
				fields.AddEntry(new AutomationItemValueInt(m_internalSSVPositionDescriptor.ID, channelConfig.InternalSSVPosition));
				fields.AddEntry(new AutomationItemValueString(m_channelDescriptionDescriptor.ID, channelConfig.ChannelDescription));
			}
		}

		/// <summary>
		/// Stays null until OnInit runs.
		/// </summary>
		ChannelConfigEntry m_fieldsDescriptor;

		public override string Name
		{
			get
			{
				return "@@Channel configurations";
			}
		}

		protected override void OnInit()
		{
			base.OnInit();
			m_fieldsDescriptor = new ChannelConfigEntry(this);
		}

		protected override List<IAutomationItemDescriptor> GetPossibleEntries()
		{
			return new List<IAutomationItemDescriptor>{m_fieldsDescriptor};
		}

		protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
		{}

		public override IAutomationItemValue CreateElementValue(string entryID)
		{
			// The same pattern applies as in the valve item: IDs other than this one return null.
			if (entryID == "ChannelConfig")
				return m_fieldsDescriptor.CreateDefaultValue();
			return null;
		}

		protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueCollection value, AutomationItemResultEnum rollbackSeverity)
		{
			// this property is read only
			throw new System.Exception("The method or operation is not implemented.");
		}

		protected override IAutomationItemResult CheckCurrent()
		{
			return AutomationItemResult.Ok();
		}

		protected override IAutomationItemResult CheckWriteCacheValidationResult()
		{
			return AutomationItemResult.Ok();
		}

		/// <summary>
		/// Unlike the valve item, there is no length check here, and an empty ChannelConfigs list
		/// still returns Ok with an empty collection.
		/// </summary>
		protected override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
		{
			value = new AutomationItemValueCollection(this);
			foreach (var channelConfig in CurrentDataRoot.ChannelConfigs)
			{
				AutomationItemValueCollection fieldsValue = new AutomationItemValueCollection(m_fieldsDescriptor);
				m_fieldsDescriptor.GetCurrentValue(channelConfig, fieldsValue);
				((AutomationItemValueCollection)value).AddEntry(fieldsValue);
			}
			return AutomationItemResult.Ok();
		}
	}
}

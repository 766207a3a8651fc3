/*
 * Publishes one automation value collection per internal valve. Each one combines a ValveConfigs
 * element with the SupportedValveCapabilitiesList element at the same position in the current data
 * root. In OnInit the driver item creates a single ValveConfigEntry descriptor and offers it as
 * the only possible entry. GetCurrentValue hands each configuration and capability pair, plus a
 * fresh field collection, to that descriptor. ValveConfigEntry registers five field descriptors
 * and keeps them in an ID map used for default values and lookups. The two lists are paired purely
 * by index, so they must have equal length and matching order.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.DriverItems
{
    /// <summary>
    /// Driver item for internal valves
    /// </summary>
    public class DriverItem_ValveConfigs : ComplexAutomationItemCollection<PumpValveClusterConfig, PumpValveClusterConfig>
    {
        /// <summary>
        /// Single descriptor shared by every valve entry; it stays null until OnInit runs.
        /// </summary>
        ValveConfigEntry m_fieldsDescriptor;


        #region DriverItem implementation

        public override string Name
        {
            get { return "@@Valve configurations"; }
        }

        protected override void OnInit()
        {
            base.OnInit();
            // Created once here, so all per-valve sub-collections refer to this same descriptor
            // instance.
            m_fieldsDescriptor = new ValveConfigEntry(this);
        }

        protected override List<IAutomationItemDescriptor> GetPossibleEntries()
        {
            // Only the valve configuration entry may appear as an element of this collection.
            return new List<IAutomationItemDescriptor>
            {
                m_fieldsDescriptor
            };
        }

        /// <summary>
        /// Adds nothing, so the default value of this collection contains no valves.
        /// </summary>
        protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
        {
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Any ID other than ValveConfigEntry.ID, null included, yields null instead of an
            // exception.
            if (entryID == ValveConfigEntry.ID)
            {
                return m_fieldsDescriptor.CreateDefaultValue();
            }

            return null;
        }

        protected override ResultCode SetWriteCacheValue(IAutomationItemValueCollection value, RollbackSeverity rollbackSeverity)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override ResultCode CheckCurrent()
        {
            // Reports Ok without inspecting any state.
            return ResultCode.Ok();
        }

        protected override ResultCode CheckWriteCacheValidationResult()
        {
            // Reports Ok without inspecting any state.
            return ResultCode.Ok();
        }

        protected override ResultCode GetCurrentValue(out IAutomationItemValue value)
        {
            // CurrentDataRoot is read once, so the count check and the loop below both work on the
            // same object.
            IPumpValveClusterConfig data = CurrentDataRoot;

            // Counts must match because the lists are paired by index. For example, three configs
            // with two capability entries throw here, before any value is built.
            if (data.ValveConfigs.Count != data.SupportedValveCapabilitiesList.Count)
            {
                throw new Exception("List count mismatch");
            }

            value = new AutomationItemValueCollection(this);

            // Index i pairs ValveConfigs[i] with SupportedValveCapabilitiesList[i], so two valves
            // give two sub-collections in list order.
            for (int valveIndex = 0; valveIndex < data.ValveConfigs.Count; valveIndex++)
            {
                // Both casts require the concrete element types; any other element type throws
                // InvalidCastException and ends the whole read.
                ValveSubConfig valveConfig = (ValveSubConfig)data.ValveConfigs[valveIndex];
                ConfigSupportedValveCapabilities valveCap = (ConfigSupportedValveCapabilities)data.SupportedValveCapabilitiesList[valveIndex];

                // Fill in valve data
                AutomationItemValueCollection valveFields = new AutomationItemValueCollection(m_fieldsDescriptor);
                m_fieldsDescriptor.GetCurrentValue(valveConfig, valveCap, valveFields);

                ((IAutomationItemValueCollection)value).AddEntry(valveFields);
            }

            return ResultCode.Ok();
        }
        #endregion

        #region Collection item descriptors
        ///// <summary>
        ///// Description of an internal valve configuration
        ///// </summary>
        public class ValveConfigEntry : AutomationItemArgumentDescriptorCollection
        {
            public const string ID = "ValveConfig";
            /// <summary>
            /// Number of positions supported by internal valve
            /// </summary>
            IntAutomationItemDescriptor m_numPositionsDescriptor;
            /// <summary>
            /// Valve module serial number
            /// </summary>
            StringAutomationItemDescriptor m_serialNumberDescriptor;
            /// <summary>
            /// Valve module type
            /// </summary>
            StringAutomationItemDescriptor m_moduleTypeDescriptor;
            /// <summary>
            /// Valve description
            /// </summary>
            StringAutomationItemDescriptor m_valveDescriptionDescriptor;
            /// <summary>
            /// Valve version display name
            /// </summary>
            StringAutomationItemDescriptor m_valveVersionDisplayNameDescriptor;

            /// <summary>
            /// Fields of this configuration keyed by their name. 
            /// </summary>
            private readonly Dictionary<string, IAutomationItemArgumentDescriptor> m_fieldsById =
                new Dictionary<string, IAutomationItemArgumentDescriptor>();
            
            #region Constructor and initialization
            /// <summary>
            /// All five fields are registered with AddElement before the ID map is built. The loop
            /// at the end must stay after the last registration, or the map would miss fields.
            /// </summary>
            public ValveConfigEntry(DriverItem_ValveConfigs parent)
                :base(parent, ID, "Valve configuration", true, false)
            {
                // Bottom-level fields
                m_numPositionsDescriptor = new IntAutomationItemDescriptor(this, "Capabilities_NumberOfPositions", "@@Number of positions", "", -1, false, true);
                AddElement(m_numPositionsDescriptor);
                m_serialNumberDescriptor = new StringAutomationItemDescriptor(this, "SerialNumber", "@@Serial number", "", false, true);
                AddElement(m_serialNumberDescriptor);
                m_moduleTypeDescriptor = new StringAutomationItemDescriptor(this, "ModuleType", "@@Module type", "", false, true);
                AddElement(m_moduleTypeDescriptor);
                m_valveDescriptionDescriptor = new StringAutomationItemDescriptor(this, "ValveDescription", "@@Valve description", "", false, true);
                AddElement(m_valveDescriptionDescriptor);
                m_valveVersionDisplayNameDescriptor = new StringAutomationItemDescriptor(this, "ValveVersionDisplayName", "@@Valve version", "", true, true);
                AddElement(m_valveVersionDisplayNameDescriptor);

                // The map mirrors PossibleElements. A repeated ID would overwrite the earlier
                // entry, and every element must cast to an argument descriptor.
                foreach (IAutomationItemDescriptor entry in PossibleElements)
                {
                    m_fieldsById[entry.ID] = (IAutomationItemArgumentDescriptor)entry;
                }
            }
            protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
            {
                // The default contains one default value per field, in the dictionary's
                // enumeration order, including the version field that GetCurrentValue may omit.
                foreach (IAutomationItemArgumentDescriptor entry in m_fieldsById.Values)
                {
                    defaultValue.AddEntry(entry.CreateDefaultValue());
                }
            }

            public override IAutomationItemValue CreateElementValue(string entryID)
            {
                // An unregistered ID throws KeyNotFoundException from the dictionary indexer.
                return m_fieldsById[entryID].CreateDefaultValue();
            }

            #endregion

            /// <summary>
            /// Fills in internal valve configuration.
            /// </summary>
            /// <param name="valveConfig">Valve configuration</param>
            /// <param name="valveCap">Valve capabilities</param>
            /// <param name="fields">Data item where to output valve configuration.</param>
            internal void GetCurrentValue(ValveSubConfig valveConfig, ConfigSupportedValveCapabilities valveCap, IAutomationItemValueCollection fields)
            {
                // The position count is taken from the capability object, while every later field
                // comes from the valve configuration itself.
                fields.AddEntry(new IntAutomationItemValue(m_numPositionsDescriptor.ID, valveCap.NumberOfPositions));
                
                fields.AddEntry(new StringAutomationItemValue(m_serialNumberDescriptor.ID, valveConfig.SerialNumber));
                fields.AddEntry(new StringAutomationItemValue(m_moduleTypeDescriptor.ID, valveConfig.ModuleDisplayType));
                fields.AddEntry(new StringAutomationItemValue(m_valveDescriptionDescriptor.ID, valveConfig.ValveDescription));

                // The version entry is added only when its Specified flag is set. Otherwise the
                // valve's collection holds four fields instead of five.
                if (valveConfig.ValveVersionDisplayNameSpecified)
                {
                    fields.AddEntry(new StringAutomationItemValue(m_valveVersionDisplayNameDescriptor.ID, valveConfig.ValveVersionDisplayName));
                }
            }
        }
        #endregion
    }
}

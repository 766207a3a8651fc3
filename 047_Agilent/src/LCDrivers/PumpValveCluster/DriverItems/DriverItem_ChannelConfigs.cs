/*
 * Publishes each channel configuration in the cluster's current data root as an automation value
 * collection. In OnInit the driver item creates one ChannelConfigEntry descriptor and offers it as
 * the only possible entry. GetCurrentValue then walks CurrentDataRoot.ChannelConfigs and has that
 * descriptor fill a fresh field collection per channel, adding them in list order.
 * ChannelConfigEntry registers six field descriptors and keeps them in an ID map that serves both
 * default values and per-ID lookups. OnInit must run before GetPossibleEntries, CreateElementValue
 * or GetCurrentValue, because all three use the descriptor it creates.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.DriverItems
{
    public class DriverItem_ChannelConfigs : ComplexAutomationItemCollection<PumpValveClusterConfig, PumpValveClusterConfig>
    {
        /// <summary>
        /// Single descriptor shared by every channel entry; it stays null until OnInit runs.
        /// </summary>
        ChannelConfigEntry m_fieldsDescriptor;


        #region DriverItem implementation

        public override string Name
        {
            get { return "@@Channel configurations"; }
        }

        protected override void OnInit()
        {
            base.OnInit();
            // Created once here, so every sub-collection built in GetCurrentValue refers to this
            // same descriptor instance.
            m_fieldsDescriptor = new ChannelConfigEntry(this);
        }

        /// <summary>
        /// The collection admits exactly one kind of element, the channel configuration entry.
        /// </summary>
        protected override List<IAutomationItemDescriptor> GetPossibleEntries()
        {
            return new List<IAutomationItemDescriptor>
            {
                m_fieldsDescriptor
            };
        }

        /// <summary>
        /// Adds nothing, so the default value of this collection contains no channels.
        /// </summary>
        protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
        {
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Only ChannelConfigEntry.ID is recognised; any other ID, null included, returns null
            // rather than throwing.
            if (entryID == ChannelConfigEntry.ID)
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
            value = new AutomationItemValueCollection(this);

            // Output follows list order: two channel configs give a collection holding two
            // sub-collections, and an empty list gives an empty collection.
            foreach (ChannelConfig channelConfig in CurrentDataRoot.ChannelConfigs)
            {
                // Each channel gets its own value collection, bound to the shared descriptor.
                AutomationItemValueCollection valveFields = new AutomationItemValueCollection(m_fieldsDescriptor);
                m_fieldsDescriptor.GetCurrentValue(channelConfig, valveFields);

                ((IAutomationItemValueCollection)value).AddEntry(valveFields);
            }

            return ResultCode.Ok();
        }
        #endregion

        #region Collection item descriptors
        public class ChannelConfigEntry : AutomationItemArgumentDescriptorCollection
        {
            public const string ID = "ChannelConfig";
            /// <summary>
            /// Zero-based valve config index
            /// </summary>
            IntAutomationItemDescriptor m_valveConfigIndexDescriptor;
            /// <summary>
            /// Pump channel
            /// </summary>
            IntAutomationItemDescriptor m_pumpChannelDescriptor;
            /// <summary>
            /// Internal SSV position
            /// </summary>
            IntAutomationItemDescriptor m_internalSSVPositionDescriptor;
            /// <summary>
            /// Channel description
            /// </summary>
            StringAutomationItemDescriptor m_channelDescriptionDescriptor;
            /// <summary>
            /// Valve description
            /// </summary>
            StringAutomationItemDescriptor m_valveDescriptionDescriptor;
            /// <summary>
            /// Is valve installed
            /// </summary>
            BoolAutomationItemDescriptor m_isValveInstalledDescriptor;

            /// <summary>
            /// Fields of this configuration keyed by their name. 
            /// </summary>
            private Dictionary<string, IAutomationItemArgumentDescriptor> m_fieldsById =
                new Dictionary<string, IAutomationItemArgumentDescriptor>();
            
            #region Constructor and initialization
            /// <summary>
            /// All fields are registered with AddElement before the ID map is built. The loop at
            /// the end must therefore stay after the last AddElement call, or the map would miss
            /// fields.
            /// </summary>
            public ChannelConfigEntry(DriverItem_ChannelConfigs parent)
                : base(parent, ID, "Channel configuration", true, false)
            {
                // Bottom-level fields

                m_pumpChannelDescriptor = new IntAutomationItemDescriptor(this, "PumpChannel", "@@pump channel", "", -1, false, true);
                AddElement(m_pumpChannelDescriptor);

                m_internalSSVPositionDescriptor = new IntAutomationItemDescriptor(this, "InternalSSVPosition", "@@internal ssv position", "", -1, false, true);
                AddElement(m_internalSSVPositionDescriptor);

                m_channelDescriptionDescriptor = new StringAutomationItemDescriptor(this, "ChannelDescription", "@@Channel description", "", false, true);
                AddElement(m_channelDescriptionDescriptor);

                m_isValveInstalledDescriptor = new BoolAutomationItemDescriptor(this, "IsValveInstalled", "@@Is valve installed", "", false, false, true);
                AddElement(m_isValveInstalledDescriptor);

                m_valveConfigIndexDescriptor = new IntAutomationItemDescriptor(this, "ValveConfigIndex", "@@valve configuration index", "", -1, true, true);
                AddElement(m_valveConfigIndexDescriptor);

                m_valveDescriptionDescriptor = new StringAutomationItemDescriptor(this, "ValveDescription", "@@Valve description", "", true, true);
                AddElement(m_valveDescriptionDescriptor);

                // The map is filled from PossibleElements, so it holds exactly what AddElement
                // registered. A repeated ID would overwrite the earlier entry, and the cast
                // requires every element to be an argument descriptor.
                foreach (IAutomationItemDescriptor entry in PossibleElements)
                {
                    m_fieldsById[entry.ID] = (IAutomationItemArgumentDescriptor)entry;
                }
            }

            protected override void AddDefaultElements(IAutomationItemValueCollection defaultValue)
            {
                // The default holds one default value per field, in the dictionary's enumeration
                // order.
                foreach (IAutomationItemArgumentDescriptor entry in m_fieldsById.Values)
                {
                    defaultValue.AddEntry(entry.CreateDefaultValue());
                }
            }

            public override IAutomationItemValue CreateElementValue(string entryID)
            {
                // An ID not in the map throws KeyNotFoundException from the dictionary indexer
                // instead of returning null.
                return m_fieldsById[entryID].CreateDefaultValue();
            }

            #endregion

            /// <summary>
            /// Fills in the channel configuration of a PV cluster.
            /// </summary>
            /// <param name="channelConfig">Device channel configuration</param>
            /// <param name="fields">Description of fields to fill in.</param>
            internal void GetCurrentValue(ChannelConfig channelConfig, IAutomationItemValueCollection fields)
            {
                // The installed flag is derived from the index. With ValveConfigIndex -1 the flag
                // is false and both valve fields are left out. With index 0 the flag is true, and
                // index 0 plus the valve description follow.
                fields.AddEntry(new BoolAutomationItemValue(m_isValveInstalledDescriptor.ID, channelConfig.ValveConfigIndex >= 0));
                if (channelConfig.ValveConfigIndex >= 0)
                {
                    fields.AddEntry(new IntAutomationItemValue(m_valveConfigIndexDescriptor.ID, channelConfig.ValveConfigIndex));
                    fields.AddEntry(new StringAutomationItemValue(m_valveDescriptionDescriptor.ID, channelConfig.ValveDescription));
                }

                // Pump channel, SSV position and channel description are added for every channel,
                // whether or not a valve is installed.
                fields.AddEntry(new IntAutomationItemValue(m_pumpChannelDescriptor.ID, channelConfig.PumpChannel));
                fields.AddEntry(new IntAutomationItemValue(m_internalSSVPositionDescriptor.ID, channelConfig.InternalSSVPosition));
                fields.AddEntry(new StringAutomationItemValue(m_channelDescriptionDescriptor.ID, channelConfig.ChannelDescription));
            }
        }
        #endregion
    }
}

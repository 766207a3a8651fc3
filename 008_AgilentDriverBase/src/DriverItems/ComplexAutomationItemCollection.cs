/*
 * Base for automation items whose value is a collection; the item acts as its own collection
 * descriptor. Subclasses supply the allowed element descriptors, the default elements and element
 * creation, and receive writes already cast to a collection value. The allowed elements are
 * fetched once from GetPossibleEntries on first use and cached. CreateDefaultValue binds an empty
 * collection to this item before the subclass adds defaults.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    public abstract class ComplexAutomationItemCollection<TConfig, TData> : ComplexAutomationItem<TConfig, TData>, IAutomationItemDescriptorCollection
        where TConfig : IConfiguration
        where TData : IBusinessObject
    {
        private List<IAutomationItemDescriptor> m_possibleEntries;

        protected abstract List<IAutomationItemDescriptor> GetPossibleEntries();
        protected abstract IAutomationItemResult SetWriteCacheValue(IAutomationItemValueCollection value, AutomationItemResultEnum rollbackSeverity);
        protected abstract void AddDefaultElements(IAutomationItemValueCollection defaultValue);
        public abstract IAutomationItemValue CreateElementValue(string entryID);

        public List<IAutomationItemDescriptor> PossibleElements
        {
            get
            {
                InitPossibleEntries();
                return m_possibleEntries;
            }
        }

        private void InitPossibleEntries()
        {
            // Built once. Later changes to what GetPossibleEntries would return are not seen, and
            // the entries go into a new list owned by this item.
            if (m_possibleEntries == null)
            {
                m_possibleEntries = new List<IAutomationItemDescriptor>();
                foreach (IAutomationItemDescriptor entry in GetPossibleEntries())
                {
                    m_possibleEntries.Add(entry);
                }
            }
        }

        protected sealed override IAutomationItemResult SetWriteCacheValue(IAutomationItemValue value, AutomationItemResultEnum rollbackSeverity)
        {
            // A value that is not a collection throws InvalidCastException here.
            return SetWriteCacheValue((IAutomationItemValueCollection)value, rollbackSeverity);
        }

        protected sealed override string GetUnits()
        {
            return String.Empty;
        }

        public override IAutomationItemValue CreateDefaultValue()
        {
            IAutomationItemValueCollection result = new AutomationItemValueCollection(this);
            AddDefaultElements(result);
            return result;
        }
    }
}

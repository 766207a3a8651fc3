/*
 * Base for items whose value is a collection of element values. The descriptors of the possible
 * elements are copied once from GetPossibleEntries into a cached list. The default value is a new
 * collection bound to this item and filled by AddDefaultElements, and writes are cast to the
 * collection value interface.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// an AutomationItem of arbitraryType containing the fields of a list of automationitems
    /// </summary>
    public abstract class ComplexAutomationItemCollection<TConfig, TData>: ComplexAutomationItem<TConfig, TData>, IAutomationItemDescriptorCollection
        where TConfig: IConfiguration
        where TData: IBusinessObject
    {
        #region Element descriptions

        /// <summary>
        /// return a list of child descriptors describing the available elements
        /// </summary>
        protected abstract List<IAutomationItemDescriptor> GetPossibleEntries();

        /// <summary>
        /// Null until first use. Afterwards the same list instance is returned each time, so
        /// changes a caller makes to it stay in the cache.
        /// </summary>
        private List<IAutomationItemDescriptor> m_possibleEntries;

        public List<IAutomationItemDescriptor> PossibleElements
        {
            get
            {
                InitPossibleEntries();
                return m_possibleEntries;
            }
        }

        /// <summary>
        /// Copies the entries into a list owned by this item, so the list returned by
        /// GetPossibleEntries is not kept.
        /// </summary>
        private void InitPossibleEntries()
        {
            if (m_possibleEntries == null)
            {
                m_possibleEntries = new List<IAutomationItemDescriptor>();
                foreach (IAutomationItemDescriptor entry in GetPossibleEntries())
                {
                    m_possibleEntries.Add(entry);
                }
            }
        }

        #endregion

        /// <summary>
        /// Throws InvalidCastException when the value is not an IAutomationItemValueCollection.
        /// </summary>
        protected sealed override Result32 SetWriteCacheValue(IAutomationItemValue value, eResultEnum rollbackSeverity)
        {
            return SetWriteCacheValue((IAutomationItemValueCollection)value, rollbackSeverity);
        }

        protected abstract Result32 SetWriteCacheValue(IAutomationItemValueCollection value, eResultEnum rollbackSeverity);

        #region default

        /// <summary>
        /// Each call builds a fresh collection, so a caller may modify the result without affecting
        /// later defaults.
        /// </summary>
        public override IAutomationItemValue CreateDefaultValue()
        {
            IAutomationItemValueCollection arbType = new AutomationItemValueCollection(this);
            AddDefaultElements(arbType);
            return arbType;
        }

        protected abstract void AddDefaultElements(IAutomationItemValueCollection defaultValue);

        #endregion

        #region current value

        public abstract IAutomationItemValue CreateElementValue(string entryID);

        protected sealed override string GetUnits()
        {
            return string.Empty;
        }

        #endregion


    }
}

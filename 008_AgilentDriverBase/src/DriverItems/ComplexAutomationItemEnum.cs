/*
 * Base for automation items whose value is an enum but is presented as a string value holding an
 * entry ID. Lookup tables between entry IDs and Enum values are filled once from GetEnumEntries,
 * the first time anything needs them. The default is likewise mapped to its ID only once. Writes
 * map the incoming string ID back to an Enum before passing it to the subclass, and reads map the
 * subclass's Enum to its ID.
 */
using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    public abstract class ComplexAutomationItemEnum<TConfig, TData> : ComplexAutomationItem<TConfig, TData>, IAutomationItemDescriptorString
        where TConfig : IConfiguration
        where TData : IBusinessObject
    {
        private readonly List<string> m_discreteValues = new List<string>();
        private readonly List<string> m_discreteValueNames = new List<string>();
        /// <summary>
        /// Two-way lookup. A duplicate ID or value keeps only the last entry here, while the two
        /// lists keep both.
        /// </summary>
        private readonly Dictionary<string, Enum> m_valuesByID = new Dictionary<string, Enum>();
        private readonly Dictionary<Enum, string> m_idsByValue = new Dictionary<Enum, string>();

        private string m_defaultID;
        private Enum m_default;
        private bool m_defaultInitialized;
        private bool m_discreteValuesInitialized;

        protected abstract Enum GetDefault();

        protected abstract void GetEnumEntries(List<EnumEntry> enumEntries);

        protected abstract IAutomationItemResult SetWriteCacheValue(Enum value, AutomationItemResultEnum rollbackSeverity);
        protected abstract IAutomationItemResult GetCurrentValue(out Enum value);

        public override IAutomationItemValue CreateDefaultValue()
        {
            InitDefault();
            return new AutomationItemValueString(ID, m_defaultID);
        }

        private void InitDefault()
        {
            // The tables must exist before Map can turn the default into its ID.
            InitDiscreteValues();

            if (!m_defaultInitialized)
            {
                // The flag is set before GetDefault and Map run, so the default is fetched at most
                // once.
                m_defaultInitialized = true;
                m_default = GetDefault();
                m_defaultID = Map(m_default);
            }
        }

        public List<string> PossibleValues
        {
            get
            {
                InitDiscreteValues();
                return m_discreteValues;
            }
        }

        public List<string> ValueDisplayNames
        {
            get
            {
                InitDiscreteValues();
                return m_discreteValueNames;
            }
        }

        private void InitDiscreteValues()
        {
            if (!m_discreteValuesInitialized)
            {
                // The flag is set before GetEnumEntries runs, so a call back into PossibleValues
                // or Map from inside it does not fill the tables again.
                m_discreteValuesInitialized = true;
                List<EnumEntry> enumEntries = new List<EnumEntry>();
                GetEnumEntries(enumEntries);
                foreach (EnumEntry enumEntry in enumEntries)
                {
                    m_discreteValues.Add(enumEntry.ID);
                    m_discreteValueNames.Add(enumEntry.Name);
                    m_idsByValue[enumEntry.Value] = enumEntry.ID;
                    m_valuesByID[enumEntry.ID] = enumEntry.Value;
                }
            }
        }

        protected virtual Enum Map(string id)
        {
            InitDiscreteValues();
            // An unknown ID throws KeyNotFoundException. Subclasses may override both Map methods.
            return m_valuesByID[id];
        }

        protected virtual string Map(Enum value)
        {
            InitDiscreteValues();
            return m_idsByValue[value];
        }

        protected sealed override IAutomationItemResult SetWriteCacheValue(IAutomationItemValue value, AutomationItemResultEnum rollbackSeverity)
        {
            return SetWriteCacheValue(Map(((IAutomationItemValueString)value).Value), rollbackSeverity);
        }

        protected sealed override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
        {
            value = null;
            Enum enumValue;
            IAutomationItemResult result = GetCurrentValue(out enumValue);
            // On a failed read the out value stays null and the failure result is passed on
            // unchanged.
            if (result.IsOk)
            {
                value = new AutomationItemValueString(ID, Map(enumValue));
            }
            return result;
        }

        protected override string GetUnits()
        {
            return String.Empty;
        }
    }
}

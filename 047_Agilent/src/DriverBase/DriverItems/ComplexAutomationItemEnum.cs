/*
 * Exposes a driver enumeration as a string-valued item: each EnumEntry pairs a string ID with an
 * Enum value and a display name. The entry tables are filled once, on first use, from
 * GetEnumEntries. Reads convert the driver's Enum to its ID, and writes convert the incoming
 * string back to the Enum, before reaching the typed abstract methods. Each default value carries
 * the ID of the Enum returned by GetDefault.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// an AutomationItem of type enum
    /// </summary>
    /// <remarks>defines an item value for each value of a driver-specific enumeration.</remarks>
    public abstract class ComplexAutomationItemEnum<TConfig, TData> : ComplexAutomationItem<TConfig, TData>, IAutomationItemString
        where TConfig: IConfiguration
        where TData: IBusinessObject
    {
        #region default

        protected abstract Enum GetDefault();
        private string m_defaultID;
        private Enum m_default;
        private bool m_defaultInitialized;

        public override IAutomationItemValue CreateDefaultValue()
        {
            InitDefault();
            return new ExtCStringValue(ID, m_defaultID);
        }

        /// <summary>
        /// Fills the entry tables before computing the default, so they are ready even if Map is
        /// overridden. The Enum returned by GetDefault must belong to one of the entries, or the
        /// default lookup throws KeyNotFoundException.
        /// </summary>
        private void InitDefault()
        {
            InitDiscreteValues();
            if (!m_defaultInitialized)
            {
                m_defaultInitialized = true;
                m_default = GetDefault();
                m_defaultID = Map(m_default);
            }
        }

        #endregion

        #region discrete values

        protected abstract void GetEnumEntries(List<EnumEntry> enumEntries);

        /// <summary>
        /// returns the list of possible values that the driver item can provide
        /// (if any)
        /// </summary>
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

        /// <summary>
        /// The two lists keep entry order and stay parallel: index i of PossibleValues and of
        /// ValueDisplayNames describe the same entry.
        /// </summary>
        private readonly List<string> m_discreteValues = new List<string>();
        private readonly List<string> m_discreteValueNames = new List<string>();
        private readonly Dictionary<string, Enum> m_valuesByID = new Dictionary<string, Enum>();
        private readonly Dictionary<Enum, string> m_idsByValue = new Dictionary<Enum, string>();
        private bool m_discreteValuesInitialized;

        /// <summary>
        /// If two entries share an ID or a value, both stay in the lists, but the dictionaries keep
        /// the later entry.
        /// </summary>
        private void InitDiscreteValues()
        {
            if (!m_discreteValuesInitialized)
            {
                m_discreteValuesInitialized = true;
                List<EnumEntry> enumEntries = new List<EnumEntry>();
                GetEnumEntries(enumEntries);
                foreach (EnumEntry entry in enumEntries)
                {
                    m_discreteValues.Add(entry.ID);
                    m_discreteValueNames.Add(entry.Name);
                    m_idsByValue[entry.Value] = entry.ID;
                    m_valuesByID[entry.ID] = entry.Value;
                }
            }
        }

        /// <summary>
        /// Uses the Dictionary indexer, so an unknown ID throws KeyNotFoundException instead of
        /// returning null.
        /// </summary>
        protected virtual Enum Map(string id)
        {
            InitDiscreteValues();
            return m_valuesByID[id];
        }

        /// <summary>
        /// Likewise, an Enum value that no entry lists throws KeyNotFoundException.
        /// </summary>
        protected virtual string Map(Enum value)
        {
            InitDiscreteValues();
            return m_idsByValue[value];
        }

        #endregion

        protected abstract Result32 SetWriteCacheValue(Enum value, eResultEnum rollbackSeverity);
        /// <summary>
        /// Example: with an entry whose ID is "On", a written string "On" reaches the typed
        /// overload as that entry's Enum value. A string that matches no entry ID throws
        /// KeyNotFoundException.
        /// </summary>
        protected sealed override Result32 SetWriteCacheValue(IAutomationItemValue value, eResultEnum rollbackSeverity)
        {
            Enum enumValue = Map(((IExtCStringValue)value).Value);
            return SetWriteCacheValue(enumValue, rollbackSeverity);
        }

        protected abstract Result32 GetCurrentValue(out Enum value);
        /// <summary>
        /// The output stays null unless the typed read succeeds; the typed read's result is
        /// returned either way.
        /// </summary>
        protected sealed override Result32 GetCurrentValue(out IAutomationItemValue value)
        {
            value = null;
            Enum enumValue;
            Result32 result = GetCurrentValue(out enumValue);
            if (result.IsOk)
            {
                value = new ExtCStringValue(ID, Map(enumValue));
            }
            return result;
        }

        /// <summary>
        /// Unlike the other typed items, this is left overridable; it returns empty units by
        /// default.
        /// </summary>
        protected override string GetUnits()
        {
            return string.Empty;
        }
    }
}

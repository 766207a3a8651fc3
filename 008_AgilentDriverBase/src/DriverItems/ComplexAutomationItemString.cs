/*
 * String-valued item with fixed empty units. The default and the discrete values with display
 * names come from hooks, each fetched once and cached. When discrete values are reported, the code
 * checks that values and names fit together. If no names are given, the values themselves serve as
 * display names. Writes are cast to IAutomationItemValueString before reaching the typed hook.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.DriverBase.DriverItems 
{
    public abstract class ComplexAutomationItemString<TConfig, TData> : ComplexAutomationItem<TConfig, TData>, IAutomationItemDescriptorString
        where TConfig : Agilent.DriverBase.DriverBaseBO.IConfiguration
        where TData : Agilent.DriverBase.DriverBaseBO.IBusinessObject
	{
        #region implementation hooks

        protected abstract string GetDefault();
        protected abstract bool GetDiscreteValues(out List<string> discreteValues, out List <string> discreteValueNames);
        protected abstract IAutomationItemResult SetWriteCacheValue(IAutomationItemValueString value, AutomationItemResultEnum rollbackSeverity);

        #endregion

        #region IAutomationItemDescriptor

        /// <summary>
        /// GetDefault runs once; the cached string, possibly null, is wrapped with this item's ID.
        /// </summary>
        public override IAutomationItemValue CreateDefaultValue()
        {
            InitDefault();

            return new AutomationItemValueString(ID, m_default);
        }

        #endregion IAutomationItemDescriptor

        #region Initializes

        private void InitDefault()
        {
            if (!m_defaultInitialized)
            {
                m_defaultInitialized = true;

                m_default = GetDefault();
            }
        }


        private string m_default;
        private bool m_defaultInitialized;

        #endregion Initializes

        #region IAutomationItemDescriptorString

        /// <summary>
        /// PossibleValues and ValueDisplayNames are filled together and are parallel lists: the
        /// name at index i labels the value at index i.
        /// </summary>
        public List<string> PossibleValues { get { InitDiscreteValues(); return m_discreteValues; } }
        public List<string> ValueDisplayNames { get { InitDiscreteValues(); return m_discreteValueNames; } }

        #endregion IAutomationItemDescriptorString

        #region Initializes

        /// <summary>
        /// A false return clears both lists. A true return requires at least one value, otherwise
        /// ArgumentException is thrown. Missing or empty names are replaced by a copy of the
        /// values; a name count that differs from the value count throws. For example, values
        /// ["A","B"] with names null gives names ["A","B"], while names ["x"] throws.
        /// </summary>
        private void InitDiscreteValues()
        {
            if (!m_discreteValuesInitialized)
            {
                m_discreteValuesInitialized = true;

                if (!GetDiscreteValues(out m_discreteValues, out m_discreteValueNames))
                {
                    m_discreteValues = null;
                    m_discreteValueNames = null;
                    return;
                } 
                
                if (m_discreteValues == null || m_discreteValues.Count < 1)
                {
                    throw new ArgumentException("");
                }
                
                if (m_discreteValueNames == null || m_discreteValueNames.Count == 0)
                {
                    // A copy is taken so later changes to the names list do not alter the values
                    // list.
                    m_discreteValueNames = new List<string>(m_discreteValues);
                }
                else if (m_discreteValueNames.Count != m_discreteValues.Count)
                {
                    throw new ArgumentException("");
                }
            }
        }

        private List<string> m_discreteValues;
        private List<string> m_discreteValueNames;
        private bool m_discreteValuesInitialized;



        #endregion
        #region IAutomationItem

        /// <summary>
        /// Sealed bridge to the typed overload; values that are not IAutomationItemValueString
        /// throw InvalidCastException.
        /// </summary>
        protected sealed override IAutomationItemResult SetWriteCacheValue(IAutomationItemValue value, AutomationItemResultEnum rollbackSeverity)
        {
            return SetWriteCacheValue((IAutomationItemValueString)value, rollbackSeverity);
        }

        #endregion
        protected sealed override string GetUnits()
        {
            return string.Empty;
        }
    }
}

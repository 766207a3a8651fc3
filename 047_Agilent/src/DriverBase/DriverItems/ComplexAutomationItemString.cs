using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// an AutomationItem of type string (no discrete values)
    /// </summary>
    /// <remarks>the single threaded driver allows any string to be written to a string resource.
    /// the multi threaded driver can optionally define a list of permitted strings to be written to a string resource. 
    /// this list is then used in the UI as well as in the verification of CommandAction nodes</remarks>
    public abstract class ComplexAutomationItemString<TConfig, TData>: ComplexAutomationItem<TConfig, TData>, IAutomationItemString
        where TConfig: IConfiguration
        where TData: IBusinessObject
    {
        #region default

        protected abstract string GetDefault();

        public override IAutomationItemValue CreateDefaultValue()
        {
            InitDefault();
            return new ExtCStringValue(ID, m_default);
        }

        private string m_default;
        private bool m_defaultInitialized;

        private void InitDefault()
        {
            if (!m_defaultInitialized)
            {
                m_defaultInitialized = true;
                m_default = GetDefault();
            }
        }

        #endregion

        #region discrete values

        /// <summary>
        /// indicates if the driver item configuration contains a list of possible values (the item is modelled as an enum)
        /// </summary>
        protected abstract bool GetDiscreteValues(out List<String> discreteValues, out List<String> discreteValueNames);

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

        private List<string> m_discreteValues;
        private List<string> m_discreteValueNames;
        private bool m_discreteValuesInitialized;

        /// <summary>
        /// When a list is given, it must be non-empty. Display names are optional, but when given
        /// they must match the values one to one. Missing names fall back to the values themselves.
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
                }
                else
                {
                    // Both of these checks run only once. The initialized flag is set before they
                    // can throw, so a later call returns the lists without checking them again.
                    if (m_discreteValues == null || m_discreteValues.Count < 1)
                    {
                        throw new ArgumentException("");
                    }

                    if (m_discreteValueNames == null || m_discreteValueNames.Count == 0)
                    {
                        m_discreteValueNames = new List<string>(m_discreteValues);
                    }
                    else if (m_discreteValueNames.Count != m_discreteValues.Count)
                    {
                        throw new ArgumentException("");
                    }
                }
            }
        }

        #endregion

        protected abstract Result32 SetWriteCacheValue(IExtCStringValue value, eResultEnum rollbackSeverity);
        protected sealed override Result32 SetWriteCacheValue(IAutomationItemValue value, eResultEnum rollbackSeverity)
        {
            return SetWriteCacheValue((IExtCStringValue)value, rollbackSeverity);
        }

        protected sealed override string GetUnits()
        {
            return string.Empty;
        }
    }
}

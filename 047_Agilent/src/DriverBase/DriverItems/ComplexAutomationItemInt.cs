using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// an AutomationItem of type Int
    /// </summary>
    public abstract class ComplexAutomationItemInt<TConfig, TData> : ComplexAutomationItem<TConfig, TData>, IAutomationItemInt
        where TConfig: IConfiguration
        where TData: IBusinessObject
    {
        #region MinMax

        /// <summary>
        /// indicates if the driver item configuration contains min/max values 
        /// </summary>
        protected abstract bool GetLimits(out int min, out int max);

        /// <summary>
        /// returns the maximum value that the driver item can take
        /// (if any)
        /// </summary>
        public int MaxValue
        {
            get
            {
                InitLimits();
                return m_max;
            }
        }

        /// <summary>
        /// returns the minimum value that the driver item can take
        /// (if any)
        /// </summary>
        public int MinValue
        {
            get
            {
                InitLimits();
                return m_min;
            }
        }

        /// <summary>
        /// indicates that the item has minimum/maximum values
        /// </summary>
        public bool HasLimits
        {
            get
            {
                InitLimits();
                return m_hasLimits;
            }
        }


        private int m_min;
        private int m_max;
        private bool m_hasLimits;
        private bool m_limitsInitialized;

        /// <summary>
        /// Evaluated once. Without limits, the full int range is reported as min and max.
        /// </summary>
        private void InitLimits()
        {
            if (!m_limitsInitialized)
            {
                m_limitsInitialized = true;
                if (GetLimits(out m_min, out m_max))
                {
                    m_hasLimits = true;
                }
                else
                {
                    m_hasLimits = false;
                    m_min = int.MinValue;
                    m_max = int.MaxValue;
                }
            }
        }

        #endregion

        #region default

        protected abstract int GetDefault();

        public override IAutomationItemValue CreateDefaultValue()
        {
            InitDefault();
            return new ExtCIntValue(ID, m_default);
        }

        private int m_default;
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
        protected abstract bool GetDiscreteValues(out List<int> discreteValues);

        /// <summary>
        /// returns the list of possible values that the driver item can provide
        /// (if any)
        /// </summary>
        public List<int> PossibleValues
        {
            get
            {
                InitDiscreteValues();
                return m_discreteValues;
            }
        }

        private List<int> m_discreteValues;
        private bool m_discreteValuesInitialized;

        /// <summary>
        /// A false return forces null, and null means the item has no fixed list.
        /// </summary>
        private void InitDiscreteValues()
        {
            if (!m_discreteValuesInitialized)
            {
                m_discreteValuesInitialized = true;
                if (!GetDiscreteValues(out m_discreteValues))
                {
                    m_discreteValues = null;
                }
            }
        }

        #endregion

        #region formatting

        protected abstract bool GetFormatting(out int increment);

        public int Increment
        {
            get
            {
                InitFormatting();
                return m_increment;
            }
        }

        public bool SupportsFormatting
        {
            get
            {
                InitFormatting();
                return m_supportsFormatting;
            }
        }

        private int m_increment;
        private bool m_supportsFormatting;
        private bool m_formattingInitialized;

        /// <summary>
        /// Without formatting, the step defaults to 1.
        /// </summary>
        private void InitFormatting()
        {
            if (!m_formattingInitialized)
            {
                m_formattingInitialized = true;
                if (GetFormatting(out m_increment))
                {
                    m_supportsFormatting = true;
                }
                else
                {
                    m_supportsFormatting = false;
                    m_increment = 1;
                }
            }
        }

        #endregion

        protected abstract Result32 SetWriteCacheValue(IExtCIntValue value, eResultEnum rollbackSeverity);
        protected sealed override Result32 SetWriteCacheValue(IAutomationItemValue value, eResultEnum rollbackSeverity)
        {
            return SetWriteCacheValue((IExtCIntValue)value, rollbackSeverity);
        }

    }
}

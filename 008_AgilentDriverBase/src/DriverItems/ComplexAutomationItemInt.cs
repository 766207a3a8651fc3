/*
 * Integer-valued item mirroring the double variant without decimal places. Limits, default,
 * discrete values and increment are each fetched lazily from their hook on first access, guarded
 * by their own flag, so each hook runs at most once per instance. Fallbacks apply when a hook
 * returns false. Limits become Int32.MinValue to Int32.MaxValue, the discrete list becomes null,
 * and the increment becomes 1 with SupportsFormatting false. Writes go through a sealed cast to
 * IAutomationItemValueInt.
 */
using System;
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverItems 
{
    public abstract class ComplexAutomationItemInt<TConfig, TData> : ComplexAutomationItem<TConfig, TData>, IAutomationItemDescriptorInt
        where TConfig : Agilent.DriverBase.DriverBaseBO.IConfiguration
        where TData : Agilent.DriverBase.DriverBaseBO.IBusinessObject
    {
        #region implementation hooks

        protected abstract bool GetLimits(out int min, out int max);
        protected abstract int GetDefault();
        protected abstract bool GetDiscreteValues(out List<int> discreteValues);
        protected abstract bool GetFormatting(out int increment);
        protected abstract IAutomationItemResult SetWriteCacheValue(IAutomationItemValueInt value, AutomationItemResultEnum rollbackSeverity);

        #endregion

        #region IAutomationItemDescriptorInt

        /// <summary>
        /// All three limit properties trigger the same one-time initialisation.
        /// </summary>
        public int MaxValue { get { InitLimits(); return m_max; } }
        public int MinValue { get { InitLimits(); return m_min; } }
        public bool HasLimits { get { InitLimits(); return m_hasLimits; } }

        #endregion IAutomationItemDescriptorInt

        #region Initializes

        /// <summary>
        /// On a false return from GetLimits its outputs are overwritten with the full Int32 range.
        /// For example, reading MaxValue then yields 2147483647 with HasLimits false.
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
                    m_min = Int32.MinValue;
                    m_max = Int32.MaxValue;
                }
            }
        }

        private int m_min;
        private int m_max;
        private bool m_hasLimits;
        private bool m_limitsInitialized;

        #endregion

        #region IAutomationItemDescriptor

        /// <summary>
        /// GetDefault is called once; each call returns a new value object carrying the cached
        /// default and this item's ID.
        /// </summary>
        public override IAutomationItemValue CreateDefaultValue()
        {
            InitDefault();

            return new AutomationItemValueInt(ID, m_default);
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


        private int m_default;
        private bool m_defaultInitialized;

        #endregion Initializes

        #region IAutomationItemDescriptorInt

        /// <summary>
        /// Null when the hook reports no discrete set. Otherwise this is the hook's own list
        /// instance, cached and shared with every caller.
        /// </summary>
        public List<int> PossibleValues { get { InitDiscreteValues(); return m_discreteValues; } }

        #endregion IAutomationItemDescriptorInt

        #region Initializes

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

        private List<int> m_discreteValues;
        private bool m_discreteValuesInitialized;



        #endregion
        #region IAutomationItemDescriptorInt

        public int Increment { get { InitFormatting(); return m_increment; } }
        public bool SupportsFormatting { get { InitFormatting(); return m_supportsFormatting; } }

        #endregion IAutomationItemDescriptorInt

        #region Initializes

        /// <summary>
        /// A false return replaces the hook's increment with 1, so Increment is never left unset.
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

        private int m_increment;
        private bool m_supportsFormatting;
        private bool m_formattingInitialized;

        #endregion

        #region IAutomationItem
        /// <summary>
        /// Sealed bridge to the typed overload; values that are not IAutomationItemValueInt throw
        /// InvalidCastException.
        /// </summary>
        protected sealed override IAutomationItemResult SetWriteCacheValue(IAutomationItemValue value, AutomationItemResultEnum rollbackSeverity)
        {
            return SetWriteCacheValue((IAutomationItemValueInt)value, rollbackSeverity);
        }

        #endregion
    }
} // namespace

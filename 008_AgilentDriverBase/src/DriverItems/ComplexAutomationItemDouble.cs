/*
 * Double-valued item whose descriptor data comes from abstract hooks: limits, default, discrete
 * values and formatting. Each piece is computed lazily on first access with its own flag, so each
 * hook runs at most once per instance. When a hook returns false a fallback is stored. Limits
 * become Double.MinValue to Double.MaxValue, the discrete list becomes null, and formatting
 * becomes 0 decimals with increment 1.0. Static helpers derive decimal places and an increment
 * from a numeric format string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Agilent.DriverBase.DriverItems 
{
    public abstract class ComplexAutomationItemDouble<TConfig, TData> : ComplexAutomationItem<TConfig, TData>, IAutomationItemDescriptorDouble
        where TConfig : Agilent.DriverBase.DriverBaseBO.IConfiguration
        where TData : Agilent.DriverBase.DriverBaseBO.IBusinessObject
	{
        #region implementation hooks

        protected abstract bool GetLimits(out double min, out double max);
        protected abstract double GetDefault();
        protected abstract bool GetDiscreteValues(out List<double> discreteValues);
        protected abstract bool GetFormatting(out int decimalPlaces, out double increment);
        protected abstract IAutomationItemResult SetWriteCacheValue(IAutomationItemValueDouble value, AutomationItemResultEnum rollbackSeverity);

        #endregion

        #region IAutomationItemDescriptorDouble

        /// <summary>
        /// MaxValue, MinValue and HasLimits share one lazy initialisation, so reading any one of
        /// them fixes all three.
        /// </summary>
        public double MaxValue { get { InitLimits(); return m_max; } }
        public double MinValue { get { InitLimits(); return m_min; } }
        public bool HasLimits { get { InitLimits(); return m_hasLimits; } }

        #endregion IAutomationItemDescriptorDouble

        #region Initializes

        /// <summary>
        /// GetLimits writes straight into m_min and m_max. On a false return those outputs are
        /// replaced by the full double range, so MinValue and MaxValue are always usable bounds.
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
                    m_min = Double.MinValue;
                    m_max = Double.MaxValue;
                }
            }
        }

        private double m_min;
        private double m_max;
        private bool m_hasLimits;
        private bool m_limitsInitialized;



        #endregion

        #region IAutomationItemDescriptor

        /// <summary>
        /// The default is taken from GetDefault once and wrapped in a new value object with this
        /// item's ID on each call.
        /// </summary>
        public override IAutomationItemValue CreateDefaultValue()
        {
            InitDefault();

            return new AutomationItemValueDouble (ID, m_default);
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


        private double m_default;
        private bool m_defaultInitialized;

        #endregion Initializes

        #region IAutomationItemDescriptorDouble

        /// <summary>
        /// Returns the cached list instance itself, so changes made by a caller are seen by later
        /// readers; null means no discrete set.
        /// </summary>
        public List<double> PossibleValues { get { InitDiscreteValues(); return m_discreteValues; } }
        
        #endregion IAutomationItemDescriptorDouble

        #region Initializes

        private void InitDiscreteValues()
        {
            if (!m_discreteValuesInitialized)
            {
                m_discreteValuesInitialized = true;

                // A false return forces null. A true return keeps whatever list the hook produced,
                // including null.
                if (!GetDiscreteValues (out m_discreteValues))
                {
                    m_discreteValues = null;
                }
            }
        }

        private List<double> m_discreteValues;
        private bool m_discreteValuesInitialized;



        #endregion

        #region IAutomationItemDescriptorDouble

        /// <summary>
        /// DecimalPlaces, Increment and SupportsFormatting share one lazy initialisation.
        /// </summary>
        public int   DecimalPlaces { get { InitFormatting(); return m_decimalPlaces; } }
        public double Increment { get { InitFormatting(); return m_increment; } }
        public bool SupportsFormatting { get { InitFormatting(); return m_supportsFormatting; } }

        #endregion IAutomationItemDescriptorDouble

        #region Initializes

        private void InitFormatting()
        {
            if (!m_formattingInitialized)
            {
                m_formattingInitialized = true;

                // On a false return the hook's outputs are discarded and replaced by 0 decimals
                // and increment 1.0.
                if (GetFormatting (out m_decimalPlaces, out m_increment))
                {
                    m_supportsFormatting = true;
                }
                else
                {
                    m_supportsFormatting = false;
                    m_decimalPlaces = 0;
                    m_increment = 1.0;
                }
            }
        }

        /// <summary>
        /// Formats one third with the invariant culture, so the decimal separator is always '.',
        /// and counts the characters after the last '.'. For example, "F2" gives "0.33", length 4
        /// and dot index 1, so 4 - 1 - 1 = 2. "F0" gives "0" with no dot, so 0.
        /// </summary>
        protected static int DecimalPlacesFromFormatString(string formatString)
        {
            // format a value with endless decimals and count the digits after the decimal point
            string valueFormatted = (1.0/3e0).ToString (formatString, CultureInfo.InvariantCulture);
            
            int dotIndex = valueFormatted.LastIndexOf ('.');

            if (dotIndex >= 0)
            {
                return valueFormatted.Length - 1 - dotIndex;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Divides 1 by ten once per decimal place. For example, "F2" yields 2 places and an
        /// increment of about 0.01, and "F0" yields 1.
        /// </summary>
        protected static double IncrementFromFormatString(string formatString)
        {
            int decimalPlaces = ComplexAutomationItemDouble<TConfig, TData>.DecimalPlacesFromFormatString(formatString);
            double increment = 1;
            for (int i = 0; i < decimalPlaces; i++) increment /= 10.0;
            return  increment;
        }

        private int m_decimalPlaces;
        private double m_increment;
        private bool m_supportsFormatting;
        private bool m_formattingInitialized;

        #endregion

        #region IAutomationItem

        /// <summary>
        /// Sealed bridge from the untyped hook to the typed one; values that are not
        /// IAutomationItemValueDouble throw InvalidCastException.
        /// </summary>
        protected sealed override IAutomationItemResult SetWriteCacheValue(IAutomationItemValue value, AutomationItemResultEnum rollbackSeverity)
        {
            return SetWriteCacheValue((IAutomationItemValueDouble)value, rollbackSeverity);
        }

        #endregion
	}
} // namespace

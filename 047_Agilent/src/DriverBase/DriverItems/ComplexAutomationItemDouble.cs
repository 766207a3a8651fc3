using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// an AutomationItem of type Double
    /// </summary>
    public abstract class ComplexAutomationItemDouble<TConfig, TData> : ComplexAutomationItem<TConfig, TData>, IAutomationItemDouble
        where TConfig: IConfiguration
        where TData: IBusinessObject
    {
        #region MinMax

        /// <summary>
        /// indicates if the driver item configuration contains min/max values 
        /// </summary>
        protected abstract bool GetLimits(out double min, out double max);

        /// <summary>
        /// returns the maximum value that the driver item can take
        /// (if any)
        /// </summary>
        public double MaxValue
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
        public double MinValue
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


        private double m_min;
        private double m_max;
        private bool m_hasLimits;
        private bool m_limitsInitialized;

        /// <summary>
        /// Evaluated once. Without limits, the full double range is reported so range checks still
        /// compare against real bounds.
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
                    m_min = double.MinValue;
                    m_max = double.MaxValue;
                }
            }
        }

        #endregion

        #region default

        protected abstract double GetDefault();

        public override IAutomationItemValue CreateDefaultValue()
        {
            InitDefault();
            return new ExtCDoubleValue(ID, m_default);
        }

        private double m_default;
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
        protected abstract bool GetDiscreteValues(out List<double> discreteValues);

        /// <summary>
        /// returns the list of possible values that the driver item can provide
        /// (if any)
        /// </summary>
        public List<double> PossibleValues
        {
            get
            {
                InitDiscreteValues();
                return m_discreteValues;
            }
        }

        private List<double> m_discreteValues;
        private bool m_discreteValuesInitialized;

        /// <summary>
        /// A false return from GetDiscreteValues forces null, so callers must treat null as "no
        /// list" and cannot get a partial list.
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
        protected abstract bool GetFormatting(out int decimalPlaces, out double increment);

        public int DecimalPlaces
        {
            get
            {
                InitFormatting();
                return m_decimalPlaces;
            }
        }

        public double Increment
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

        private int m_decimalPlaces;
        private double m_increment;
        private bool m_supportsFormatting;
        private bool m_formattingInitialized;

        /// <summary>
        /// Without formatting, the defaults are 0 decimals and step 1.0.
        /// </summary>
        private void InitFormatting()
        {
            if (!m_formattingInitialized)
            {
                m_formattingInitialized = true;
                if (GetFormatting(out m_decimalPlaces, out m_increment))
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
        /// helper function for derived classes
        /// compute the displayed number of decimal places from a format string
        /// </summary>
        protected static int DecimalPlacesFromFormatString(string formatString)
        {
            double maxDoubleValue = 1/3.0; //numbers with non-terminating periodic representation yield the most complex formatting (eg "0.3333333333333333")
            string s = maxDoubleValue.ToString(formatString, System.Globalization.CultureInfo.InvariantCulture);
            int indexOfDot = s.LastIndexOf('.');
            if (indexOfDot >= 0)
            {
                return (s.Length - 1) - indexOfDot;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// helper function for derived classes
        /// compute the increment matching the displayed number of decimal places of a format string
        /// </summary>
        protected static double IncrementFromFormatString(string formatString)
        {
            int decimalPlaces = DecimalPlacesFromFormatString(formatString);
            double increment = 1.0;
            for (int i = 0; i < decimalPlaces; i++)
            {
                increment /= 10.0;
            }
            return increment;
        }

        #endregion

        protected abstract Result32 SetWriteCacheValue(IExtCDoubleValue value, eResultEnum rollbackSeverity);
        /// <summary>
        /// Sealed so that derived items only handle typed values. A value of any other type throws
        /// InvalidCastException.
        /// </summary>
        protected sealed override Result32 SetWriteCacheValue(IAutomationItemValue value, eResultEnum rollbackSeverity)
        {
            return SetWriteCacheValue((IExtCDoubleValue)value, rollbackSeverity);
        }

    }
}

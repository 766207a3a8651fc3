/*
 * Plain data classes describing the sample extensions that CESampleExtensionBO offers. The base
 * class holds an ID matched against incoming values, a display Name used in limit messages, and an
 * Optional flag. The Int and Double subclasses add inclusive minimum and maximum limits and an
 * increment, and the Double one also a number of decimal places. The constructors store their
 * arguments as given, and the parameterless constructors leave strings null and numbers zero.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public class SampleExtensionDescriptor
    {
        private string m_ID;
        /// <summary>
        /// Compared with SampleExtensionValue.ID by plain string equality, so case matters.
        /// </summary>
        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        private string m_Name;
        /// <summary>
        /// Inserted into the limit error message, so it should be a display string;
        /// CESampleExtensionBO passes a resource string.
        /// </summary>
        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }
        
        private bool m_Optional;
        /// <summary>
        /// Stored only; the validation in CESampleExtensionBO does not read it.
        /// </summary>
        public bool Optional
        {
            get
            {
                return this.m_Optional;
            }
            set
            {
                this.m_Optional = value;
            }
        }

        public SampleExtensionDescriptor()
        {
        }

        public SampleExtensionDescriptor(string id, string name, bool optional)
        {
            this.ID = id;
            this.Name = name;
            this.Optional = optional;
        }
    }

    /// <summary>
    /// Limits for whole-number extensions such as the user vial numbers.
    /// </summary>
    public class SampleExtensionDescriptorInt : SampleExtensionDescriptor
    {
        private int m_Max;
        /// <summary>
        /// Inclusive upper bound; a value equal to it passes ValidateIntExtensionLimit.
        /// </summary>
        public int MaxValue
        {
            get
            {
                return this.m_Max;
            }
            set
            {
                this.m_Max = value;
            }
        }

        private int m_Min;
        public int MinValue
        {
            get
            {
                return this.m_Min;
            }
            set
            {
                this.m_Min = value;
            }
        }

        /// <summary>
        /// Stored only; the range check ignores it, so an in-range value off the step still passes.
        /// </summary>
        private int m_Increment;
        public int Increment
        {
            get
            {
                return this.m_Increment;
            }
            set
            {
                this.m_Increment = value;
            }
        }

        public SampleExtensionDescriptorInt()
        {
        }

        /// <summary>
        /// Parameters run min then max, the reverse of the property order above.
        /// </summary>
        public SampleExtensionDescriptorInt(string id, string name, bool optional, int minValue, int maxValue, int increment)
            : base(id, name, optional)
        {
            this.MinValue = minValue;
            this.MaxValue = maxValue;
            this.Increment = increment;
        }
    }

    /// <summary>
    /// Limits for fractional extensions such as stop time and voltage.
    /// </summary>
    public class SampleExtensionDescriptorDouble : SampleExtensionDescriptor
    {
        private double m_Max;
        public double MaxValue
        {
            get
            {
                return this.m_Max;
            }
            set
            {
                this.m_Max = value;
            }
        }

        private double m_Min;
        public double MinValue
        {
            get
            {
                return this.m_Min;
            }
            set
            {
                this.m_Min = value;
            }
        }

        /// <summary>
        /// Stored for display; the validation does not round to it.
        /// </summary>
        private int m_DecimalPlaces;
        public int DecimalPlaces
        {
            get
            {
                return this.m_DecimalPlaces;
            }
            set
            {
                this.m_DecimalPlaces = value;
            }
        }

        private double m_Increment;
        public double Increment
        {
            get
            {
                return this.m_Increment;
            }
            set
            {
                this.m_Increment = value;
            }
        }

        public SampleExtensionDescriptorDouble()
        {
        }

        /// <summary>
        /// Argument order is min, max, increment, decimal places; Stoptime, for example, passes
        /// 0.01, 99999.0, 0.01, 1.
        /// </summary>
        public SampleExtensionDescriptorDouble(string id, string name, bool optional, double minValue, double maxValue, double increment, int decimalPlaces)
            : base(id, name, optional)
        {
            this.MinValue = minValue;
            this.MaxValue = maxValue;
            this.Increment = increment;
            this.DecimalPlaces = decimalPlaces;
        }
    }
}

/*
 * Holds the values a sample supplies for its extensions: an ID that CESampleExtensionBO.Validate
 * switches on, plus an int or double Value in the subclasses. Validate checks the runtime
 * subclass, so each value's class must match its extension. Stoptime and Voltage must be Double
 * and User1 to User10 must be Int; otherwise the entry is reported as an invalid type.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public class SampleExtensionValue
    {
        private string m_ID;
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

        public SampleExtensionValue()
        {
        }

        public SampleExtensionValue(string id)
        {
            this.ID = id;
        }
    }

    /// <summary>
    /// Used for user vial numbers; Validate also keys its vial mapping on this ID.
    /// </summary>
    public class SampleExtensionValueInt : SampleExtensionValue
    {
        private int m_Value;
        public int Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public SampleExtensionValueInt()
        {
        }

        public SampleExtensionValueInt(string id, int value)
            : base(id)
        {
            this.Value = value;
        }
    }

    /// <summary>
    /// A Voltage or Stoptime value of this class is range checked; any other class for those IDs is
    /// reported as eInvalidType.
    /// </summary>
    public class SampleExtensionValueDouble : SampleExtensionValue
    {
        private double m_Value;
        public double Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        public SampleExtensionValueDouble()
        {
        }

        public SampleExtensionValueDouble(string id, double value)
            : base(id)
        {
            this.Value = value;
        }
    }
}

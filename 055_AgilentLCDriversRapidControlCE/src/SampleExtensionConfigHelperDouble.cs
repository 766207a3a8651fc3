/*
 * Carries the numeric limits and display formatting of a double-valued sample extension setting
 * and exposes them through the key-identification interfaces. The descriptor constructor copies
 * the four values once. The explicit interface members read the public properties, so the
 * interfaces report any value set afterwards.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.RapidControl.KeyValueIdentificationInterfaces;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public class SampleExtensionConfigHelperDouble : SampleExtensionConfigHelper, IRCKeyIdentificationDouble, IRCKeyIdentificationLimitDouble, IRCKeyIdentificationFormattingDouble
    {
        #region Member Variables
        private double m_MaxValue;
        private double m_MinValue;
        private int m_DecimalPlaces;
        private double m_Increment;
        #endregion Member Variables

        #region Constructors
        /// <summary>
        /// The base is built without a descriptor, and all four values stay zero until the
        /// properties are set.
        /// </summary>
        public SampleExtensionConfigHelperDouble()
        {
        }

        /// <summary>
        /// The descriptor goes to the base first, then its four values are copied. Later changes to
        /// the descriptor are not seen here.
        /// </summary>
        public SampleExtensionConfigHelperDouble(SampleExtensionDescriptorDouble desc)
            : base(desc)
        {
            this.MaxValue = desc.MaxValue;
            this.MinValue = desc.MinValue;
            this.Increment = desc.Increment;
            this.DecimalPlaces = desc.DecimalPlaces;
        }
       #endregion Constructors
  
        #region Public Properties
        public double MaxValue
        {
            get
            {
                return m_MaxValue;
            }
            set
            {
                m_MaxValue = value;
            }
        }

        public double MinValue
        {
            get
            {
                return m_MinValue;
            }
            set
            {
                m_MinValue = value;
            }
        }

        public int DecimalPlaces
        {
            get
            {
                return m_DecimalPlaces;
            }
            set
            {
                m_DecimalPlaces = value;
            }
        }

        public double Increment
        {
            get
            {
                return m_Increment;
            }
            set
            {
                m_Increment = value;
            }
        }
        #endregion Public Properties

        #region IRCKeyIdentificationDouble Members

        /// <summary>
        /// Through the interfaces these values are read-only. Callers holding only an interface
        /// reference cannot change the limits, while the class keeps public setters.
        /// </summary>
        double IRCKeyIdentificationLimitDouble.MaxValue
        {
            get { return MaxValue; }
        }

        double IRCKeyIdentificationLimitDouble.MinValue
        {
            get { return MinValue; }
        }

        /// <summary>
        /// The formatting pair forwards to the public properties in the same way as the limits
        /// above.
        /// </summary>
        int IRCKeyIdentificationFormattingDouble.DecimalPlaces
        {
            get { return DecimalPlaces; }
        }

        double IRCKeyIdentificationFormattingDouble.Increment
        {
            get { return Increment; }
        }

        #endregion
    }
}

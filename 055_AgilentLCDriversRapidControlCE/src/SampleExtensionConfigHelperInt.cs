/*
 * Extends the common sample-extension identification with integer limits and a step size taken
 * from a SampleExtensionDescriptorInt, so the host can bound and step integer sample-extension
 * values.
 */
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.RapidControl.KeyValueIdentificationInterfaces;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public class SampleExtensionConfigHelperInt : SampleExtensionConfigHelper, 
                                                        IRCKeyIdentificationInt,
                                                        IRCKeyIdentificationLimitInt,
                                                        IRCKeyIdentificationFormattingInt
    {
        private int m_MaxValue;
        private int m_MinValue;
        private int m_Increment;

        public SampleExtensionConfigHelperInt(){}

        /// <summary>
        /// The base constructor copies ID, Name and Optional first. The integer limits and the
        /// increment are then copied as given.
        /// </summary>
        public SampleExtensionConfigHelperInt(SampleExtensionDescriptorInt desc) : base(desc)
        {
            this.MaxValue = desc.MaxValue;
            this.MinValue = desc.MinValue;
            this.Increment = desc.Increment;
        }

        public int MaxValue
        {
            get { return m_MaxValue; }
            set { m_MaxValue = value; }
        }

        public int MinValue
        {
            get { return m_MinValue; }
            set { m_MinValue = value; }
        }

        public int Increment
        {
            get { return m_Increment; }
            set { m_Increment = value; }
        }

        #region IRCKeyIdentificationLimitInt member
        /// <summary>
        /// The explicit interface members give the host read-only views of the settable properties.
        /// The parameterless constructor leaves all three values at 0 until they are set.
        /// </summary>
        int IRCKeyIdentificationLimitInt.MaxValue
        {
            get { return this.MaxValue; }
        }

        int IRCKeyIdentificationLimitInt.MinValue
        {
            get { return this.MinValue; }
        }
        #endregion

        #region IRCKeyIdentificationFormattingInt member
        int IRCKeyIdentificationFormattingInt.Increment
        {
            get { return this.Increment; }
        }
        #endregion
    }
}

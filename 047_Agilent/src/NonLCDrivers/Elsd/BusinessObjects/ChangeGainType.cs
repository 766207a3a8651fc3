/*
 * Holds one timetable entry that changes the ELSD gain: a numeric Gain, plus unit, format-string
 * and input-mask text for it. Each setter stores the new value and raises OnPropertyChanged only
 * when it differs from the old one. OnCopyFrom copies all four properties from another entry of
 * this type. The serializer path moves only Gain to and from a Serializer.ChangeGainType, which
 * CreateSerializerObject creates. GetParameter renders Gain through a resource format string.
 */
using Serializer = Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    /// <summary>
    /// represents an TT_ChangeGain command.
    /// </summary>
    public sealed class ChangeGainType :
        DriverBase.DriverBaseBO.TimeTableEntryBaseType,
        ITTChangeGain
    {
        // private fields
        double m_gain;
        /// <summary>
        /// Display metadata for Gain. None of these three strings is read or written by the
        /// serializer methods below, so they are carried over only through OnCopyFrom.
        /// </summary>
        string m_gainUnit, m_gainFormatString, m_gainInputMask;

        public ChangeGainType(ElsdMethod root, DriverBase.DriverBaseBO.MethodPart.DataType type)
            : base(root, type) { }

        /// <summary>
        /// Builds an entry linked to lower-limit, upper-limit, full-default and data-default
        /// entries of the same type; all four go to the base class unchanged.
        /// </summary>
        public ChangeGainType(ElsdMethod root,
            ChangeGainType lower, ChangeGainType upper,
            ChangeGainType fullDefault, ChangeGainType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        /// <summary>
        /// Gain
        /// </summary>
        public double Gain
        {
            get
            {
                return m_gain;
            }
            set
            {
                // Skipping equal values stops repeated assignments, such as those in OnCopyFrom,
                // from raising a change notification for a value that did not change.
                if (m_gain != value)
                {
                    m_gain = value;
                    OnPropertyChanged("Gain");
                }
            }
        }
        /// <summary>
        /// Gain Unit
        /// </summary>
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string Gain_Unit
        {
            get
            {
                return m_gainUnit;
            }
            set
            {
                if (m_gainUnit != value)
                {
                    m_gainUnit = value;
                    OnPropertyChanged("Gain_Unit");
                }
            }
        }
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string Gain_FormatString
        {
            get
            {
                return m_gainFormatString;
            }
            set
            {
                if (m_gainFormatString != value)
                {
                    m_gainFormatString = value;
                    OnPropertyChanged("Gain_FormatString");
                }
            }
        }
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string Gain_InputMask
        {
            get
            {
                return m_gainInputMask;
            }
            set
            {
                if (m_gainInputMask != value)
                {
                    m_gainInputMask = value;
                    OnPropertyChanged("Gain_InputMask");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.NonLCDrivers.Elsd.Serializer.ChangeGainType();
        }

        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            // The base state is copied first. The cast then throws InvalidCastException if src is
            // an entry of any other type.
            base.OnCopyFrom(src);

            ChangeGainType st = (ChangeGainType)src;
            Gain = st.Gain;
            Gain_Unit = st.Gain_Unit;
            Gain_FormatString = st.Gain_FormatString;
            Gain_InputMask = st.Gain_InputMask;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.NonLCDrivers.Elsd.Serializer.ChangeGainType st = 
                (Agilent.NonLCDrivers.Elsd.Serializer.ChangeGainType)serObj;

            // Only Gain is read back; Gain_Unit, Gain_FormatString and Gain_InputMask keep
            // whatever values they already had.
            Gain = DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(st.Gain);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.NonLCDrivers.Elsd.Serializer.ChangeGainType st = 
                (Agilent.NonLCDrivers.Elsd.Serializer.ChangeGainType)serObj;

            // Gain is written as it is, while reading it back goes through FromSerDouble.
            st.Gain = Gain;
        }

        protected override string GetParameter()
        {
            // string.Format with no format provider uses the current culture, so the decimal
            // separator in this text follows the user's locale.
            return string.Format(Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources.ElsdMethodResources.TT_ChangeGain_Parameter, Gain);
        }
    }
}

/*
 * Holds one timetable entry that changes the gain: a double value plus unit, format and input-mask
 * strings. Each property raises a change notification only when its new value differs from the
 * stored one. Copies between business objects carry all four values, but the serializer object
 * supplies and receives only the gain, so the three strings are not carried through it.
 * GetParameter turns the gain into display text through a resource format string. Every override
 * calls its base version first, so the shared entry state is handled before the gain-specific
 * fields.
 */
using System;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public sealed class ChangeGainType : TimeTableEntryBaseType, ITTChangeGain
    {
        //-----------------------------------------------------------------------
        private double m_gain;
        private string m_gainUnit;
        private string m_gainFormatString;
        private string m_gainInputMask;

        //-----------------------------------------------------------------------
        public ChangeGainType(ElsdMethod root, MethodPart.DataType type) :
            base(root, type)
        {
        }

        //-----------------------------------------------------------------------
        public ChangeGainType(ElsdMethod root, ChangeGainType lower,
            ChangeGainType upper, ChangeGainType fullDefault, ChangeGainType defaultData) : base(root, lower,
            upper, fullDefault, defaultData)
        {
        }

        //-----------------------------------------------------------------------
        public double Gain
        {
            get { return m_gain; }
            set
            {
                // The guard stops a repeated assignment of the same value from raising a
                // notification. Because NaN != NaN is true, assigning NaN notifies on every set.
                if (m_gain != value)
                {
                    m_gain = value;
                    OnPropertyChanged("Gain");
                }
            }
        }
        //-----------------------------------------------------------------------
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Gain_Unit
        {
            get { return m_gainUnit; }
            set { if (m_gainUnit != value) { m_gainUnit = value; OnPropertyChanged("Gain_Unit"); } }
        }
        //-----------------------------------------------------------------------
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Gain_FormatString
        {
            get { return m_gainFormatString; }
            set { if (m_gainFormatString != value) { m_gainFormatString = value; OnPropertyChanged("Gain_FormatString"); } }
        }
        //-----------------------------------------------------------------------
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Gain_InputMask
        {
            get { return m_gainInputMask; }
            set { if (m_gainInputMask != value) { m_gainInputMask = value; OnPropertyChanged("Gain_InputMask"); } }
        }
        //-----------------------------------------------------------------------
        protected override Object CreateSerializerObject()
        {
            // The Serializer. qualifier is required because an unqualified ChangeGainType inside
            // this class names the class itself, not the serializer type.
            return new Serializer.ChangeGainType();
        }
        //-----------------------------------------------------------------------
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is another entry type, and by then the
            // base copy has already run.
            ChangeGainType data = (ChangeGainType)src;
            Gain = data.Gain;
            Gain_Unit = data.Gain_Unit;
            Gain_FormatString = data.Gain_FormatString;
            Gain_InputMask = data.Gain_InputMask;
        }
        //-----------------------------------------------------------------------
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ChangeGainType data = (Serializer.ChangeGainType)serObj;
            // Reading passes the value through FromSerDouble, while OnCopyToSerializer assigns
            // Gain directly, so the two directions differ in code.
            Gain = FromSerDouble(data.Gain);
        }
        //-----------------------------------------------------------------------
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ChangeGainType data = (Serializer.ChangeGainType)serObj;
            data.Gain = Gain;
        }
        //-----------------------------------------------------------------------
        protected override string GetParameter()
        {
            // Gain is the only format argument. The unit string is not passed, unlike in the
            // temperature entry.
            return String.Format(ElsdMethodResources.TT_ChangeGain_Parameter, Gain);
        }
    }
}

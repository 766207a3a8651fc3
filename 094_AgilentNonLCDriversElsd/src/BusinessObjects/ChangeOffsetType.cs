/*
 * Holds one timetable entry that changes the offset: a double value with unit, format and
 * input-mask strings. Each setter raises a property-change notification only when the value
 * actually differs. Copying from another business object carries all four values. Moving to or
 * from the serializer object carries only the offset, so the strings keep whatever they held
 * before a serializer load. GetParameter formats the offset through a resource string, and every
 * override lets the base class act first.
 */
using System;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public sealed class ChangeOffsetType : TimeTableEntryBaseType, ITTChangeOffset
    {
        //-----------------------------------------------------------------------
        private double m_offset;
        private string m_offsetUnit;
        private string m_offsetFormatString;
        private string m_offsetInputMask;

        //-----------------------------------------------------------------------
        public ChangeOffsetType(ElsdMethod root, MethodPart.DataType type) :
            base(root, type)
        {
        }

        //-----------------------------------------------------------------------
        public ChangeOffsetType(ElsdMethod root,
            ChangeOffsetType lower,
            ChangeOffsetType upper,
            ChangeOffsetType fullDefault,
            ChangeOffsetType defaultData) : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        //-----------------------------------------------------------------------
        public double Offset
        {
            get { return m_offset; }
            set
            {
                // Repeated assignment of an equal value raises no notification. Because NaN != NaN
                // is true, assigning NaN notifies on every set.
                if (m_offset != value)
                {
                    m_offset = value;
                    OnPropertyChanged("Offset");
                }
            }
        }
        //-----------------------------------------------------------------------
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Offset_Unit
        {
            get { return m_offsetUnit; }
            set { if (m_offsetUnit != value) { m_offsetUnit = value; OnPropertyChanged("Offset_Unit"); } }
        }
        //-----------------------------------------------------------------------
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Offset_FormatString
        {
            get { return m_offsetFormatString; }
            set { if (m_offsetFormatString != value) { m_offsetFormatString = value; OnPropertyChanged("Offset_FormatString"); } }
        }
        //-----------------------------------------------------------------------
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Offset_InputMask
        {
            get { return m_offsetInputMask; }
            set { if (m_offsetInputMask != value) { m_offsetInputMask = value; OnPropertyChanged("Offset_InputMask"); } }
        }
        //-----------------------------------------------------------------------
        protected override Object CreateSerializerObject()
        {
            // The Serializer. qualifier is needed because the bare name ChangeOffsetType inside
            // this class means the class itself.
            return new Serializer.ChangeOffsetType();
        }
        //-----------------------------------------------------------------------
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException when src is a different entry type, and by that
            // point the base copy has already run.
            ChangeOffsetType data = (ChangeOffsetType)src;
            Offset = data.Offset;
            Offset_Unit = data.Offset_Unit;
            Offset_FormatString = data.Offset_FormatString;
            Offset_InputMask = data.Offset_InputMask;
        }
        //-----------------------------------------------------------------------
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ChangeOffsetType data = (Serializer.ChangeOffsetType)serObj;
            // The incoming value goes through FromSerDouble, while the write path in
            // OnCopyToSerializer assigns Offset unchanged.
            Offset = FromSerDouble(data.Offset);

        }
        //-----------------------------------------------------------------------
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ChangeOffsetType data = (Serializer.ChangeOffsetType)serObj;
            // Only Offset is written. Offset_Unit, Offset_FormatString and Offset_InputMask stay
            // on the business object.
            data.Offset = Offset;
        }

        //-----------------------------------------------------------------------
        protected override string GetParameter()
        {
            // Only Offset is passed to the resource format string, so Offset_Unit does not appear
            // in the parameter text.
            return String.Format(
                ElsdMethodResources.TT_ChangeOffset_Parameter,
                Offset);
        }
    }
}

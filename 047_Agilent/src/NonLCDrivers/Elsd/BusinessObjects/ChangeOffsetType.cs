/*
 * Holds one timetable entry that changes the ELSD signal offset: a numeric Offset, plus unit,
 * format-string and input-mask text for it. Each setter stores the new value and raises
 * OnPropertyChanged only when it differs from the old one. OnCopyFrom copies all four properties
 * from another entry of this type. The serializer path moves only Offset to and from a
 * Serializer.ChangeOffsetType, which CreateSerializerObject creates. GetParameter renders Offset
 * through a resource format string.
 */
using Serializer = Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    /// <summary>
    /// represents an TT_ChangeOffset command.
    /// </summary>
    public sealed class ChangeOffsetType :
        DriverBase.DriverBaseBO.TimeTableEntryBaseType,
        ITTChangeOffset
    {
        // private fields
        double m_offset;
        /// <summary>
        /// Display metadata for Offset. None of these three strings is read or written by the
        /// serializer methods below, so they are carried over only through OnCopyFrom.
        /// </summary>
        string m_offsetUnit, m_offsetFormatString, m_offsetInputMask;

        public ChangeOffsetType(ElsdMethod root, DriverBase.DriverBaseBO.MethodPart.DataType type)
            : base(root, type) { }

        /// <summary>
        /// Builds an entry linked to lower-limit, upper-limit, full-default and data-default
        /// entries of the same type; all four go to the base class unchanged.
        /// </summary>
        public ChangeOffsetType(ElsdMethod root,
            ChangeOffsetType lower, ChangeOffsetType upper,
            ChangeOffsetType fullDefault, ChangeOffsetType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

        /// <summary>
        /// Offset
        /// </summary>
        public double Offset
        {
            get
            {
                return m_offset;
            }
            set
            {
                // Skipping equal values stops repeated assignments, such as those in OnCopyFrom,
                // from raising a change notification for a value that did not change.
                if (m_offset != value)
                {
                    m_offset = value;
                    OnPropertyChanged("Offset");
                }
            }
        }
        /// <summary>
        /// Offset Unit
        /// </summary>
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string Offset_Unit
        {
            get
            {
                return m_offsetUnit;
            }
            set
            {
                if (m_offsetUnit != value)
                {
                    m_offsetUnit = value;
                    OnPropertyChanged("Offset_Unit");
                }
            }
        }
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string Offset_FormatString
        {
            get
            {
                return m_offsetFormatString;
            }
            set
            {
                if (m_offsetFormatString != value)
                {
                    m_offsetFormatString = value;
                    OnPropertyChanged("Offset_FormatString");
                }
            }
        }
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string Offset_InputMask
        {
            get
            {
                return m_offsetInputMask;
            }
            set
            {
                if (m_offsetInputMask != value)
                {
                    m_offsetInputMask = value;
                    OnPropertyChanged("Offset_InputMask");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.NonLCDrivers.Elsd.Serializer.ChangeOffsetType();
        }

        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            // The base state is copied first. The cast then throws InvalidCastException if src is
            // an entry of any other type.
            base.OnCopyFrom(src);

            ChangeOffsetType st = (ChangeOffsetType)src;
            Offset = st.Offset;
            Offset_Unit = st.Offset_Unit;
            Offset_FormatString = st.Offset_FormatString;
            Offset_InputMask = st.Offset_InputMask;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.NonLCDrivers.Elsd.Serializer.ChangeOffsetType st = 
                (Agilent.NonLCDrivers.Elsd.Serializer.ChangeOffsetType)serObj;

            // Only Offset is read back; Offset_Unit, Offset_FormatString and Offset_InputMask keep
            // whatever values they already had.
            Offset = DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(st.Offset);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.NonLCDrivers.Elsd.Serializer.ChangeOffsetType st = 
                (Agilent.NonLCDrivers.Elsd.Serializer.ChangeOffsetType)serObj;

            // Offset is written as it is, while reading it back goes through FromSerDouble.
            st.Offset = Offset;
        }

        protected override string GetParameter()
        {
            // string.Format with no format provider uses the current culture, so the decimal
            // separator in this text follows the user's locale.
            return string.Format(Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources.ElsdMethodResources.TT_ChangeOffset_Parameter, Offset);
        }
    }
}

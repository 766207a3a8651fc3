/*
 * Holds one timetable entry that changes the PMT gain, as an integer plus three display strings
 * for its unit, format string and input mask. Only the integer gain moves to and from
 * Serializer.ChangePMTGain. The three strings are carried only by OnCopyFrom, so they survive a
 * copy between business objects but not a trip through the serializer. GetParameter combines the
 * gain with its unit through a resource format string. Each copy method runs its base step first
 * and then casts its argument to the concrete type.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;
using Agilent.LCDrivers.Fld.Serializer;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    public sealed class ChangePMTGain : TimeTableEntryBaseType, ITTChangePMTGain
    {
        int m_pmtGain;
        string m_pmtGainUnit;
        string m_pmtGainFormatString;
        string m_pmtGainInputMask;

        public ChangePMTGain(FldMethod root, MethodPart.DataType type) : base(root, type) { }
        public ChangePMTGain(FldMethod root, ChangePMTGain lower, ChangePMTGain upper, ChangePMTGain fullDefault, ChangePMTGain defaultData) : base(root, lower, upper, fullDefault, defaultData) { }

        public int PMTGain
        {
            get { return m_pmtGain; }
            set
            {
                // The change notice is raised only when the gain actually differs from the stored
                // value.
                if (m_pmtGain != value)
                {
                    m_pmtGain = value;
                    OnPropertyChanged("PMTGain");
                }
            }
        }

        /// <summary>
        /// This pair of attributes marks the unit text to skip limit checks and stay out of
        /// reports, and the format string and input mask below carry the same pair.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PMTGain_Unit
        {
            get { return m_pmtGainUnit; }
            set
            {
                if (m_pmtGainUnit != value)
                {
                    m_pmtGainUnit = value;
                    OnPropertyChanged("PMTGain_Unit");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PMTGain_FormatString
        {
            get { return m_pmtGainFormatString; }
            set
            {
                if (m_pmtGainFormatString != value)
                {
                    m_pmtGainFormatString = value;
                    OnPropertyChanged("PMTGain_FormatString");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PMTGain_InputMask
        {
            get { return m_pmtGainInputMask; }
            set
            {
                if (m_pmtGainInputMask != value)
                {
                    m_pmtGainInputMask = value;
                    OnPropertyChanged("PMTGain_InputMask");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            // This is the type that both serializer copy methods cast to, so the two must match.
            return new Serializer.ChangePMTGain();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ChangePMTGain ch = (ChangePMTGain)src;

            // All four values are copied here, whereas the serializer paths carry only PMTGain.
            PMTGain = ch.PMTGain;
            PMTGain_Unit = ch.PMTGain_Unit;
            PMTGain_FormatString = ch.PMTGain_FormatString;
            PMTGain_InputMask = ch.PMTGain_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ChangePMTGain ch = (Serializer.ChangePMTGain)serObj;

            // Only the gain is read back from the serializer object, so the unit, format string
            // and input mask keep whatever values they held before.
            PMTGain = BusinessObject.FromSerInt(ch.PMTGain);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ChangePMTGain ch = (Serializer.ChangePMTGain)serObj;

            // The int is assigned directly, with no conversion helper like the one on the read
            // path.
            ch.PMTGain = PMTGain;
        }

        protected override string GetParameter()
        {
            // The gain fills format argument 0 and the unit fills argument 1; string.Format prints
            // a null unit as empty text.
            return string.Format(FldMethodResources.TT_ChangePMTGain_Parameter, PMTGain, PMTGain_Unit);
        }
    }
}

/*
 * Holds one time-table entry that sets a PMT gain as an integer, along with three text companions
 * for its unit, format string and input mask. Copying between business objects moves all four
 * values. The serializer hooks move only the integer gain, so the companions are neither written
 * to nor read from the serializer object here. GetParameter combines the gain and its unit into
 * the entry's display text.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    public sealed class ChangePMTGain : TimeTableEntryBaseType, ITTChangePMTGain
    {
        /// <summary>
        /// The gain is the only field of this class that passes through the serializer hooks.
        /// </summary>
        private int m_pmtGain;
        private string m_pmtGainUnit;
        private string m_pmtGainFormatString;
        private string m_pmtGainInputMask;

        public ChangePMTGain(FldMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        public ChangePMTGain(FldMethod root, ChangePMTGain lower, ChangePMTGain upper, ChangePMTGain fullDefault, ChangePMTGain defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        public int PMTGain
        {
            get
            {
                return m_pmtGain;
            }

            set
            {
                // Equal values return early, so only a real change raises PropertyChanged.
                if (m_pmtGain != value)
                {
                    m_pmtGain = value;
                    OnPropertyChanged("PMTGain");
                }
            }
        }

        /// <summary>
        /// Carries NoLimitCheck(true) and IncludeIntoReport(false), as do the format-string and
        /// input-mask companions; the gain itself has neither attribute.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string PMTGain_Unit
        {
            get
            {
                return m_pmtGainUnit;
            }
            set
            {
                // String != compares content, so null and an empty string count as different, and
                // switching between them raises a notification.
                if (m_pmtGainUnit != value)
                {
                    m_pmtGainUnit = value;
                    OnPropertyChanged("PMTGain_Unit");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string PMTGain_FormatString
        {
            get
            {
                return m_pmtGainFormatString;
            }
            set
            {
                if (m_pmtGainFormatString != value)
                {
                    m_pmtGainFormatString = value;
                    OnPropertyChanged("PMTGain_FormatString");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string PMTGain_InputMask
        {
            get
            {
                return m_pmtGainInputMask;
            }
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
            return new Agilent.LCDrivers.Fld.Serializer.ChangePMTGain();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The base copy runs first; a source of another type then makes this cast throw
            // InvalidCastException.
            ChangePMTGain data = (ChangePMTGain)src;
            // Each assignment goes through its setter, so copying from an identical entry raises
            // no notifications.
            this.PMTGain = data.PMTGain;
            this.PMTGain_Unit = data.PMTGain_Unit;
            this.PMTGain_FormatString = data.PMTGain_FormatString;
            this.PMTGain_InputMask = data.PMTGain_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Fld.Serializer.ChangePMTGain ser = (Agilent.LCDrivers.Fld.Serializer.ChangePMTGain)serObj;
            // After this load, unit, format string and input mask keep whatever values they
            // already held.
            this.PMTGain = FromSerInt(ser.PMTGain);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Fld.Serializer.ChangePMTGain ser = (Agilent.LCDrivers.Fld.Serializer.ChangePMTGain)serObj;
            // The int is written as is, while the load path passes it through FromSerInt.
            ser.PMTGain = this.PMTGain;
        }

        protected override string GetParameter()
        {
            // PMTGain fills placeholder {0} and PMTGain_Unit fills {1}; a null unit is formatted
            // by String.Format as empty text.
            return String.Format(Resources.FldMethodResources.TT_ChangePMTGain_Parameter, PMTGain, PMTGain_Unit);
        }
    }
}

/*
 * Timetable entry that sets the cluster flow at a given time and carries the unit, format string
 * and input mask used to show that flow. Flow is the only value of its own that is written to or
 * read from the serializer ChangeFlowType. The three strings travel only through OnCopyFrom and
 * are not restored from the serializer here. GetParameter builds the entry's display text from
 * Flow and these strings. The two internal methods move time and flow to and from a single pump's
 * timetable entry.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;

using PUMPBUSINESS = Agilent.LCDrivers.Pump.BusinessObjects;
using SERIALIZER = Agilent.LCDrivers.PrepPumpCluster.Serializer;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    /// <summary>
    /// Timetable entry that changes the total cluster flow.
    /// </summary>
    public sealed class ChangeFlowType : TimeTableEntryBaseType, ITTChangeFlow
    {
        private double m_flow;
        private string m_flowUnit;
        private string m_flowFormatString;
        private string m_flowInputMask;

        public ChangeFlowType(PrepPumpClusterMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// This class stores nothing of its own from the lower, upper, full-default and default
        /// instances; it only hands them to the base class.
        /// </summary>
        public ChangeFlowType(PrepPumpClusterMethod root, ChangeFlowType lower, ChangeFlowType upper,
            ChangeFlowType fullDefault, ChangeFlowType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        public double Flow
        {
            get { return m_flow; }
            set
            {
                if (m_flow != value)
                {
                    m_flow = value;
                    OnPropertyChanged("Flow");
                }
            }
        }

        /// <summary>
        /// Flow_Unit, Flow_FormatString and Flow_InputMask are copied between business objects
        /// only, never written to XML.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get { return m_flowUnit; }
            set
            {
                if (m_flowUnit != value)
                {
                    m_flowUnit = value;
                    OnPropertyChanged("Flow_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_FormatString
        {
            get { return m_flowFormatString; }
            set
            {
                if (m_flowFormatString != value)
                {
                    m_flowFormatString = value;
                    OnPropertyChanged("Flow_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_InputMask
        {
            get { return m_flowInputMask; }
            set
            {
                if (m_flowInputMask != value)
                {
                    m_flowInputMask = value;
                    OnPropertyChanged("Flow_InputMask");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new SERIALIZER.ChangeFlowType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ChangeFlowType source = (ChangeFlowType)src;
            Flow = source.Flow;
            Flow_Unit = source.Flow_Unit;
            Flow_FormatString = source.Flow_FormatString;
            Flow_InputMask = source.Flow_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Flow = FromSerDouble(((SERIALIZER.ChangeFlowType)serObj).Flow);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((SERIALIZER.ChangeFlowType)serObj).Flow = Flow;
        }

        protected override string GetParameter()
        {
            // The format string is spliced into a composite format item, so with Flow_FormatString
            // "F2" and Flow 12.5 the display value is "12.50", using the current culture's decimal
            // separator. That text and Flow_Unit then fill the first and second placeholders of
            // the resource pattern.
            string strDisplayValue = string.Format("{0:" + Flow_FormatString + "}", Flow);
            return string.Format(PrepPumpClusterMethodResources.TT_ChangeFlowType_Parameter, strDisplayValue, Flow_Unit);
        }

        /// <summary>
        /// Copies only Time and Flow from the pump entry; this entry's unit, format and mask
        /// strings keep their values.
        /// </summary>
        internal void CopyFromPumpMethod(PUMPBUSINESS.ChangeFlowType source)
        {
            Time = source.Time;
            Flow = source.Flow;
        }

        /// <summary>
        /// The reverse copy likewise writes only Time and Flow into dest.
        /// </summary>
        internal void CopyToPumpMethod(PUMPBUSINESS.ChangeFlowType dest)
        {
            dest.Time = Time;
            dest.Flow = Flow;
        }
    }
}

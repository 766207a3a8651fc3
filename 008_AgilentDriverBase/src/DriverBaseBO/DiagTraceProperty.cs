/*
 * Describes one diagnostic trace by its raw-data channel, trace name, y-axis multiplier and sample
 * interval, and converts it to and from a Serializer.DiagTraceProperty. CreateSerializerObject
 * supplies that type, and OnCopyFromSerializer and OnCopyToSerializer cast their argument to it,
 * so all three overrides must agree on it. Each direction calls the ConfigPart version first and
 * then moves the four values. OnCopyFrom copies the same four values from another
 * DiagTraceProperty.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
    public sealed class DiagTraceProperty : ConfigPart, IConfigDiagTraceProperty, IDiagTraceProperty
    {
        /// <summary>
        /// Unlike the other config parts shown, this takes all three base arguments from the caller
        /// instead of fixing the first to false and the third to null.
        /// </summary>
        public DiagTraceProperty(bool isInfrastructure, ConfigBaseType root, ConfigPart defaultData)
            : base(isInfrastructure, root, defaultData)
        {
        }

        private int m_rawdataChannel;

        private string m_traceName;

        private double m_yAxisMultiplier;

        private double m_sampleInterval;

        /// <summary>
        /// All four properties carry these same two attributes with the same arguments.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public int RawdataChannel
        {
            get
            {
                return this.m_rawdataChannel;
            }
            set
            {
                if (value != this.m_rawdataChannel)
                {
                    m_rawdataChannel = value;
                    OnPropertyChanged("RawdataChannel");
                }
            }
        }


        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string TraceName
        {
            get
            {
                return this.m_traceName;
            }
            set
            {
                if (value != this.m_traceName)
                {
                    m_traceName = value;
                    OnPropertyChanged("TraceName");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double YAxisMultiplier
        {
            get
            {
                return this.m_yAxisMultiplier;
            }
            set
            {
                if (value != this.m_yAxisMultiplier)
                {
                    m_yAxisMultiplier = value;
                    OnPropertyChanged("YAxisMultiplier");
                }
            }
        }


        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double SampleInterval
        {
            get
            {
                return this.m_sampleInterval;
            }
            set
            {
                if (value != this.m_sampleInterval)
                {
                    m_sampleInterval = value;
                    OnPropertyChanged("SampleInterval");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.DiagTraceProperty();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast requires another DiagTraceProperty; any other IBusinessObject throws
            // InvalidCastException after the base copy has run.
            DiagTraceProperty  bsrc = (DiagTraceProperty )src;
            this.RawdataChannel = bsrc.RawdataChannel;
            this.TraceName = bsrc.TraceName;
            this.YAxisMultiplier = bsrc.YAxisMultiplier;
            this.SampleInterval = bsrc.SampleInterval;

        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.DiagTraceProperty bsrc = (Serializer.DiagTraceProperty)serObj;

            // Values are read through the BusinessObject From* helpers and stored through the
            // setters, so a load raises a change event only for values that differ.
            this.RawdataChannel = BusinessObject.FromSerInt(bsrc.RawdataChannel);
            this.TraceName = BusinessObject.FromSerString(bsrc.TraceName);
            this.YAxisMultiplier = BusinessObject.FromSerDouble(bsrc.YAxisMultiplier);
            this.SampleInterval = BusinessObject.FromSerDouble(bsrc.SampleInterval);

        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.DiagTraceProperty bsrc = (Serializer.DiagTraceProperty)serObj;

            // On the way out only TraceName passes through a ToSer helper; the int and the two
            // doubles are assigned directly.
            bsrc.RawdataChannel = this.RawdataChannel;
            bsrc.TraceName = BusinessObject.ToSerString(this.TraceName);
            bsrc.YAxisMultiplier = this.YAxisMultiplier;            
            bsrc.SampleInterval = this.SampleInterval;
        }
    }
}

/*
 * Holds one read-only row of a detector's peakwidth table: an integer id, a lower limit, a
 * response time and two sampling frequencies. Values are set only through OnCopyFrom, which clones
 * another entry, and OnCopyFromSerializer, which loads a serializer record. Outside code can read
 * them but not assign them. Each setter raises a change notice only when the new value differs
 * from the stored one.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;


namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// A single peakwidth entry.
    /// </summary>
    public sealed class DetectorPeakwidthEntry : DeviceCapabilitiesPart, IDetectorPeakwidthEntry
    {
        /// <summary>
        /// The root passed in is the capabilities object this entry belongs to; the entry has no
        /// nested lists to register with it.
        /// </summary>
        public DetectorPeakwidthEntry(CapabilitiesBaseType root) : base(root)
        {
            // register nested parts (in nested lists) at the root
            // none
        }

        private int m_peakwidthId;
        public int PeakwidthId
        {
            get { return m_peakwidthId; }
            // The setter is private, so the id changes only when a whole entry is copied in, and
            // copying equal data raises no notices.
            private set
            {
                if (m_peakwidthId != value)
                {
                    m_peakwidthId = value;
                    OnPropertyChanged("PeakwidthId");
                }
            }
        }

        private double m_peakwidthLowerLimit;
        public double PeakwidthLowerLimit
        {
            get { return m_peakwidthLowerLimit; }
            private set
            {
                // Doubles are compared with !=, so assigning the same number raises nothing, while
                // NaN counts as a change every time because NaN never equals itself.
                if (m_peakwidthLowerLimit != value)
                {
                    m_peakwidthLowerLimit = value;
                    OnPropertyChanged("PeakwidthLowerLimit");
                }
            }
        }

        private double m_responseTime;
        public double ResponseTime
        {
            get { return m_responseTime; }
            private set
            {
                if (m_responseTime != value)
                {
                    m_responseTime = value;
                    OnPropertyChanged("ResponseTime");
                }
            }
        }

        private double m_samplingFrequency;
        public double SamplingFrequency
        {
            get { return m_samplingFrequency; }
            private set
            {
                if (m_samplingFrequency != value)
                {
                    m_samplingFrequency = value;
                    OnPropertyChanged("SamplingFrequency");
                }
            }
        }

        private double m_highResSamplingFrequency;
        public double HighResSamplingFrequency
        {
            get { return m_highResSamplingFrequency; }
            private set
            {
                if (m_highResSamplingFrequency != value)
                {
                    m_highResSamplingFrequency = value;
                    OnPropertyChanged("HighResSamplingFrequency");
                }
            }
        }
        /// <summary>
        /// Casts src to DetectorPeakwidthEntry, so any other business object type throws
        /// InvalidCastException. The base copy runs first, then the five values in declaration
        /// order.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var lcSrc = (DetectorPeakwidthEntry) src;
            PeakwidthId = lcSrc.PeakwidthId;
            PeakwidthLowerLimit = lcSrc.PeakwidthLowerLimit;
            ResponseTime = lcSrc.ResponseTime;
            SamplingFrequency = lcSrc.SamplingFrequency;
            HighResSamplingFrequency = lcSrc.HighResSamplingFrequency;
        }

        /// <summary>
        /// Uses the same order as OnCopyFrom but reads from the Serializer.DetectorPeakwidthEntry
        /// record; a record of another type throws on the cast.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var serObjDPE = (Serializer.DetectorPeakwidthEntry) serObj;
            PeakwidthId = serObjDPE.PeakwidthId;
            PeakwidthLowerLimit = serObjDPE.PeakwidthLowerLimit;
            ResponseTime = serObjDPE.ResponseTime;
            SamplingFrequency = serObjDPE.SamplingFrequency;
            HighResSamplingFrequency = serObjDPE.HighResSamplingFrequency;
        }
    } // eof class DetectorPeakwidthEntry
} // eof Agilent.LCDrivers.LCBaseBO

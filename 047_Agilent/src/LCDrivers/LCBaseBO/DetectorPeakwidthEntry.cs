namespace Agilent.LCDrivers.LCBaseBO
{
    using System.Diagnostics.CodeAnalysis;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Defines the schema and code for a business object that can store peakwidth entry information.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible",
        Justification = "Generated code, serializer is nested.")]
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long",
        Justification = "Naming comes from serializer.")]
    public sealed class DetectorPeakwidthEntry : DeviceCapabilitiesPart, IDetectorPeakwidthEntry
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="root">Document root.</param>
        public DetectorPeakwidthEntry(Agilent.DriverBase.DriverBaseBO.CapabilitiesBaseType root)
            : base(root)
        {
        }

        /// <summary>
        /// Entries are matched by PeakwidthId, and the identifier is not checked for uniqueness
        /// here.
        /// </summary>
        private int m_peakwidthId;
        /// <summary>
        /// A unique identifier for the peak width settings. Also referred to as the LC peak width setting.
        /// </summary>
        public int PeakwidthId
        {
            get { return m_peakwidthId; }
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
        /// <summary>
        /// The lower limit of the peakwidth range.
        /// </summary>
        public double PeakwidthLowerLimit
        {
            get { return m_peakwidthLowerLimit; }
            private set
            {
                // Exact floating-point comparison is used, so any change at all raises a
                // notification.
                if (m_peakwidthLowerLimit != value)
                {
                    m_peakwidthLowerLimit = value;
                    OnPropertyChanged("PeakwidthLowerLimit");
                }
            }
        }

        private double m_responseTime;
        /// <summary>
        /// The response time in units of seconds.
        /// </summary>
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
        /// <summary>
        /// The sampling frequency in units of Hz.
        /// </summary>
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
        /// <summary>
        /// The high-resolution sampling frequency in units of Hz.
        /// </summary>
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
        /// Copies values from a source business object to <see cref="this"/> business object.
        /// </summary>
        /// <param name="src">The source business object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            DetectorPeakwidthEntry details = (DetectorPeakwidthEntry)src;
            PeakwidthId = details.PeakwidthId;
            PeakwidthLowerLimit = details.PeakwidthLowerLimit;
            ResponseTime = details.ResponseTime;
            SamplingFrequency = details.SamplingFrequency;
            HighResSamplingFrequency = details.HighResSamplingFrequency;
        }

        /// <summary>
        /// Copies data from the serialization object into this business object.
        /// </summary>
        /// <param name="serObj">The serialization object.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0",
            Justification = "Redundant code in LCA-generated code.")]
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Copies only from the serializer; there is no method here that writes back to a
            // serializer.
            Serializer.DetectorPeakwidthEntry entryObj = (Serializer.DetectorPeakwidthEntry)serObj;
            PeakwidthId = entryObj.PeakwidthId;
            PeakwidthLowerLimit = entryObj.PeakwidthLowerLimit;
            ResponseTime = entryObj.ResponseTime;
            SamplingFrequency = entryObj.SamplingFrequency;
            HighResSamplingFrequency = entryObj.HighResSamplingFrequency;
        }
    }
}

using Agilent.DriverBase.DriverBaseBO;
using ser = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// Specifies the actual values of a peak detector.
    /// </summary>
    public sealed class PeakDetectorDiagType : DiagPart, IPeakDetectorDiag
    {
        /// <summary>
        /// The threshold object always exists; ThresholdSpecified, not null, tells whether it
        /// carries real data.
        /// </summary>
        private readonly ThresholdDiagType m_thresholdField;
        private bool m_thresholdSpecified;

        /// <summary>
        /// Initializes a new instance of <see cref="PeakDetectorDiagType"/>.
        /// </summary>
        /// <param name="root">Root object.</param>
        public PeakDetectorDiagType(FractionCollectorDiag root)
            : base(root)
        {
            // The nested threshold is built without defaultData in both constructors and
            // registered so the base class treats it as a child of this object.
            m_thresholdField = new ThresholdDiagType(root);
            RegisterNestedObject(m_thresholdField);
        }

        /// <summary>
        /// Initializes a new instance of <see cref="PeakDetectorDiagType"/>.
        /// </summary>
        /// <param name="root">Root object.</param>
        /// <param name="defaultData">Default data</param>
        public PeakDetectorDiagType(FractionCollectorDiag root, PeakDetectorDiagType defaultData)
            : base(root, defaultData)
        {
            m_thresholdField = new ThresholdDiagType(root);
            RegisterNestedObject(m_thresholdField);
        }

        /// <summary>
        /// Gets the actual threshold of the peak detector.
        /// </summary>
        public ThresholdDiagType Threshold
        {
            get { return m_thresholdField; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the threshold is specified.
        /// </summary>
        public bool ThresholdSpecified
        {
            get
            {
                return m_thresholdSpecified;
            }

            set
            {
                if (m_thresholdSpecified != value)
                {
                    m_thresholdSpecified = value;
                    OnPropertyChanged("ThresholdSpecified");
                }
            }
        }

        /// <summary>
        /// Creates a serializer specific object for this BO type.
        /// </summary>
        /// <returns>New serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            return new ser.PeakDetectorDiagType();
        }

        /// <summary>
        /// Copies data from another business object.
        /// </summary>
        /// <param name="src">Source business object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            PeakDetectorDiagType srcPeakDetector = (PeakDetectorDiagType)src;

            // The flag is copied before the threshold values so listeners see the specified state
            // together with the new data.
            ThresholdSpecified = srcPeakDetector.ThresholdSpecified;
            Threshold.CopyFrom(srcPeakDetector.Threshold);
        }

        /// <summary>
        /// Copy data from serializer instance.
        /// </summary>
        /// <param name="serObj">Serializer instance.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            ser.PeakDetectorDiagType srcPeakDetector = (ser.PeakDetectorDiagType)serObj;

            // A missing serializer threshold leaves the old threshold values in place and only
            // clears the flag.
            bool thresholdSpecified = false;
            if (srcPeakDetector.Threshold != null)
            {
                Threshold.FromSerializer(srcPeakDetector.Threshold);
                thresholdSpecified = true;
            }

            ThresholdSpecified = thresholdSpecified;
        }

        /// <summary>
        /// Copy data to serializer instance.
        /// </summary>
        /// <param name="serObj">Serializer instance.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ser.PeakDetectorDiagType serDestination = (ser.PeakDetectorDiagType)serObj;

            // When ThresholdSpecified is false the serializer threshold is left out rather than
            // written with stale values.
            serDestination.Threshold = ToSerObject<ser.ThresholdDiagType>(Threshold, m_thresholdSpecified);
        }
    }
}

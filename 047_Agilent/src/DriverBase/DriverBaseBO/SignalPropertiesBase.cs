/*
 * Describes one signal trace of a device: raw data channel, detector and trace names, y axis unit
 * and multiplier, sample interval, signal index, and optional values paired with Specified flags.
 * All setters are private, so values arrive only through two paths. OnCopyFromSerializer loads
 * serializer data, resolves the trace name through the root's resource manager and maps the unit.
 * OnCopyFrom copies another part field by field. Each setter raises OnPropertyChanged only when
 * the value actually changes, so reloading equal data raises no notifications.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Generated partial business object class for SignalProperties
    /// </summary>
    public abstract class SignalPropertiesBase : DeviceCapabilitiesPart, ISignalProperties
    {
        /// <summary>
        /// Passes the root straight to DeviceCapabilitiesPart, where a null root makes Root fall
        /// back to this object.
        /// </summary>
        protected SignalPropertiesBase(CapabilitiesBaseType root) : base(root)
        {
            // BOG does not generate any additional code here - default code
        }
        /// <summary>
        /// Backing field for the change-notification pattern shared by every property below:
        /// compare, store, then notify with the property name.
        /// </summary>
        private int m_rawdataChannel;
        /// <summary>
        /// Gets/sets the RawdataChannel as Int32.
        /// </summary>
        public int RawdataChannel
        {
            get
            {
                return m_rawdataChannel;
            }
            private set
            {
                if (m_rawdataChannel != value)
                {
                    m_rawdataChannel = value;
                    OnPropertyChanged("RawdataChannel");
                }
            }
        }

        /// <summary>
        /// Meaningful only together with TraceTypeSpecified; serializer loads leave it untouched
        /// while that flag is false.
        /// </summary>
        private int m_traceType;
        /// <summary>
        /// Gets/sets the TraceType as Int32.
        /// </summary>
        public int TraceType
        {
            get
            {
                return m_traceType;
            }
            private set
            {
                if (m_traceType != value)
                {
                    m_traceType = value;
                    OnPropertyChanged("TraceType");
                }
            }
        }

        /// <summary>
        /// Assigned before TraceType during loads, so a listener notified about this flag may still
        /// see the previous TraceType.
        /// </summary>
        private bool m_traceTypeSpecified;
        /// <summary>
        /// Gets/sets the TraceTypeSpecified as Boolean.
        /// </summary>
        public bool TraceTypeSpecified
        {
            get
            {
                return m_traceTypeSpecified;
            }
            private set
            {
                if (m_traceTypeSpecified != value)
                {
                    m_traceTypeSpecified = value;
                    OnPropertyChanged("TraceTypeSpecified");
                }
            }
        }

        private string m_detectorName;
        /// <summary>
        /// Gets/sets the DetectorName as String.
        /// </summary>
        public string DetectorName
        {
            get
            {
                return m_detectorName;
            }
            private set
            {
                if (m_detectorName != value)
                {
                    m_detectorName = value;
                    OnPropertyChanged("DetectorName");
                }
            }
        }

        /// <summary>
        /// Holds display text resolved from a resource key during serializer loads, not the key
        /// itself.
        /// </summary>
        private string m_traceName;
        /// <summary>
        /// Gets/sets the TraceName as String.
        /// </summary>
        public string TraceName
        {
            get
            {
                return m_traceName;
            }
            private set
            {
                if (m_traceName != value)
                {
                    m_traceName = value;
                    OnPropertyChanged("TraceName");
                }
            }
        }

        /// <summary>
        /// Filled through MapUnit, so an unrecognized serializer unit shows up here as
        /// UnitEnum.Undefined.
        /// </summary>
        private UnitEnum m_yAxisUnit;
        /// <summary>
        /// Gets/sets the YAxisUnit as UnitEnum.
        /// </summary>
        public UnitEnum YAxisUnit
        {
            get
            {
                return m_yAxisUnit;
            }
            private set
            {
                if (m_yAxisUnit != value)
                {
                    m_yAxisUnit = value;
                    OnPropertyChanged("YAxisUnit");
                }
            }
        }

        private double m_yAxisMultiplier;
        /// <summary>
        /// Gets/sets the YAxisMultiplier as Double.
        /// </summary>
        public double YAxisMultiplier
        {
            get
            {
                return m_yAxisMultiplier;
            }
            private set
            {
                if (m_yAxisMultiplier != value)
                {
                    m_yAxisMultiplier = value;
                    OnPropertyChanged("YAxisMultiplier");
                }
            }
        }

        private bool m_collectTrace;
        /// <summary>
        /// Gets/sets the CollectTrace as Boolean.
        /// </summary>
        public bool CollectTrace
        {
            get
            {
                return m_collectTrace;
            }
            private set
            {
                if (m_collectTrace != value)
                {
                    m_collectTrace = value;
                    OnPropertyChanged("CollectTrace");
                }
            }
        }

        private bool m_collectTraceSpecified;
        /// <summary>
        /// Gets/sets the CollectTraceSpecified as Boolean.
        /// </summary>
        public bool CollectTraceSpecified
        {
            get
            {
                return m_collectTraceSpecified;
            }
            private set
            {
                if (m_collectTraceSpecified != value)
                {
                    m_collectTraceSpecified = value;
                    OnPropertyChanged("CollectTraceSpecified");
                }
            }
        }

        /// <summary>
        /// Copied from serializer data only when SampleIntervalSpecified is true; otherwise the
        /// earlier value remains.
        /// </summary>
        private double m_sampleInterval;
        /// <summary>
        /// Gets/sets the SampleInterval as Double.
        /// </summary>
        public double SampleInterval
        {
            get
            {
                return m_sampleInterval;
            }
            private set
            {
                if (m_sampleInterval != value)
                {
                    m_sampleInterval = value;
                    OnPropertyChanged("SampleInterval");
                }
            }
        }

        private bool m_sampleIntervalSpecified;
        /// <summary>
        /// Gets/sets the SampleIntervalSpecified as Boolean.
        /// </summary>
        public bool SampleIntervalSpecified
        {
            get
            {
                return m_sampleIntervalSpecified;
            }
            private set
            {
                if (m_sampleIntervalSpecified != value)
                {
                    m_sampleIntervalSpecified = value;
                    OnPropertyChanged("SampleIntervalSpecified");
                }
            }
        }

        /// <summary>
        /// Unlike the other optional values, loaded from serializer data regardless of
        /// SignalIndexSpecified.
        /// </summary>
        private int m_signalIndex;
        /// <summary>
        /// Gets/sets the SignalIndex  as Int32.
        /// </summary>
        public int SignalIndex
        {
            get
            {
                return m_signalIndex;
            }
            private set
            {
                if (m_signalIndex != value)
                {
                    m_signalIndex = value;
                    OnPropertyChanged("SignalIndex");
                }
            }
        }

        private bool m_signalIndexSpecified;
        /// <summary>
        /// Gets/sets the SignalIndexSpecified as Boolean.
        /// </summary>
        public bool SignalIndexSpecified
        {
            get
            {
                return m_signalIndexSpecified;
            }
            private set
            {
                if (m_signalIndexSpecified != value)
                {
                    m_signalIndexSpecified = value;
                    OnPropertyChanged("SignalIndexSpecified");
                }
            }
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            // Fetched before the base load. Root.Service must implement IConfigBOService,
            // otherwise the cast throws InvalidCastException before any value changes.
            System.Resources.ResourceManager rm = ((IConfigBOService)Root.Service).ResourceManager;

            base.OnCopyFromSerializer(serObj);
            // Throws InvalidCastException if the data is not a serializer SignalProperties object.
            Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties _ser = (Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)serObj;
            // Each flag is assigned before its value, and the value is read only when its flag is
            // true. For example, if CollectTraceSpecified is false the previous CollectTrace
            // stays, so a reused object can carry an old value behind a false flag.
            CollectTraceSpecified = _ser.CollectTraceSpecified;
            if (CollectTraceSpecified)
            {
                CollectTrace = _ser.CollectTrace;
            }

            DetectorName = _ser.DetectorName;
            RawdataChannel = _ser.RawdataChannel;
            SampleIntervalSpecified = _ser.SampleIntervalSpecified;
            if (SampleIntervalSpecified)
            {
                SampleInterval = _ser.SampleInterval;
            }

            // The serializer trace name is used as a resource key. ResourceManager.GetString
            // returns null for a key it cannot find, so TraceName then becomes null rather than
            // the raw key.
            TraceName = rm.GetString(_ser.TraceName);
            TraceTypeSpecified = _ser.TraceTypeSpecified;
            if (TraceTypeSpecified)
            {
                TraceType = _ser.TraceType;
            }

            YAxisMultiplier = _ser.YAxisMultiplier;
            // Maps name for name through DeviceCapabilitiesPart.MapUnit; unknown units become
            // UnitEnum.Undefined.
            YAxisUnit = MapUnit(_ser.YAxisUnit);
            // Loaded unconditionally and before its flag, unlike the other flag and value pairs.
            SignalIndex = _ser.SignalIndex;
            SignalIndexSpecified = _ser.SignalIndexSpecified;
        }

        /// <summary>
        /// Copies an already loaded part, including the resolved TraceName text, so no resource
        /// lookup or unit mapping is repeated.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Throws InvalidCastException when src is not a SignalPropertiesBase.
            SignalPropertiesBase _src = (SignalPropertiesBase)src;
            CollectTraceSpecified = _src.CollectTraceSpecified;
            // Values are copied whether or not their Specified flags are set, so the copy matches
            // the source even where a flag marks its value as unused.
            CollectTrace = _src.CollectTrace;
            DetectorName = _src.DetectorName;
            RawdataChannel = _src.RawdataChannel;
            SampleIntervalSpecified = _src.SampleIntervalSpecified;
            SampleInterval = _src.SampleInterval;
            TraceName = _src.TraceName;
            TraceTypeSpecified = _src.TraceTypeSpecified;
            TraceType = _src.TraceType;
            YAxisMultiplier = _src.YAxisMultiplier;
            YAxisUnit = _src.YAxisUnit;
            SignalIndex = _src.SignalIndex;
            SignalIndexSpecified = _src.SignalIndexSpecified;
        }
    }
}

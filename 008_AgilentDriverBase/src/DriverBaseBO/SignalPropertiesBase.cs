/*
 * Holds the description of one signal trace read from device capabilities: channel, trace type,
 * detector and trace names, y-axis unit and scale, collection flag, sample interval and signal
 * index. All setters are private, so values enter only through the two copy overrides. One
 * override reads a serializer object and the other copies another instance, and each setter raises
 * a change notification only when the value actually differs. Several values travel with a
 * Specified flag that tells whether the serializer object carried them.
 */
using System;
using System.Resources;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// defines signal (device trace) finally delivered to Client
    /// For Analog in data, all of these items must be filled to meet the requirements of the mask
    /// For Digital in data with confined, only the trace and the channel (as mask) is needed
    /// </summary>
    public abstract class SignalPropertiesBase : DeviceCapabilitiesPart, ISignalProperties
    {
        // ctor
        protected SignalPropertiesBase(CapabilitiesBaseType root) : base(root)
        { }

        /// <summary>
        /// Raw data channel number, copied from the serializer object unconditionally, with no
        /// Specified flag.
        /// </summary>
        private Int32 m_rawdataChannel;

        public Int32 RawdataChannel
        {
            get { return m_rawdataChannel; }
            private set
            {
                if (m_rawdataChannel != value)
                {
                    m_rawdataChannel = value;
                    OnPropertyChanged("RawdataChannel");
                }
            }
        }

        // Enables mechanism to handover a finally calculated trace (TraceType) and delivered to the client.
        // Beware: this is "Analog-In" trace and NOT to be used for status values.
        private Int32 m_traceType;

        public Int32 TraceType
        {
            get { return m_traceType; }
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
        /// Each Specified flag pairs with the value of the same name. When a flag is false after
        /// loading from a serializer object, the paired value keeps whatever it held before.
        /// </summary>
        private Boolean m_traceTypeSpecified = false;

        public Boolean TraceTypeSpecified
        {
            get { return m_traceTypeSpecified; }
            private set
            {
                if (m_traceTypeSpecified != value)
                {
                    m_traceTypeSpecified = value;
                    OnPropertyChanged("TraceTypeSpecified");
                }
            }
        }

        private String m_detectorName = null;

        public String DetectorName
        {
            get { return m_detectorName; }
            private set
            {
                if (m_detectorName != value)
                {
                    m_detectorName = value;
                    this.OnPropertyChanged("DetectorName");
                }
            }
        }

        /// <summary>
        /// Holds the text looked up in the resource manager, not the key stored in the serializer
        /// object.
        /// </summary>
        private String m_traceName = null;

        public String TraceName
        {
            get { return m_traceName; }
            private set
            {
                if (m_traceName != value)
                {
                    m_traceName = value;
                    this.OnPropertyChanged("TraceName");
                }
            }
        }

        /// <summary>
        /// Filled through MapUnit, so a serializer unit without a mapping ends up as
        /// UnitEnum.Undefined.
        /// </summary>
        private UnitEnum m_yAxisUnit;

        public UnitEnum YAxisUnit
        {
            get { return m_yAxisUnit; }
            private set
            {
                if (m_yAxisUnit != value)
                {
                    m_yAxisUnit = value;
                    this.OnPropertyChanged("YAxisUnit");
                }
            }
        }

        /// <summary>
        /// Zero until loaded. Output is the raw value times the multiplier; for example, 2500 uV
        /// times 0.001 gives 2.5 mV.
        /// </summary>
        private Double m_yAxisMultiplier = 0;

        // multiplies a value to scale the output, e.g. uV to mV would be 0.001
        public Double YAxisMultiplier
        {
            get { return m_yAxisMultiplier; }
            private set
            {
                if (m_yAxisMultiplier != value)
                {
                    m_yAxisMultiplier = value;
                    this.OnPropertyChanged("YAxisMultiplier");
                }
            }
        }

        private Boolean m_collectTrace;

        public Boolean CollectTrace
        {
            get { return m_collectTrace; }
            private set
            {
                if (m_collectTrace != value)
                {
                    m_collectTrace = value;
                    this.OnPropertyChanged("CollectTrace");
                }
            }
        }

        private Boolean m_collectTraceSpecified;

        public Boolean CollectTraceSpecified
        {
            get { return m_collectTraceSpecified; }
            private set
            {
                if (m_collectTraceSpecified != value)
                {
                    m_collectTraceSpecified = value;
                    this.OnPropertyChanged("CollectTraceSpecified");
                }
            }
        }

        private Double m_sampleInterval;

        public Double SampleInterval
        {
            get { return m_sampleInterval; }
            private set
            {
                if (m_sampleInterval != value)
                {
                    m_sampleInterval = value;
                    this.OnPropertyChanged("SampleInterval");
                }
            }
        }

        private Boolean m_sampleIntervalSpecified;

        public Boolean SampleIntervalSpecified
        {
            get { return m_sampleIntervalSpecified; }
            private set
            {
                if (m_sampleIntervalSpecified != value)
                {
                    m_sampleIntervalSpecified = value;
                    this.OnPropertyChanged("SampleIntervalSpecified");
                }
            }
        }

        /// <summary>
        /// Unlike the other flagged values, SignalIndex is assigned from the serializer object
        /// whether or not SignalIndexSpecified is set, and before that flag is assigned.
        /// </summary>
        private Int32 m_signalIndex;

        public Int32 SignalIndex
        {
            get { return m_signalIndex; }
            private set
            {
                if (m_signalIndex != value)
                {
                    m_signalIndex = value;
                    this.OnPropertyChanged("SignalIndex");
                }
            }
        }

        private Boolean m_signalIndexSpecified;

        public Boolean SignalIndexSpecified
        {
            get { return m_signalIndexSpecified; }
            private set
            {
                if (m_signalIndexSpecified != value)
                {
                    m_signalIndexSpecified = value;
                    this.OnPropertyChanged("SignalIndexSpecified");
                }
            }
        }

        /// <summary>
        /// Loads from a Serializer.SignalProperties, and the cast throws for any other object. The
        /// resource manager is fetched from the root's service before the base copy, so
        /// Root.Service must be an IConfigBOService even for a signal without a trace name.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            ResourceManager resourceManager = ((IConfigBOService)this.Root.Service).ResourceManager;

            base.OnCopyFromSerializer(serObj);
            Serializer.SignalProperties enhObj = (Serializer.SignalProperties)serObj;

            // The flag is set first, and the value only when the flag is true. An unflagged value
            // therefore keeps its previous content instead of taking the serializer object's
            // content.
            CollectTraceSpecified = enhObj.CollectTraceSpecified;
            if (CollectTraceSpecified)
            {
                CollectTrace = enhObj.CollectTrace;
            }
            DetectorName = enhObj.DetectorName;
            RawdataChannel = enhObj.RawdataChannel;
            SampleIntervalSpecified = enhObj.SampleIntervalSpecified;
            if (SampleIntervalSpecified)
            {
                SampleInterval = enhObj.SampleInterval;
            }
            // The serialized trace name is a resource key translated through the resource manager.
            // ResourceManager.GetString returns null for a key it does not know, so an unknown key
            // leaves TraceName null.
            TraceName = enhObj.TraceName == null ? null : resourceManager.GetString(enhObj.TraceName);
            TraceTypeSpecified = enhObj.TraceTypeSpecified;
            if (TraceTypeSpecified)
            {
                TraceType = enhObj.TraceType;
            }
            YAxisMultiplier = enhObj.YAxisMultiplier;
            YAxisUnit = MapUnit(enhObj.YAxisUnit);

            SignalIndex = enhObj.SignalIndex;
            SignalIndexSpecified = enhObj.SignalIndexSpecified;

        }

        /// <summary>
        /// Copies every value and flag from another SignalPropertiesBase, including values whose
        /// Specified flag is false, so the copy matches the source rather than keeping old values.
        /// The cast throws for a source of another type.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            SignalPropertiesBase source = (SignalPropertiesBase)src;

            CollectTraceSpecified = source.CollectTraceSpecified;
            CollectTrace = source.CollectTrace;
            DetectorName = source.DetectorName;
            RawdataChannel = source.RawdataChannel;
            SampleIntervalSpecified = source.SampleIntervalSpecified;
            SampleInterval = source.SampleInterval;
            TraceName = source.TraceName;
            TraceTypeSpecified = source.TraceTypeSpecified;
            TraceType = source.TraceType;
            YAxisMultiplier = source.YAxisMultiplier;
            YAxisUnit = source.YAxisUnit;
            SignalIndex = source.SignalIndex;
            SignalIndexSpecified = source.SignalIndexSpecified;
        }
    }
}

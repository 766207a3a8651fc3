using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using ser = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// Specifies the actual fraction collector parameters in run start/stop events.
    /// </summary>
    public sealed class FractionCollectorDiag : LCDiagBaseType, IFractionCollectorDiag
    {
        /// <summary>
        /// Start and stop share one type; the Specified flags, not null checks, tell whether each
        /// event's data is meaningful.
        /// </summary>
        private readonly RunStartStopType m_runStartField;
        private readonly RunStartStopType m_runStopField;

        private bool m_runStartValid;
        private bool m_runStopValid;

        /// <summary>
        /// Initializes a new instance of <see cref="FractionCollectorDiag" />.
        /// </summary>
        /// <param name="configuration">Configuration object</param>
        public FractionCollectorDiag(FractionCollectorConfig configuration)
            : base(configuration)
        {
            // The nested objects get this instance as root, so their constructors read the
            // configuration passed to the base constructor above.
            m_runStartField = new RunStartStopType(this);
            m_runStopField = new RunStartStopType(this);
            RegisterNestedObject(m_runStartField);
            RegisterNestedObject(m_runStopField);
        }

        /// <summary>
        /// Initializes a new instance of <see cref="FractionCollectorDiag" />.
        /// </summary>
        /// <param name="configuration">Configuration object</param>
        /// <param name="defaultData">Default business object diagnostic data</param>
        public FractionCollectorDiag(FractionCollectorConfig configuration, FractionCollectorDiag defaultData)
            : base(configuration, defaultData)
        {
            m_runStartField = new RunStartStopType(this);
            m_runStopField = new RunStartStopType(this);
            RegisterNestedObject(m_runStartField);
            RegisterNestedObject(m_runStopField);
        }

        /// <summary>
        /// Gets actual parameters of run start events.
        /// </summary>
        public RunStartStopType RunStart
        {
            get { return m_runStartField; }
        }

        IRunStartStop IFractionCollectorDiag.RunStart
        {
            get { return RunStart; }
        }

        /// <summary>
        /// Specifies whether the run start event has taken place.
        /// </summary>
        public bool RunStartSpecified
        {
            get
            {
                return m_runStartValid;
            }
            // Private setter: the flags change only through NotifyRunStart, NotifyRunStop and the
            // copy methods.
            private set
            {
                if (m_runStartValid != value)
                {
                    m_runStartValid = value;
                    OnPropertyChanged("RunStartSpecified");
                }
            }
        }

        /// <summary>
        /// Gets actual parameters of run stop events.
        /// </summary>
        public RunStartStopType RunStop
        {
            get { return m_runStopField; }
        }

        IRunStartStop IFractionCollectorDiag.RunStop
        {
            get { return RunStop; }
        }

        /// <summary>
        /// Specifies whether the run stop event has taken place.
        /// </summary>
        public bool RunStopSpecified
        {
            get
            {
                return m_runStopValid;
            }
            private set
            {
                if (m_runStopValid != value)
                {
                    m_runStopValid = value;
                    OnPropertyChanged("RunStopSpecified");
                }
            }
        }

        /// <summary>
        /// Sets properties when a Run Start event occurs.
        /// </summary>
        public void NotifyRunStart()
        {
            // A new run start invalidates the previous stop, so the stop flag is cleared before
            // the start flag is set.
            RunStopSpecified = false;
            RunStartSpecified = true;
        }

        /// <summary>
        /// Sets properties when a Run Stop event occurs.
        /// </summary>
        public void NotifyRunStop()
        {
            // The start flag is left as it is; a stop without a prior start leaves
            // RunStartSpecified false.
            RunStopSpecified = true;
        }

        /// <summary>
        /// Creates a serializer specific object for this BO type.
        /// </summary>
        /// <returns>New serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            return new ser.FractionCollectorDiag();
        }

        /// <summary>
        /// Copies data from another business object.
        /// </summary>
        /// <param name="src">Source business object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            FractionCollectorDiag srcFractionCollector = (FractionCollectorDiag)src;

            // The flags are copied before the nested data so listeners see the new specified state
            // with the new values.
            RunStartSpecified = srcFractionCollector.RunStartSpecified;
            RunStopSpecified = srcFractionCollector.RunStopSpecified;
            RunStart.CopyFrom(srcFractionCollector.RunStart);
            RunStop.CopyFrom(srcFractionCollector.RunStop);
        }

        /// <summary>
        /// Copy data from serializer instance.
        /// </summary>
        /// <param name="serObj">Serializer instance.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            ser.FractionCollectorDiag srcFractionCollector = (ser.FractionCollectorDiag)serObj;

            // A null section in the serializer means that event has not taken place.
            RunStartSpecified = (srcFractionCollector.RunStart != null);
            RunStopSpecified = (srcFractionCollector.RunStop != null);
            // FromSerObject also gets the default RunStart object and the Specified flag; Default
            // must be a FractionCollectorDiag or the cast fails.
            FromSerObject(RunStart, srcFractionCollector.RunStart, ((FractionCollectorDiag)Default).RunStart, RunStartSpecified);
            FromSerObject(RunStop, srcFractionCollector.RunStop, ((FractionCollectorDiag)Default).RunStop, RunStopSpecified);
        }

        /// <summary>
        /// Copy data to serializer instance.
        /// </summary>
        /// <param name="serObj">Serializer instance.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ser.FractionCollectorDiag serDestination = (ser.FractionCollectorDiag)serObj;

            // An event that has not happened is written as null, matching how OnCopyFromSerializer
            // reads it back.
            serDestination.RunStart = ToSerObject<ser.RunStartStopType>(RunStart, RunStartSpecified);
            serDestination.RunStop = ToSerObject<ser.RunStartStopType>(RunStop, RunStopSpecified);
        }
    }
}

/*
 * Keeps the run-start and run-stop records of a FlexCube diagnostic object, together with one flag
 * each that says whether that record has been reported. Both records are built in the constructors
 * and registered as nested objects before anything else touches them. NotifyRunStart and
 * NotifyRunStop drive the two flags. The overridden copy hooks use those flags to decide whether
 * each record counts as present when data is loaded from a serializer object or written back to
 * one.
 */
namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    using System.Xml.Serialization;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;
    using Ser = Agilent.LCDrivers.FlexCube.Serializer;

    public sealed class FlexCubeDiag : LCDiagBaseType, IFlexCubeDiag
    {
        /// <summary>
        /// Defines the run start timestamp information
        /// </summary>
        private RunStartStopType m_runStartField;

        /// <summary>
        /// Defines the run stop timestamp information
        /// </summary>
        private RunStartStopType m_runStopField;
        /// <summary>
        /// These flags are changed only by NotifyRunStart, NotifyRunStop and the copy hooks. A
        /// false flag is passed along with its record, so the serializer hooks treat that record as
        /// absent.
        /// </summary>
        private bool m_runStartSpecifiedField;
        private bool m_runStopSpecifiedField;

        public FlexCubeDiag(FlexCubeConfig configuration)
            : base(configuration)
        {
            // Each record gets this object as its owner. Registering both lets the base class
            // handle them as nested parts of this object.
            m_runStartField = new RunStartStopType(this);
            m_runStopField = new RunStartStopType(this);
            RegisterNestedObject(m_runStartField);
            RegisterNestedObject(m_runStopField);
        }

        public FlexCubeDiag(LCConfigBaseType configuration, FlexCubeDiag defaultData)
            : base(configuration, defaultData)
        {
            // When defaultData is null, each record is built without a default. Otherwise each
            // record is built from the matching record of the default instance.
            m_runStartField = new RunStartStopType(this, defaultData != null ? defaultData.RunStart : null);
            m_runStopField = new RunStartStopType(this, defaultData != null ? defaultData.RunStop : null);
            RegisterNestedObject(m_runStartField);
            RegisterNestedObject(m_runStopField);
        }

        public bool RunStartSpecified
        {
            get
            {
                return m_runStartSpecifiedField;
            }
            // The setter is private, so outside code can change the flag only through the Notify
            // methods. PropertyChanged is raised only when the value really changes.
            private set
            {
                if (m_runStartSpecifiedField != value)
                {
                    m_runStartSpecifiedField = value;
                    OnPropertyChanged("RunStartSpecified");
                }
            }
        }

        public bool RunStopSpecified
        {
            get
            {
                return m_runStopSpecifiedField;
            }
            private set
            {
                if (m_runStopSpecifiedField != value)
                {
                    m_runStopSpecifiedField = value;
                    OnPropertyChanged("RunStopSpecified");
                }
            }
        }

        public RunStartStopType RunStart
        {
            get
            {
                return m_runStartField;
            }
            set
            {
                if (m_runStartField != value)
                {
                    m_runStartField = value;
                    OnPropertyChanged("RunStart");
                }
            }
        }

        IRunStartStopType IFlexCubeDiag.RunStart
        {
            get { return RunStart; }
        }

        public RunStartStopType RunStop
        {
            get
            {
                return m_runStopField;
            }
            set
            {
                if (m_runStopField != value)
                {
                    m_runStopField = value;
                    OnPropertyChanged("RunStop");
                }
            }
        }

        IRunStartStopType IFlexCubeDiag.RunStop
        {
            get { return RunStop; }
        }
        protected override object CreateSerializerObject()
        {
            return new Ser.FlexCubeDiag();
        }

        /// <summary>
        /// Starting a run clears the stop flag, so a stop left over from the previous run is never
        /// reported together with the new start. Calling NotifyRunStop afterwards leaves both flags
        /// true.
        /// </summary>
        public void NotifyRunStart()
        {
            RunStartSpecified = true;
            RunStopSpecified = false;
        }

        /// <summary>
        /// The start flag is left as it is. Calling this without an earlier NotifyRunStart
        /// therefore reports a stop with no start.
        /// </summary>
        public void NotifyRunStop()
        {
            RunStopSpecified = true;
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is not a FlexCubeDiag.
            FlexCubeDiag source = (FlexCubeDiag)src;
            RunStartSpecified = source.RunStartSpecified;
            RunStopSpecified = source.RunStopSpecified;
            // The values are copied into the existing record instances instead of replacing the
            // references, so the objects registered in the constructor stay the ones in use.
            RunStart.CopyFrom(source.RunStart);
            RunStop.CopyFrom(source.RunStop);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Ser.FlexCubeDiag data = (Ser.FlexCubeDiag)serObj;
            // A record counts as specified exactly when the incoming serializer object carries it;
            // a null record means it is absent.
            RunStartSpecified = (data.RunStart != null);
            RunStopSpecified = (data.RunStop != null);
            // The target record, the incoming data, the default instance's record and the flag are
            // handed to FromSerObject together. The default comes from the typed Default property
            // below.
            FromSerObject(RunStart, data.RunStart, Default.RunStart, RunStartSpecified);
            FromSerObject(RunStop, data.RunStop, Default.RunStop, RunStopSpecified);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Ser.FlexCubeDiag data = (Ser.FlexCubeDiag)serObj;
            // The flag goes with the record, so ToSerObject is told whether the record counts as
            // specified when the serializer object is built.
            data.RunStart = ToSerObject<Ser.RunStartStopType>(RunStart, RunStartSpecified);
            data.RunStop = ToSerObject<Ser.RunStartStopType>(RunStop, RunStopSpecified);
        }

        /// <summary>
        /// Hides the base Default with a typed cast, which throws if the base default is not a
        /// FlexCubeDiag. The attributes keep this property out of limit checks and reports.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new FlexCubeDiag Default
        {
            get { return (FlexCubeDiag)base.Default; }
        }
    }
}

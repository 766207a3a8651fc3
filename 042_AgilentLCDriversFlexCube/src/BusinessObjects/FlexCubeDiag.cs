/*
 * Holds the FlexCube run start and run stop diagnostic state as two nested RunStartStopType parts,
 * each paired with a flag saying whether it is specified. Both constructors build the two parts
 * with this object as root and register them as nested objects; the second constructor seeds each
 * part from a default instance. NotifyRunStart and NotifyRunStop move the flags as a run begins
 * and ends. The copy and serializer methods carry the flags and the parts together, and each flag
 * is handed to the serializer helpers alongside its part.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    public sealed class FlexCubeDiag : LCDiagBaseType, IFlexCubeDiag
    {
        /// <summary>
        /// Run start and stop parts, created in the constructors; the public setters can swap them
        /// for other instances.
        /// </summary>
        private RunStartStopType m_runStartField;
        private RunStartStopType m_runStopField;
        /// <summary>
        /// Specified flags, changed only through the private setters, that is by the Notify methods
        /// and the copy methods.
        /// </summary>
        private bool m_runStartSpecifiedField;
        private bool m_runStopSpecifiedField;

        /// <summary>
        /// Each part gets this object as its root and is registered only after it is assigned to
        /// its field.
        /// </summary>
        public FlexCubeDiag(FlexCubeConfig configuration) : base(configuration)
        {
            m_runStartField = new RunStartStopType(this);
            m_runStopField = new RunStartStopType(this);

            RegisterNestedObject(m_runStartField);
            RegisterNestedObject(m_runStopField);
        }

        /// <summary>
        /// A null defaultData is allowed: both parts are then built with a null default.
        /// </summary>
        public FlexCubeDiag(LCConfigBaseType configuration, FlexCubeDiag defaultData) : base(configuration, defaultData)
        {
            m_runStartField = new RunStartStopType(this, defaultData == null ? null : defaultData.RunStart);
            m_runStopField = new RunStartStopType(this, defaultData == null ? null : defaultData.RunStop);

            RegisterNestedObject(m_runStartField);
            RegisterNestedObject(m_runStopField);
        }

        public bool RunStartSpecified
        {
            get { return m_runStartSpecifiedField; }
            // Raises a change event only when the value really changes, so setting true twice
            // notifies once.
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
            get { return m_runStopSpecifiedField; }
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
            get { return m_runStartField; }
            set
            {
                // Compares by reference, so assigning the same instance raises no event even if
                // its contents changed.
                if (!ReferenceEquals(m_runStartField, value))
                {
                    m_runStartField = value;
                    OnPropertyChanged("RunStart");
                }
            }
        }

        /// <summary>
        /// Exposes the part through the interface as IRunStartStopType with a getter only.
        /// </summary>
        IRunStartStopType IFlexCubeDiag.RunStart
        {
            get { return RunStart; }
        }

        public RunStartStopType RunStop
        {
            get { return m_runStopField; }
            set
            {
                if (!ReferenceEquals(m_runStopField, value))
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
            return new Serializer.FlexCubeDiag();
        }

        /// <summary>
        /// Marks start and clears stop. After start then stop both flags are true, and the next
        /// start leaves start true and stop false again.
        /// </summary>
        public void NotifyRunStart()
        {
            RunStartSpecified = true;
            RunStopSpecified = false;
        }

        /// <summary>
        /// Sets only the stop flag and leaves the start flag as it was.
        /// </summary>
        public void NotifyRunStop()
        {
            RunStopSpecified = true;
        }

        #region CopyFrom/ToSerializer

        /// <summary>
        /// The cast throws if src is not a FlexCubeDiag. Flags are copied first, then the parts are
        /// filled in place, so this object keeps its own part instances.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            FlexCubeDiag obj = (FlexCubeDiag)src;

            RunStartSpecified = obj.RunStartSpecified;
            RunStopSpecified = obj.RunStopSpecified;
            RunStart.CopyFrom(obj.RunStart);
            RunStop.CopyFrom(obj.RunStop);
        }

        /// <summary>
        /// A flag comes from whether the serializer holds that part. For example, a null
        /// obj.RunStart makes RunStartSpecified false, and FromSerObject then gets Default.RunStart
        /// and false.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.FlexCubeDiag obj = (Serializer.FlexCubeDiag)serObj;

            RunStartSpecified = (obj.RunStart != null);
            RunStopSpecified = (obj.RunStop != null);
            FromSerObject(RunStart, obj.RunStart, Default.RunStart, RunStartSpecified);
            FromSerObject(RunStop, obj.RunStop, Default.RunStop, RunStopSpecified);
        }

        /// <summary>
        /// Each part is written together with its specified flag.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.FlexCubeDiag obj = (Serializer.FlexCubeDiag)serObj;

            obj.RunStart = ToSerObject<Serializer.RunStartStopType>(RunStart, RunStartSpecified);
            obj.RunStop = ToSerObject<Serializer.RunStartStopType>(RunStop, RunStopSpecified);
        }

        #endregion

        /// <summary>
        /// Hides the base Default with a typed cast and keeps it out of limit checks and reports.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public new FlexCubeDiag Default
        {
            get
            {
                return (FlexCubeDiag)base.Default;
            }
        } 
    }
}

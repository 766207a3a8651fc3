/*
 * Diagnostic data holding run-start and run-stop sub-objects, each with a flag that records
 * whether it holds data. The flags change through NotifyRunStart, NotifyRunStop, OnCopyFrom and
 * OnCopyFromSerializer. The serializer methods use each flag to decide whether the matching
 * sub-object is read or written. When reading, a flag is true exactly when the serializer object
 * has that entry.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

using SerPrepPumpClusterDiag = Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDiag;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public sealed class PrepPumpClusterDiag : LCDiagBaseType,
                                              IPrepPumpClusterDiag
    {
        #region Private fields
        private RunStartStopType runStartField;
        private RunStartStopType runStopField;
        #endregion Private fields

        #region Construction
        public PrepPumpClusterDiag(PrepPumpClusterConfig configuration)
            : base(configuration)
        {
            this.runStartField = new RunStartStopType(this);
            this.runStopField = new RunStartStopType(this);

            RegisterNestedObject(this.runStartField);
            RegisterNestedObject(this.runStopField);
        }
        /// <summary>
        /// The second constructor also passes defaultData to the base. OnCopyFromSerializer later
        /// casts Default to this type and reads its RunStart and RunStop values.
        /// </summary>
        public PrepPumpClusterDiag(PrepPumpClusterConfig configuration, PrepPumpClusterDiag defaultData)
            : base(configuration, defaultData)
        {
            this.runStartField = new RunStartStopType(this);
            this.runStopField = new RunStartStopType(this);

            RegisterNestedObject(this.runStartField);
            RegisterNestedObject(this.runStopField);
        }
        #endregion Construction

        #region Public properties
        public RunStartStopType RunStart
        {
            get { return this.runStartField; }
        }
        IRunStartStop IPrepPumpClusterDiag.RunStart
        {
            get { return this.RunStart; }
        }

        /// <summary>
        /// The setter is private, so the flag changes only through the notify methods and the copy
        /// methods of this class.
        /// </summary>
        public bool RunStartSpecified
        {
            get { return this.m_runStartValid; }
            private set
            {
                if (this.m_runStartValid != value)
                {
                    this.m_runStartValid = value;
                    OnPropertyChanged("RunStartSpecified");
                }
            }
        }

        public RunStartStopType RunStop
        {
            get { return this.runStopField; }
        }
        IRunStartStop IPrepPumpClusterDiag.RunStop
        {
            get { return this.RunStop; }
        }

        public bool RunStopSpecified
        {
            get { return this.m_runStopValid; }
            private set
            {
                if (this.m_runStopValid != value)
                {
                    this.m_runStopValid = value;
                    OnPropertyChanged("RunStopSpecified");
                }
            }
        }

        private bool m_runStartValid;
        private bool m_runStopValid;

        #endregion Public properties

        #region Public methods
        /// <summary>
        /// The stop flag is cleared before the start flag is set. For the sequence Start, Stop,
        /// both flags end up true. A following Start resets the pair to start true and stop false.
        /// </summary>
        public void NotifyRunStart()
        {
            RunStopSpecified = false;
            RunStartSpecified = true;
        }

        /// <summary>
        /// The start flag is left unchanged, so a completed run shows both start and stop as
        /// specified.
        /// </summary>
        public void NotifyRunStop()
        {
            RunStopSpecified = true;
        }
        #endregion Public methods

        #region Base implementation
        protected override object CreateSerializerObject()
        {
            return new SerPrepPumpClusterDiag();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            PrepPumpClusterDiag diag = (PrepPumpClusterDiag)src;

            // The flags are copied before the sub-object contents. A flag that does not change
            // raises no notification.
            RunStartSpecified = diag.RunStartSpecified;
            RunStopSpecified = diag.RunStopSpecified;
            this.RunStart.CopyFrom(diag.RunStart);
            this.RunStop.CopyFrom(diag.RunStop);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            SerPrepPumpClusterDiag diag = (SerPrepPumpClusterDiag)serObj;

            // Handle the is-specified
            RunStartSpecified = (diag.RunStart != null);
            // These flags must be set before the calls below, because each call receives its flag
            // as an argument.
            RunStopSpecified = (diag.RunStop != null);

            // Each call passes the serializer data, the default object's matching sub-object and
            // the presence flag computed above.
            FromSerObject(this.RunStart, diag.RunStart, ((PrepPumpClusterDiag)Default).RunStart, RunStartSpecified);
            FromSerObject(this.RunStop, diag.RunStop, ((PrepPumpClusterDiag)Default).RunStop, RunStopSpecified);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            SerPrepPumpClusterDiag serDiag = (SerPrepPumpClusterDiag)serObj;

            // The flag is passed along with the sub-object, so the serializer entry depends on
            // whether RunStart was specified.
            serDiag.RunStart = ToSerObject<Serializer.RunStartStopType>(this.RunStart, RunStartSpecified);
            serDiag.RunStop = ToSerObject<Serializer.RunStartStopType>(this.RunStop, RunStopSpecified);
        }
        #endregion Base implementation
    }
}

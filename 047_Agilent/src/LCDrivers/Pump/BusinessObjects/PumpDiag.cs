/*
 * Pump diagnostics object built on LCDiagBaseType. It owns two RunStartStopType children, one for
 * run start and one for run stop, and each has a Specified flag. Both constructors create the
 * children and register them as nested objects. NotifyRunStart and NotifyRunStop set the flags,
 * and the flags decide what is read and written. On read, a child counts as present when the
 * serializer element is non-null; otherwise it is filled from the Default PumpDiag. On write, each
 * flag is passed to ToSerObject together with its child.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class PumpDiag : LCDiagBaseType, IPumpDiag
    {
        private RunStartStopType runStartField;
        private RunStartStopType runStopField;

        public PumpDiag(PumpConfig configuration)
            : base(configuration)
        {
            runStartField = new RunStartStopType(this);
            runStopField = new RunStartStopType(this);

            // Registering the children makes them part of the nested tree that the base class
            // manages.
            RegisterNestedObject(runStartField);
            RegisterNestedObject(runStopField);
        }

        /// <summary>
        /// The base keeps defaultData, and OnCopyFromSerializer later reads it back through Default
        /// for any run data that is missing.
        /// </summary>
        public PumpDiag(PumpConfig configuration,
                          PumpDiag defaultData)
            : base(configuration, defaultData)
        {
            runStartField = new RunStartStopType(this);
            runStopField = new RunStartStopType(this);

            RegisterNestedObject(runStartField);
            RegisterNestedObject(runStopField);
        }

        public RunStartStopType RunStart
        {
            get
            {
                return runStartField;
            }
        }

        /// <summary>
        /// Explicit interface implementation that returns the same child, typed as IRunStartStop.
        /// </summary>
        IRunStartStop IPumpDiag.RunStart
        {
            get
            {
                return RunStart;
            }
        }
            private bool m_runStartValid;
        public bool RunStartSpecified
        {
            get { return m_runStartValid; }
            private set
            {
                if (m_runStartValid != value)
                {
                    m_runStartValid = value;
                    OnPropertyChanged("RunStartSpecified");
                }
            }
        }

        public RunStartStopType RunStop
        {
            get
            {
                return runStopField;
            }
        }

        IRunStartStop IPumpDiag.RunStop
        {
            get
            {
                return RunStop;
            }
        }
            private bool m_runStopValid;
        public bool RunStopSpecified
        {
            get { return m_runStopValid; }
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
        /// Clears the stop flag so that a new run shows only a start. Example: after a finished run
        /// both flags are true; a new start leaves start true and stop false.
        /// </summary>
        public void NotifyRunStart()
        {
            RunStopSpecified = false;
            RunStartSpecified = true;
        }

        public void NotifyRunStop()
        {
            // The start flag is left unchanged, so after a complete run both flags are true.
            RunStopSpecified = true;
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpDiag();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PumpDiag s = (PumpDiag)src;

            // The flags are copied first, then each child's contents are copied with its own
            // CopyFrom.
            RunStartSpecified = s.RunStartSpecified;
            RunStopSpecified = s.RunStopSpecified;

            this.RunStart.CopyFrom(s.RunStart);
            this.RunStop.CopyFrom(s.RunStop);

        }

        protected override void OnCopyFromSerializer(object serObj)
         {
            base.OnCopyFromSerializer(serObj);
            Serializer.PumpDiag ser = (Serializer.PumpDiag)serObj;
            // Presence is decided by null checks on the serializer elements.
            RunStartSpecified = ser.RunStart != null;
            RunStopSpecified = ser.RunStop != null;

            // When a flag is false, FromSerObject receives the matching child of Default; the cast
            // requires Default to be a PumpDiag.
            BusinessObject.FromSerObject(RunStart, ser.RunStart, ((PumpDiag)Default).RunStart, RunStartSpecified);
            BusinessObject.FromSerObject(RunStop, ser.RunStop, ((PumpDiag)Default).RunStop, RunStopSpecified);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.PumpDiag ser = (Serializer.PumpDiag)serObj;
            // The Specified flag is passed with each child, which controls whether ToSerObject
            // fills that element.
            ser.RunStart = BusinessObject.ToSerObject<Serializer.RunStartStopType>(RunStart, RunStartSpecified);
            ser.RunStop = BusinessObject.ToSerObject<Serializer.RunStartStopType>(RunStop, RunStopSpecified);
        }
    }
}

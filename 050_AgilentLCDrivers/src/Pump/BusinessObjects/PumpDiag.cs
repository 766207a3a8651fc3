/*
 * Keeps pump diagnostic data for the start and the stop of a run, each in a nested
 * RunStartStopType with a flag saying whether that part is valid. Each constructor creates both
 * nested objects and registers them with the base class. NotifyRunStart and NotifyRunStop move the
 * flags through a run. The copy methods move flags and nested data from another PumpDiag, or to
 * and from the serializer object, where a missing nested element means its flag is false.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// This class serves as a Business Object for the PumpDiag.
    /// </summary>
    public sealed class PumpDiag : Agilent.LCDrivers.LCBaseBO.LCDiagBaseType, IPumpDiag
    {

        /// <summary>
        /// Backing flags for RunStartSpecified and RunStopSpecified; both start false.
        /// </summary>
        private bool m_runStartValid;
        private bool m_runStopValid;
        /// <summary>
        /// Assigned only in the constructors; copies write into these objects instead of replacing
        /// them.
        /// </summary>
        private RunStartStopType runStartField;
        private RunStartStopType runStopField;

        public PumpDiag(PumpConfig configuration)
            : base(configuration)
        {
            this.runStartField = new RunStartStopType(this);
            this.runStopField = new RunStartStopType(this);

            this.RegisterNestedObject(this.runStartField);
            this.RegisterNestedObject(this.runStopField);
        }

        /// <summary>
        /// Same nested setup as the first constructor; defaultData goes to the base, and
        /// OnCopyFromSerializer later passes Default's nested objects to FromSerObject.
        /// </summary>
        public PumpDiag(PumpConfig configuration, PumpDiag defaultData) : base(configuration, defaultData)
        {
            this.runStartField = new RunStartStopType(this);
            this.runStopField = new RunStartStopType(this);

            this.RegisterNestedObject(this.runStartField);
            this.RegisterNestedObject(this.runStopField);
        }

        public RunStartStopType RunStart
        {
            get
            {
                return this.runStartField;
            }
        }

        /// <summary>
        /// Explicit interface implementation that returns the same nested object, typed as
        /// IRunStartStop.
        /// </summary>
        IRunStartStop IPumpDiag.RunStart
        {
            get
            {
                return this.RunStart;
            }
        }

        public bool RunStartSpecified
        {
            get
            {
                return this.m_runStartValid;
            }
            private set
            {
                if (this.m_runStartValid != value)
                {
                    this.m_runStartValid = value;
                    this.OnPropertyChanged("RunStartSpecified");
                }
            }
        }

        public RunStartStopType RunStop
        {
            get
            {
                return this.runStopField;
            }
        }

        IRunStartStop IPumpDiag.RunStop
        {
            get
            {
                return this.RunStop;
            }
        }

        public bool RunStopSpecified
        {
            get
            {
                return this.m_runStopValid;
            }
            private set
            {
                if (this.m_runStopValid != value)
                {
                    this.m_runStopValid = value;
                    this.OnPropertyChanged("RunStopSpecified");
                }
            }
        }

        public void NotifyRunStart()
        {
            // The stop flag is cleared first, so a new run does not show the previous run's stop
            // data as valid; the start data is then marked valid.
            this.RunStopSpecified = false;
            this.RunStartSpecified = true;
        }

        public void NotifyRunStop()
        {
            // Only the stop flag is set and the start flag stays true, so after NotifyRunStart
            // followed by NotifyRunStop both flags are true.
            this.RunStopSpecified = true;
        }
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.PumpDiag();
        }

        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PumpDiag srcObj = (PumpDiag)src;
            // Flags are assigned directly, while the nested objects keep their identity and
            // receive their values through CopyFrom.
            this.RunStartSpecified = srcObj.RunStartSpecified;
            this.RunStopSpecified = srcObj.RunStopSpecified;
            this.RunStart.CopyFrom(srcObj.RunStart);
            this.RunStop.CopyFrom(srcObj.RunStop);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.PumpDiag ser = (Agilent.LCDrivers.Pump.Serializer.PumpDiag)serObj;
            // A null nested element marks its part as not specified; for example, ser.RunStart
            // null with ser.RunStop present gives RunStartSpecified false and RunStopSpecified
            // true.
            this.RunStartSpecified = (ser.RunStart != null);
            this.RunStopSpecified = (ser.RunStop != null);
            // Default must be a PumpDiag for this cast; its matching nested object and the flag go
            // to FromSerObject along with the target and source.
            FromSerObject(this.RunStart, ser.RunStart, ((PumpDiag)Default).RunStart, this.RunStartSpecified);
            FromSerObject(this.RunStop, ser.RunStop, ((PumpDiag)Default).RunStop, this.RunStopSpecified);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.PumpDiag ser = (Agilent.LCDrivers.Pump.Serializer.PumpDiag)serObj;
            // ToSerObject receives each flag, so the written element depends on whether that part
            // is specified.
            ser.RunStart = ToSerObject<Agilent.LCDrivers.Pump.Serializer.RunStartStopType>(this.RunStart, this.RunStartSpecified);
            ser.RunStop = ToSerObject<Agilent.LCDrivers.Pump.Serializer.RunStartStopType>(this.RunStop, this.RunStopSpecified);
        }
    }
}

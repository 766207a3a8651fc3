/*
 * Holds diagnostic data made of two nested run-start and run-stop records, each paired with a flag
 * that says whether it holds data. Both constructors create the two records and register them as
 * nested objects of this instance. NotifyRunStart and NotifyRunStop set the flags as a run begins
 * and ends. The copy overrides carry flags and records between instances and to and from a
 * serializer object, where a null record stands for a cleared flag.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.Serializer;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    public sealed class VwdDiag : LCDiagBaseType, IVwdDiag
    {
        /// <summary>
        /// Backing flags for RunStartSpecified and RunStopSpecified; both start false until a
        /// notify call or a copy sets them.
        /// </summary>
        bool m_runStartValid;
        bool m_runStopValid;
        RunStartStopType runStartField;
        RunStartStopType runStopField;

        public VwdDiag(VwdConfig configuration) : base(configuration)
        {
            runStartField = new RunStartStopType(this);
            runStopField = new RunStartStopType(this);
            RegisterNestedObject(runStartField);
            RegisterNestedObject(runStopField);
        }

        /// <summary>
        /// Builds the same two registered records as the other constructor; only the base call
        /// differs, in also taking the default data.
        /// </summary>
        public VwdDiag(VwdConfig configuration, VwdDiag defaultData)
            : base(configuration, defaultData)
        {
            runStartField = new RunStartStopType(this);
            runStopField = new RunStartStopType(this);
            RegisterNestedObject(runStartField);
            RegisterNestedObject(runStopField);
        }

        public RunStartStopType RunStart
        {
            get { return runStartField; }
        }
        IRunStartStop IVwdDiag.RunStart
        {
            get { return RunStart; }
        }
        public bool RunStartSpecified 
        {
            get { return m_runStartValid; }
            // Raises a change notice only when the value actually changes, so setting the same
            // value twice is silent.
            private set
            {
                if (value != m_runStartValid)
                {
                    m_runStartValid = value;
                    OnPropertyChanged("RunStartSpecified");
                }
            }
        }
        
        public RunStartStopType RunStop
        {
            get { return runStopField; }
        }
        IRunStartStop IVwdDiag.RunStop
        {
            get { return RunStop; }
        }
        public bool RunStopSpecified 
        {
            get { return m_runStopValid; }
            private set
            {
                if (value != m_runStopValid)
                {
                    m_runStopValid = value;
                    OnPropertyChanged("RunStopSpecified");
                }
            }
        }
 
        #region IVwdDiag

        public void NotifyRunStart()
        {
            // Clears the stop flag first, so a stop left over from an earlier run is no longer
            // reported once a new run starts.
            RunStopSpecified = false;
            RunStartSpecified = true;
        }
        public void NotifyRunStop()
        {
            // Leaves the start flag as it is; calling this before any run start gives a set stop
            // flag with a cleared start flag.
            RunStopSpecified = true;
        }
	#endregion

	#region Serialization

        protected override object CreateSerializerObject()
        {
            return new Serializer.VwdDiag();
        }
        #region Copy
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Throws InvalidCastException if src is not a VwdDiag.
            VwdDiag data = (VwdDiag)src;
            RunStartSpecified = data.RunStartSpecified;
            RunStopSpecified = data.RunStopSpecified;

            RunStart.CopyFrom(data.RunStart);
            RunStop.CopyFrom(data.RunStop);
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.VwdDiag serializer = (Serializer.VwdDiag)serObj;

            // A null record in the serializer clears the flag, and a present one sets it.
            RunStartSpecified = (serializer.RunStart != null);
            RunStopSpecified = (serializer.RunStop != null);
        
            // Default is cast to VwdDiag, so the default data given at construction must be of
            // this type.
            Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerObject(RunStart, serializer.RunStart, ((VwdDiag)Default).RunStart, RunStartSpecified);
            Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerObject(RunStop, serializer.RunStop, ((VwdDiag)Default).RunStop, RunStopSpecified);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.VwdDiag serializer = (Serializer.VwdDiag)serObj;

            // Each record is written together with its flag; on reading back, a null field clears
            // the flag again.
            serializer.RunStart = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerObject<Serializer.RunStartStopType>(RunStart, RunStartSpecified);
            serializer.RunStop = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerObject<Serializer.RunStartStopType>(RunStop, RunStopSpecified);
        }
        #endregion
        #endregion
    }
}

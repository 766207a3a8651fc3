/*
 * Holds the Dad diagnostics as two lamp-time snapshots, one taken at run start and one at run
 * stop, each with a flag that says whether it holds valid data. NotifyRunStart and NotifyRunStop
 * move these flags through a run. A start invalidates the stop snapshot and validates the start
 * one. A later stop validates the stop snapshot. The flags and both nested parts are copied
 * together between business objects and to and from the serializer object, where a null element
 * means an invalid snapshot.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Serializer = Agilent.LCDrivers.Dad.Serializer;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    /// <summary>Business object of DadDiag</summary>
    public sealed class DadDiag : LCDiagBaseType, IDadDiag
    {
        /// <summary>
        /// Backing flag for RunStartSpecified. It stays false until NotifyRunStart, OnCopyFrom or
        /// OnCopyFromSerializer sets it.
        /// </summary>
        private bool m_runStartValid;
        /// <summary>
        /// Backing flag for RunStopSpecified. NotifyRunStart clears it and NotifyRunStop sets it.
        /// </summary>
        private bool m_runStopValid;
        private RunStartStopType runStartField;
        private RunStartStopType runStopField;
        #region public Bobj layer properties

        /// <summary>Ctor for this diag element with only reference to configuration</summary>
        public DadDiag(DadConfig configuration)
            : base(configuration)
        {
            // Both parts get this object as their root, and RunStartStopType reads the device
            // configuration through that root. The fields are never reassigned, so RunStart and
            // RunStop return the same instances for the object's whole life.
            runStartField = new RunStartStopType(this);
            runStopField = new RunStartStopType(this);
            RegisterNestedObject(runStartField);
            RegisterNestedObject(runStopField);
        }

        /// <summary>Ctor for this diag element with reference to configuration and default values</summary>
        public DadDiag(DadConfig configuration, DadDiag defaultData)
            : base(configuration, defaultData)
        {
            // defaultData goes only to the base constructor; the nested parts are built exactly as
            // in the other constructor.
            runStartField = new RunStartStopType(this);
            runStopField = new RunStartStopType(this);
            RegisterNestedObject(runStartField);
            RegisterNestedObject(runStopField);
        }

        /// <summary>RunStart part of Diag properties</summary>
        public RunStartStopType RunStart
        {
            get { return runStartField; }
        }

        IRunStartStop IDadDiag.RunStart
        {
            get { return RunStart; }
        }

        /// <summary>True if RunStart object contains valid data for this device</summary>
        public bool RunStartSpecified
        {
            get { return m_runStartValid; }
            private set
            {
                // PropertyChanged is raised only on a real change, so a repeated notification with
                // the same state stays silent.
                if (m_runStartValid != value)
                {
                    m_runStartValid = value;
                    OnPropertyChanged("RunStartSpecified");
                }
            }
        }

        /// <summary>RunStop part of Diag properties</summary>
        public RunStartStopType RunStop
        {
            get { return runStopField; }
        }

        IRunStartStop IDadDiag.RunStop
        {
            get { return RunStop; }
        }

        /// <summary>True if RunStop object contains valid data for this device</summary>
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

        #endregion // public BOj layer properties

        #region Notify methods

        /// <summary>Do RunStart notification</summary>
        public void NotifyRunStart()
        {
            // The stop snapshot is invalidated before the start flag is set, so after this call
            // only RunStart counts as valid. If RunStart was already valid from an earlier run,
            // only the RunStopSpecified change is announced.
            RunStopSpecified = false;
            RunStartSpecified = true;
        }

        /// <summary>Do RunStop notification</summary>
        public void NotifyRunStop()
        {
            // RunStartSpecified is left unchanged, so after a start followed by a stop both
            // snapshots are valid.
            RunStopSpecified = true;
        }

        #endregion

        #region Serialization and Deserialization of Bobj layer data

        /// <summary>Serialization object creator</summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.DadDiag();
        }

        /// <summary>BObj layer copy constructor helper</summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // src must be a DadDiag, or the cast throws InvalidCastException. The flags are copied
            // first, then CopyFrom is called on the existing nested parts rather than replacing
            // them.
            base.OnCopyFrom(src);
            DadDiag srcDiag = (DadDiag)src;
            RunStartSpecified = srcDiag.RunStartSpecified;
            RunStopSpecified = srcDiag.RunStopSpecified;
            RunStart.CopyFrom(srcDiag.RunStart);
            RunStop.CopyFrom(srcDiag.RunStop);
        }

        /// <summary> XML serialization layer to BObj layer copy constructor helper</summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.DadDiag srcDiag = (Serializer.DadDiag)serObj;
            // A null serialized element marks its snapshot invalid. The flags are set before
            // FromSerObject so it receives them, along with the matching part of the Default
            // object.
            RunStartSpecified = (srcDiag.RunStart != null);
            RunStopSpecified = (srcDiag.RunStop != null);
            FromSerObject(RunStart, srcDiag.RunStart, ((DadDiag)Default).RunStart, RunStartSpecified);
            FromSerObject(RunStop, srcDiag.RunStop, ((DadDiag)Default).RunStop, RunStopSpecified);
        }

        /// <summary>BObj layer to XML serialization layer copy constructor helper</summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.DadDiag dest = (Serializer.DadDiag)serObj;
            // Each part travels with its Specified flag. On the way back in, OnCopyFromSerializer
            // derives those flags from whether these elements are null.
            dest.RunStart = ToSerObject<Serializer.RunStartStopType>(RunStart, RunStartSpecified);
            dest.RunStop = ToSerObject<Serializer.RunStartStopType>(RunStop, RunStopSpecified);
        }

        #endregion // Serialization and Deserialization of Bobj layer data
    }
}

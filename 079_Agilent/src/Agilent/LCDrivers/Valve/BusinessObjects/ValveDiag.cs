/*
 * Holds a valve's diagnostic run-start and run-stop data, each as a RunStartStopType child plus a
 * flag saying whether that child is present. Each constructor creates and registers both children.
 * NotifyRunStart and NotifyRunStop move the flags. The copy and serializer overrides carry flags
 * and children together: on read, the flags come from whether the serializer object holds each
 * child; on write, each child is passed along with its flag.
 */
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// This object holds all data used for diagnosis.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public sealed class ValveDiag : LCDiagBaseType, IValveDiag
    {
        /// <summary>
        /// Both flags start false, so a new object reports neither child as specified until a
        /// notify call, a copy or a serializer read sets them.
        /// </summary>
        private bool m_runStartValid;//initialized to false
        private bool m_runStopValid;//initialized to false
        private RunStartStopType runStartField;
        private RunStartStopType runStopField;

        /// <summary>
        /// Both children receive this object as their root and are registered as nested objects.
        /// Both constructors do this identically; they differ only in the defaults handed to the
        /// base class.
        /// </summary>
        public ValveDiag(ValveConfig configuration)
            : base(configuration)
        {
            runStartField = new RunStartStopType(this);
            runStopField = new RunStartStopType(this);
            RegisterNestedObject(runStartField);
            RegisterNestedObject(runStopField);
        }

        public ValveDiag(ValveConfig configuration, ValveDiag defaultData)
            : base(configuration, defaultData)
        {
            runStartField = new RunStartStopType(this);
            runStopField = new RunStartStopType(this);
            RegisterNestedObject(runStartField);
            RegisterNestedObject(runStopField);
        }

        /// <summary>
        /// Get or set RunStart object.
        /// </summary>
        public RunStartStopType RunStart
        {
            get { return runStartField; }
        }

        IRunStartStop IValveDiag.RunStart
        {
            get { return RunStart; }
        }

        /// <summary>
        /// Get or set if RunStart object is specified.
        /// </summary>
        public bool RunStartSpecified
        {
            get { return m_runStartValid; }
            // The setter is private, so outside code changes the flag only through the notify
            // methods or copying. The equality check keeps a repeated notify from raising
            // PropertyChanged a second time.
            private set
            {
                if (value == m_runStartValid)
                {
                    return;
                }
                m_runStartValid = value;
                OnPropertyChanged("RunStartSpecified");
            }
        }

        /// <summary>
        /// Get or set RunStop object.
        /// </summary>
        public RunStartStopType RunStop
        {
            get { return runStopField; }
        }

        IRunStartStop IValveDiag.RunStop
        {
            get { return RunStop; }
        }

        /// <summary>
        /// Get or set if RunStop object is specified.
        /// </summary>
        public bool RunStopSpecified
        {
            get { return m_runStopValid; }
            private set
            {
                if (value == m_runStopValid)
                {
                    return;
                }
                m_runStopValid = value;
                OnPropertyChanged("RunStopSpecified");
            }
        }

        /// <summary>
        /// Notify used to signal that RunStart was used.
        /// </summary>
        public void NotifyRunStart()
        {
            // The stop flag is cleared before the start flag is set, so starting a run makes
            // RunStart the only specified child. For example, after start, stop, start the flags
            // are start=true and stop=false.
            RunStopSpecified = false;
            RunStartSpecified = true;
        }

        /// <summary>
        /// Notify used to signal that RunStop was used.
        /// </summary>
        public void NotifyRunStop()
        {
            // RunStartSpecified is left as it is, so after a start followed by a stop both flags
            // are true.
            RunStopSpecified = true;
        }

        #region BusinessObject Overrides

        protected override object CreateSerializerObject()
        {
            return new Serializer.ValveDiag();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var fromValveDevDiag = (ValveDiag)src;
            // The flags and the children are copied separately. CopyFrom on each child copies
            // Position and PositionName even when the source flag is false.
            RunStartSpecified = fromValveDevDiag.RunStartSpecified;
            RunStopSpecified = fromValveDevDiag.RunStopSpecified;
            RunStart.CopyFrom(fromValveDevDiag.RunStart);
            RunStop.CopyFrom(fromValveDevDiag.RunStop);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var fromValveDevDiag = (Serializer.ValveDiag) serObj;
            // A missing element in the serializer object means "not specified". The flags are set
            // first because FromSerObject on the next lines receives them, along with the matching
            // child of Default cast to ValveDiag.
            RunStartSpecified = !(null == fromValveDevDiag.RunStart);
            RunStopSpecified = !(null == fromValveDevDiag.RunStop);
            FromSerObject(RunStart, fromValveDevDiag.RunStart, ((ValveDiag)Default).RunStart, RunStartSpecified);
            FromSerObject(RunStop, fromValveDevDiag.RunStop, ((ValveDiag)Default).RunStop, RunStopSpecified);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var valveDiagSerializer = (Serializer.ValveDiag)serObj;
            // Each child is passed to ToSerObject together with its flag, and the result is stored
            // as that child's element in the serializer object.
            valveDiagSerializer.RunStart = ToSerObject<Serializer.RunStartStopType>(RunStart, RunStartSpecified);
            valveDiagSerializer.RunStop = ToSerObject<Serializer.RunStartStopType>(RunStop, RunStopSpecified);
        }
        #endregion

    }
}

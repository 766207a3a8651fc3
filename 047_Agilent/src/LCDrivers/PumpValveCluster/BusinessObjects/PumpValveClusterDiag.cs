/*
 * Keeps diagnostic records of the pump valve cluster's run start and run stop, each a nested
 * object paired with a flag that says whether it has been recorded. NotifyRunStart and
 * NotifyRunStop move the flags as a run begins and ends. The flag setters are private, so only
 * these methods and the copy overrides change them. Reading from a serializer derives each flag
 * from whether its element is present.
 */
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	public sealed class PumpValveClusterDiag : LCDiagBaseType, IPumpValveClusterDiag
    {

        #region Public Constructor
        /// <summary>
        /// Builds the two nested records and registers them start first. Both flags begin false, so
        /// a new object reports no run.
        /// </summary>
        public PumpValveClusterDiag(
            PumpValveClusterConfig configuration)
            : base (configuration)
        {
            runStartField = new RunStartStopType(this);
            runStopField = new RunStartStopType(this);

            RegisterNestedObject(runStartField);
            RegisterNestedObject(runStopField);
        }

        /// <summary>
        /// Does the same as the constructor above but also passes defaultData to the base.
        /// OnCopyFromSerializer later casts Default to this class and reads its RunStart and
        /// RunStop.
        /// </summary>
        public PumpValveClusterDiag(
            PumpValveClusterConfig configuration,
            PumpValveClusterDiag defaultData)
            : base (configuration, defaultData)
        {
            runStartField = new RunStartStopType(this);
            runStopField = new RunStartStopType(this);

            RegisterNestedObject(runStartField);
            RegisterNestedObject(runStopField);
        }
        #endregion

        #region Private Fields
        private bool m_runStartValid = false;
        private bool m_runStopValid = false;
        private RunStartStopType runStartField;
        private RunStartStopType runStopField;
        #endregion

        #region Public Properties
        public RunStartStopType RunStart
        {
            get { return this.runStartField; }
        }

        IRunStartStop IPumpValveClusterDiag.RunStart
        {
            get { return this.RunStart; }
        }

        public bool RunStartSpecified 
        {
            get { return this.m_runStartValid; }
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
            get { return this.runStopField; }
        }

        IRunStartStop IPumpValveClusterDiag.RunStop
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
                    this.OnPropertyChanged("RunStopSpecified");
                }
            }
        }
        #endregion

        #region Public Methods
        public void NotifyRunStart()
        {
            // Starting a run clears the stop flag first. After start, stop and start again, for
            // example, the start flag is true and the stop flag is false.
            this.RunStopSpecified = false;
            this.RunStartSpecified = true;
        }

        public void NotifyRunStop()
        {
            // Leaves the start flag as it is, so after a start followed by a stop both flags are
            // true.
            this.RunStopSpecified = true;
        }
        #endregion

        #region Protected BOLayer implementation
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpValveClusterDiag();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            var source = (PumpValveClusterDiag)src;

            // The flags are copied before the nested records, and the cast throws if src is a
            // different type.
            this.RunStartSpecified = source.RunStartSpecified;
            this.RunStopSpecified = source.RunStopSpecified;
            this.RunStart.CopyFrom(source.RunStart);
            this.RunStop.CopyFrom(source.RunStop);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var source = (Serializer.PumpValveClusterDiag)serObj;

            // A missing RunStart element is treated as "no run recorded", and the stop flag
            // follows whether the RunStop element is present.
            this.RunStartSpecified = !(source.RunStart == null);
            this.RunStopSpecified = !(source.RunStop == null);
            // Each record is filled from its element, with Default's matching record and the flag
            // passed along. The cast assumes Default is a PumpValveClusterDiag.
            BusinessObject.FromSerObject(this.RunStart, source.RunStart, ((PumpValveClusterDiag)Default).RunStart, RunStartSpecified);
            BusinessObject.FromSerObject(this.RunStop, source.RunStop, ((PumpValveClusterDiag)Default).RunStop, RunStopSpecified);

        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            var seriliazer = (Serializer.PumpValveClusterDiag)serObj;

            // Each record is passed with its flag, so a run that was never started or stopped is
            // written with that flag false.
            seriliazer.RunStart = BusinessObject.ToSerObject<Serializer.RunStartStopType>(this.RunStart, RunStartSpecified);
            seriliazer.RunStop = BusinessObject.ToSerObject<Serializer.RunStartStopType>(this.RunStop, RunStopSpecified);
        }
        #endregion

    }
}

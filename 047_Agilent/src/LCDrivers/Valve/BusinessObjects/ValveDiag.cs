/*
 * Valve diagnostic part with two nested RunStartStopType objects, one for the run start and one
 * for the run stop, each paired with a flag that tells whether it is currently specified.
 * NotifyRunStart and NotifyRunStop set the flags during a run, and the copy methods transfer flags
 * and nested objects together. When reading from a serializer, a flag becomes true when the
 * serialized element is non-null. When writing, each element goes through ToSerObject together
 * with its flag.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.Serializer;
using Agilent.LCDrivers.Valve.BusinessObjects.Resources;




namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// Diagnosis part.
    /// </summary>
    public sealed class ValveDiag : LCDiagBaseType, IValveDiag
    {
        /// <summary>
        /// These backing flags hold whether the start and stop parts count as specified. Their
        /// private setters notify only on an actual change.
        /// </summary>
        private bool m_runStartValid;
        private bool m_runStopValid;
        private RunStartStopType runStartField;
        private RunStartStopType runStopField;

        #region Constructors and Destructors
        public ValveDiag(ValveConfig configuration)
            : base(configuration)
        {
            // Both nested parts are created for every instance, even while their flags are false.
            runStartField = new RunStartStopType(this);
            runStopField = new RunStartStopType(this);

            RegisterNestedObject (runStartField);
            RegisterNestedObject (runStopField);
        }


        /// <summary>
        /// OnCopyFromSerializer casts Default to ValveDiag to obtain fallback run values, so the
        /// default object should be a ValveDiag.
        /// </summary>
        public ValveDiag(ValveConfig configuration, ValveDiag defaultData)
            : base(configuration, defaultData)
        {
            runStartField = new RunStartStopType(this);
            runStopField = new RunStartStopType(this);

            RegisterNestedObject(runStartField);
            RegisterNestedObject(runStopField);
        }

        #endregion


		#region Properties


        /// <summary>
        /// Gets runStart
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
		/// Gets or Sets RunStartSpecified
		/// </summary>
		public bool RunStartSpecified
		{
			get { return m_runStartValid; }
            private set
            {
                if (m_runStartValid == value)
                {
                    return;
                }
                m_runStartValid = value;
                OnPropertyChanged("RunStartSpecified");
            }
		}

        /// <summary>
        /// Gets runStop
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
		/// Gets or Sets RunStopSpecified
		/// </summary>
		public bool RunStopSpecified
		{
			get { return m_runStopValid; }
            private set
            {
                if (m_runStopValid == value)
                {
                    return;
                }
                m_runStopValid = value;
                OnPropertyChanged("RunStopSpecified");
            }
		}

		#endregion Properties



        /// <summary>
        /// note that the run is started
        /// </summary>
	    public void NotifyRunStart()
	    {
	        // Starting a run clears the stop flag first, so after a start only RunStartSpecified
	        // is true. For example, a start followed by a stop leaves both flags true, and a
	        // second start resets the stop flag to false.
	        RunStopSpecified = false;
            RunStartSpecified = true;
	    }


        /// <summary>
        /// note that the run has stopped
        /// </summary>
        public void NotifyRunStop()
        {
            // RunStartSpecified is left as it is, so a stop without a prior start gives a stop
            // flag of true and a start flag of false.
            RunStopSpecified = true;
        }

        #region IPara Members

        protected override object CreateSerializerObject()
        {
            return new Serializer.ValveDiag();
        }


        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var srcT = (ValveDiag)src;


            // The flags are copied before the nested objects, and property-change events fire only
            // for flags whose values differ.
            RunStartSpecified = srcT.RunStartSpecified;
            RunStopSpecified = srcT.RunStopSpecified;

            RunStart.CopyFrom(srcT.RunStart);
            RunStop.CopyFrom(srcT.RunStop);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var desT = (Serializer.ValveDiag)serObj;

            // The presence of each serialized element decides its flag. For example, a serializer
            // object with RunStart set and RunStop null gives true and false.
            RunStartSpecified = desT.RunStart != null;
            RunStopSpecified = desT.RunStop != null;

            // FromSerObject receives the target part, the serialized element, the default's
            // matching part and the flag. The cast of Default throws if it is not a ValveDiag.
            FromSerObject(RunStart, desT.RunStart, ((ValveDiag)Default).RunStart, RunStartSpecified);
            FromSerObject(RunStop, desT.RunStop, ((ValveDiag)Default).RunStop, RunStopSpecified);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var desT = (Serializer.ValveDiag)serObj;

            // Each nested part is passed together with its flag, so an unspecified start or stop
            // is handed to the base as not specified.
            desT.RunStart = ToSerObject<Serializer.RunStartStopType>(RunStart, RunStartSpecified);
            desT.RunStop = ToSerObject<Serializer.RunStartStopType>(RunStop, RunStopSpecified);
        }

        #endregion
    }
}

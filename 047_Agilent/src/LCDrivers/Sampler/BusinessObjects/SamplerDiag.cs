/*
 * Holds per-run sampler diagnostics, run start, run stop and injection, as three nested business
 * objects that exist for the object's whole life, each paired with a Specified flag saying whether
 * that section counts as present. NotifyRunStart and NotifyRunStop move the flags through a run.
 * Copy and serializer methods carry flags and contents together: reading from a serializer object
 * sets a flag exactly when the matching serialized section is non-null, and writing hands each
 * flag to ToSerObject with its section.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Diag serialize/deserialize interface.
    /// </summary>
    public sealed class SamplerDiag : LCDiagBaseType, ISamplerDiag
    {
        #region RunStart property (optional, nested instance data)   
        
        /// <summary>
        /// Backing flag for RunStartSpecified; false on a new object, so no run start is reported
        /// until a run begins or a copy sets it.
        /// </summary>
        private bool	m_runStartValid=false;
		
		/// <summary>
		/// Assigned in both constructors and never replaced, so RunStart is never null even while
		/// unspecified.
		/// </summary>
		private RunStartStopType runStartField;
		
		/// <remarks/>
		public RunStartStopType RunStart 
        {
			get { return this.runStartField; }
		}

        // explicit implementation used for covariance
        // explicit implementations can only return the exact types from the interface declaration
        IRunStartStop ISamplerDiag.RunStart
        {
            get { return this.RunStart; }
        }
		
		/// <remarks/>
		public bool RunStartSpecified 
        {
            get { return this.m_runStartValid; }
            // Private setter: only the run notifications and the copy paths change it, and it
            // notifies only on an actual change.
            private set 
            {
                if (m_runStartValid!=value) 
                {
                    m_runStartValid=value;
                    OnPropertyChanged("RunStartSpecified");
                }
            }
		}
        #endregion

        #region RunStop property (optional, nested instance data)   
        
        /// <summary>
        /// Backing flag for RunStopSpecified, false until a run stops or a copy sets it.
        /// </summary>
        private bool	m_runStopValid=false;
		
		private RunStartStopType runStopField;
		
		/// <remarks/>
		public RunStartStopType RunStop {
			get { return this.runStopField; }
		}

        // explicit implementation used for covariance
        // explicit implementations can only return the exact types from the interface declaration
        IRunStartStop ISamplerDiag.RunStop
        {
            get { return this.RunStop; }
        }
		
		/// <remarks/>
		public bool RunStopSpecified {
            get { return this.m_runStopValid; }
            private set 
            {
                if (m_runStopValid!=value) 
                {
                    m_runStopValid=value;
                    OnPropertyChanged("RunStopSpecified");
                }
            }
		}
        #endregion

        #region Injection property (optional, nested instance data)
        
        /// <summary>
        /// Backing flag for InjectionSpecified; NotifyRunStart clears it and NotifyRunStop sets it.
        /// </summary>
        private bool	m_injectionValid=false;
		
		private InjectionDiagType injectionField;
		
		/// <remarks/>
		public InjectionDiagType Injection {
			get { return this.injectionField; }
		}

        // explicit implementation used for covariance
        // explicit implementations can only return the exact types from the interface declaration
        IInjectionDiag ISamplerDiag.Injection
        {
            get { return this.Injection; }
        }

		/// <remarks/>
		public bool InjectionSpecified {
            get { return this.m_injectionValid; }
            private set 
            {
                if (m_injectionValid!=value) 
                {
                    m_injectionValid=value;
                    OnPropertyChanged("InjectionSpecified");
                }
            }
		}
        #endregion

        #region Constructors

        /// <summary>
        /// In this constructor none of the three nested objects gets a default counterpart.
        /// </summary>
        public SamplerDiag(SamplerConfig configuration)
            : base(configuration)
        {
            this.runStartField = new RunStartStopType(this);
            this.runStopField = new RunStartStopType(this);
            this.injectionField = new InjectionDiagType(this);

            RegisterNestedObject(this.runStartField);
            RegisterNestedObject(this.runStopField);
            RegisterNestedObject(this.injectionField);
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerDiag();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is not a SamplerDiag.
            SamplerDiag srcT = (SamplerDiag)src;

            // Each flag is copied before its section, and section contents are copied even when
            // the flag is false.
            RunStartSpecified = srcT.RunStartSpecified;
            RunStart.CopyFrom(srcT.RunStart);

            RunStopSpecified = srcT.RunStopSpecified;
            RunStop.CopyFrom(srcT.RunStop);

            InjectionSpecified = srcT.InjectionSpecified;
            Injection.CopyFrom(srcT.Injection);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.SamplerDiag source = (Serializer.SamplerDiag)serObj;

            // A missing serialized section gives a false flag; FromSerObject receives the default
            // object's matching section along with that flag.
            RunStartSpecified = source.RunStart != null;
            BusinessObject.FromSerObject(RunStart, source.RunStart, ((SamplerDiag)Default).RunStart, RunStartSpecified);

            RunStopSpecified = source.RunStop != null;
            BusinessObject.FromSerObject(RunStop, source.RunStop, ((SamplerDiag)Default).RunStop, RunStopSpecified);

            InjectionSpecified = source.Injection != null;
            BusinessObject.FromSerObject(Injection, source.Injection, ((SamplerDiag)Default).Injection, InjectionSpecified);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.SamplerDiag target = (Serializer.SamplerDiag)serObj;

            // The flags travel with the sections so that ToSerObject can tell which sections are
            // present.
            target.RunStart = BusinessObject.ToSerObject<Agilent.LCDrivers.Sampler.Serializer.RunStartStopType>(RunStart, RunStartSpecified);
            target.RunStop = BusinessObject.ToSerObject<Agilent.LCDrivers.Sampler.Serializer.RunStartStopType>(RunStop, RunStopSpecified);
            target.Injection = BusinessObject.ToSerObject<Agilent.LCDrivers.Sampler.Serializer.InjectionDiagType>(Injection, InjectionSpecified);
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Only Injection receives a default counterpart from defaultData; RunStart and RunStop are
        /// built without one.
        /// </summary>
        public SamplerDiag(SamplerConfig configuration, SamplerDiag defaultData)
            : base(configuration, defaultData)
        {
            this.runStartField = new RunStartStopType(this);
            this.runStopField = new RunStartStopType(this);
            this.injectionField = new InjectionDiagType(this, defaultData.Injection);

            RegisterNestedObject(this.runStartField);
            RegisterNestedObject(this.runStopField);
            RegisterNestedObject(this.injectionField);
        }

        /// <summary>
        /// notify the bo that the run has just begined
        /// </summary>
        public void NotifyRunStart()
        {
            this.RunStopSpecified = false; // run stop is only specified after run stop to show entities of last run until new run
            this.RunStartSpecified = true;
            // Injection stays unspecified during the run and becomes specified again only in
            // NotifyRunStop.
            this.InjectionSpecified = false;
        }

        /// <summary>
        /// notify bo that the run just stopped or aborted
        /// </summary>
        public void NotifyRunStop()
        {
            // RunStartSpecified is left true, so after a stop all three sections are specified
            // until the next NotifyRunStart.
            this.RunStopSpecified = true;
            this.InjectionSpecified = true;
        }
        #endregion

    }
}

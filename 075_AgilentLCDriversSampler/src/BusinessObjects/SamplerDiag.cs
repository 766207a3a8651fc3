using System;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;


namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    using Serializer = Agilent.LCDrivers.Sampler.Serializer;
    
    /// <summary>
    ///  Business object to hold diagnostic measurement data for this device.
    /// </summary>
    public sealed class SamplerDiag : LCDiagBaseType, ISamplerDiag
    {
        #region Data Members

        #region Field Declarations
		
		/// <summary>
		/// The three flags decide which measurement groups are written to and read from the setup;
		/// all start out false, so nothing is persisted until a run is signaled or a setup is
		/// loaded.
		/// </summary>
		bool m_runStartValid = false;
		
		bool m_runStopValid = false;
		
		RunStartStopType runStartField;
		
		RunStartStopType runStopField;
		
		InjectionDiagType injectionField;
		
		bool m_injectionValid = false;
        #endregion
        #region Default Data Declarations
        #endregion
        #endregion
        #region Constructors
        /// <summary>
        /// Constructor of the business object.
        /// </summary>
        /// <param name="configuration">
        /// Reference to the instance of SamplerConfig owning this instance of
        /// the SamplerDiag business object.
        /// </param> 
        public SamplerDiag(SamplerConfig configuration)
            : base(configuration)
        {
           // Run start and run stop get no default object even in the constructor that takes
           // defaults; only the injection takes its defaults from defaultData.
           runStartField = new RunStartStopType(this);
            
            runStopField = new RunStartStopType(this);
            
            injectionField = new InjectionDiagType(this);
            

            RegisterNestedObject(runStartField);
            RegisterNestedObject(runStopField);
            RegisterNestedObject(injectionField);
        }

        /// <summary>
        /// Constructor of the business object.
        /// </summary>
        /// <param name="configuration">
        /// Reference to the instance of SamplerConfig owning this instance of
        /// the SamplerDiag business object.
        /// </param> 
        /// <param name="defaultData">Reference to the SamplerDiag containing the default
        /// values.
        /// </param>
         public SamplerDiag(SamplerConfig configuration, SamplerDiag defaultData)
            : base(configuration, defaultData)
        {
           runStartField = new RunStartStopType(this);
            
            runStopField = new RunStartStopType(this);
            
            // defaultData must not be null, because its Injection supplies the injection defaults.
            injectionField = new InjectionDiagType(this, defaultData.Injection);
            

            RegisterNestedObject(runStartField);
            RegisterNestedObject(runStopField);
            RegisterNestedObject(injectionField);
        }
        #endregion
        #region Properties

        #region Parameters
		
         /// <summary>
         /// Gets the Run Start
         /// </summary>
        public RunStartStopType RunStart
        {
            get { return runStartField; }
        }
        IRunStartStop ISamplerDiag.RunStart
        {
            get { return RunStart; }
        }
	
		/// <summary>
        /// Gets or sets whether runStartField diag is to be persisted or not
        /// </summary>
		public bool RunStartSpecified
		{
			get
			{
				return m_runStartValid;
			}
            // The setter is private, so the flag changes only through the notify methods, a copy
            // or a load.
            private set
            {
                if (m_runStartValid != value)
                {
                    m_runStartValid = value;
                    this.OnPropertyChanged("RunStartSpecified"); 
                }
            }
        }
		/// <summary>
        /// Gets the Run Stop
        /// </summary>
        public RunStartStopType RunStop
        {
            get { return runStopField; }
        }
        IRunStartStop ISamplerDiag.RunStop
        {
            get { return RunStop; }
        }
	
		/// <summary>
        /// Gets or sets whether runStopField diag is to be persisted or not
        /// </summary>
		public bool RunStopSpecified
		{
			get
			{
				return m_runStopValid;
			}
            private set
            {
                if (m_runStopValid != value)
                {
                    m_runStopValid = value;
                    this.OnPropertyChanged("RunStopSpecified"); 
                }
            }
        }
		/// <summary>
        /// Gets the Injection
        /// </summary>
        public InjectionDiagType Injection
        {
            get { return injectionField; }
        }
        IInjectionDiag ISamplerDiag.Injection
        {
            get { return Injection; }
        }
	
		/// <summary>
        /// Gets or sets whether injectionField diag is to be persisted or not
        /// </summary>
		public bool InjectionSpecified
		{
			get
			{
				return m_injectionValid;
			}
            private set
            {
                if (m_injectionValid != value)
                {
                    m_injectionValid = value;
                    this.OnPropertyChanged("InjectionSpecified"); 
                }
            }
        }
        
        #endregion
        #region SubConfigs
        #endregion
        #region Observations
        #endregion
        #endregion
		#region Functions
		/// <summary>
		/// May be called by the driver whenever he knows that the reported data belongs to the RunStart diagnostics
		/// </summary>
		public void NotifyRunStart()
		{
			// A run start marks the run stop and injection data as stale, so only the run start
			// group is persisted until the run stops.
			RunStopSpecified = false;
			RunStartSpecified = true;
			InjectionSpecified = false;
		}
		/// <summary>
		/// May be called by the driver whenever he knows that the reported data belongs to the RunStop diagnostics
		/// </summary>
		public void NotifyRunStop()
		{
			// Run stop leaves the run start flag untouched, so after a normal start and stop all
			// three groups are persisted, and the injection data is treated as valid from the run
			// stop onward.
			RunStopSpecified = true;
			InjectionSpecified = true;
		}
		#endregion
        #region Business Object Functions
        protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerDiag();
        }

        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            SamplerDiag srcSamplerDiag = (SamplerDiag)src;
			// Each flag is copied along with its data, so the copy persists the same groups as the
			// source.
			RunStartSpecified = srcSamplerDiag.RunStartSpecified;
			RunStart.CopyFrom(srcSamplerDiag.RunStart);
			RunStopSpecified = srcSamplerDiag.RunStopSpecified;
			RunStop.CopyFrom(srcSamplerDiag.RunStop);
			InjectionSpecified = srcSamplerDiag.InjectionSpecified;
			Injection.CopyFrom(srcSamplerDiag.Injection);
        }
        #endregion
        #region Persistence Funtions
		protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.SamplerDiag src = (Serializer.SamplerDiag)serObj;
			// A group missing from the loaded setup is marked unspecified; its data then comes
			// from the matching default group.
			RunStartSpecified = (src.RunStart != null);
			FromSerObject(RunStart, src.RunStart, ((SamplerDiag)Default).RunStart, RunStartSpecified);
			RunStopSpecified = (src.RunStop != null);
			FromSerObject(RunStop, src.RunStop, ((SamplerDiag)Default).RunStop, RunStopSpecified);
			InjectionSpecified = (src.Injection != null);
			FromSerObject(Injection, src.Injection, ((SamplerDiag)Default).Injection, InjectionSpecified);
        }

        // This function is automatically called before saving this object to GetSetup.
        // This allows the user to add custom code like quering device state and converting it
        // to business object state, or filling signal data that is to big to fit into a pofstring to the outgoing setup data.
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.SamplerDiag dest = (Serializer.SamplerDiag)serObj;
			// Groups whose flag is false are left out of the saved setup.
			dest.RunStart = ToSerObject<Serializer.RunStartStopType>(RunStart, RunStartSpecified);
			dest.RunStop = ToSerObject<Serializer.RunStartStopType>(RunStop, RunStopSpecified);
			dest.Injection = ToSerObject<Serializer.InjectionDiagType>(Injection, InjectionSpecified);
        }
        #endregion

    }
}

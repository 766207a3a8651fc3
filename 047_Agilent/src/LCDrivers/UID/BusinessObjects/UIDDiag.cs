/*
 * Holds UID diagnostic data: two RunStartStopType parts, one for the run start and one for the run
 * stop, each paired with a Specified flag that tells whether it holds data. NotifyRunStart marks
 * the start as valid and clears the stop. NotifyRunStop marks the stop as valid. When reading a
 * serializer object, a missing element means "not specified". When writing, each flag is passed to
 * ToSerObject together with its part.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.Serializer;
using Serializer = Agilent.LCDrivers.UID.Serializer;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public sealed class UIDDiag : LCDiagBaseType, IUIDDiag
	{
		#region Constructor
        public UIDDiag(UIDConfig configuration) :
			base(configuration)
		{
            m_runStart = new RunStartStopType(this);
            m_runStop = new RunStartStopType(this);
            RegisterNestedObject(m_runStart);
            RegisterNestedObject(m_runStop);
        }
        /// <summary>
        /// The second constructor also passes defaultData to the base. OnCopyFromSerializer casts
        /// Default to UIDDiag, so the default must be of this type.
        /// </summary>
        public UIDDiag(UIDConfig configuration, UIDDiag defaultData) :
            base(configuration, defaultData)
        {
            m_runStart = new RunStartStopType(this);
            m_runStop = new RunStartStopType(this);
            RegisterNestedObject(m_runStart);
            RegisterNestedObject(m_runStop);
        }
		#endregion

		#region Public Properties

        public RunStartStopType RunStart
		{
			get { return (m_runStart); }
		}
        IRunStartStop IUIDDiag.RunStart
        {
            get { return (RunStart); }
        }
		public bool RunStartSpecified
		{
			get { return (m_runStartValid); }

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
			get { return (m_runStop); }
		}
        IRunStartStop IUIDDiag.RunStop
        {
            get { return (RunStop); }
        }
		public bool RunStopSpecified
		{
			get { return (m_runStopValid); }

		    private set
		    {
				if (m_runStopValid != value)
				{
					m_runStopValid = value;
					OnPropertyChanged("RunStopSpecified");
				}
		      }
		}
		#endregion

		#region Public methods
		public void NotifyRunStart()
		{
			// The stop flag is cleared before the start flag is set, so a new run never keeps a
			// stale stop. The RunStopSpecified notification therefore fires before the
			// RunStartSpecified one.
			RunStopSpecified = false;
			RunStartSpecified = true;
		}

		public void NotifyRunStop()
		{
			// RunStartSpecified is left unchanged. After start and then stop, both flags are true.
			// A stop with no earlier start leaves the start flag false.
			RunStopSpecified = true;
		}
		#endregion

		#region Interface Methods
		protected override object CreateSerializerObject()
		{
			return (new Serializer.UIDDiag());
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			UIDDiag typedSrc = (UIDDiag)src;
			// The flags are copied through their private setters before the parts, so any changes
			// raise notifications.
			RunStartSpecified = typedSrc.RunStartSpecified;
			RunStopSpecified = typedSrc.RunStopSpecified;
			RunStart.CopyFrom(typedSrc.RunStart);
			RunStop.CopyFrom(typedSrc.RunStop);
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.UIDDiag typedSrc = (Serializer.UIDDiag)serObj;
			// The flags come from which elements are present. For example, a serializer object
			// with RunStart set and RunStop null gives start true and stop false.
			RunStartSpecified = (typedSrc.RunStart != null);
			RunStopSpecified = (typedSrc.RunStop != null);
			// Default is cast to UIDDiag, and its matching part is passed along with the flag for
			// that part.
			BusinessObject.FromSerObject(RunStart, typedSrc.RunStart, ((UIDDiag)Default).RunStart, RunStartSpecified);
			BusinessObject.FromSerObject(RunStop, typedSrc.RunStop, ((UIDDiag)Default).RunStop, RunStopSpecified);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.UIDDiag typedSrc = (Serializer.UIDDiag)serObj;
			// Each part is handed to ToSerObject together with its Specified flag.
			typedSrc.RunStart = BusinessObject.ToSerObject<Serializer.RunStartStopType>(RunStart, RunStartSpecified);
			typedSrc.RunStop = BusinessObject.ToSerObject<Serializer.RunStartStopType>(RunStop, RunStopSpecified);
		}
		#endregion

		#region private fields
		private bool m_runStartValid;
		private bool m_runStopValid;
		private RunStartStopType m_runStart;
		private RunStartStopType m_runStop;
		#endregion
	}
}

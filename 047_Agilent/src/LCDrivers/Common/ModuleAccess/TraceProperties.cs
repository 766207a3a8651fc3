namespace Agilent.LCDrivers.Common.ModuleAccess
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Timers;
	using System.Globalization;

	using Agilent.LabDeviceToolkit.IO.AgilentLC;
	using Agilent.LCDrivers.Interfaces;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.Shared.CustomEnterpriseLogging;
	using Agilent.LabDeviceToolkit.IO;

	/// <summary>
	/// Per-trace acquisition state plus a synchronized queue of acquired data; one instance per
	/// signal, keyed by its raw data channel.
	/// </summary>
	public class TraceProperties
	{
		public enum Tracetype
			{
				ChromTrace,
				AuxTrace,
				SpectrumTrace,
				MonitorTrace
			}

		private Tracetype m_Type;

		/// <summary>
		/// Wrapped with Queue.Synchronized, so single calls are thread safe, but a check followed
		/// by a call is not atomic unless callers hold their own lock.
		/// </summary>
		protected Queue m_Queue;
		protected bool m_IsAcqRunning;
		protected bool m_ReceivedEndOfRawdata;
		protected int m_NumberOfAcquiredDatapoints;
		protected double m_TimeOfLastAcquiredDatapoint;
		protected double m_TraceSampleInterval;

		private IConfigSignalPropertiesBase m_SignalDescription;

		/// <summary>
		/// Public field, kept apart from TraceSampleInterval; nothing here reads or resets it.
		/// </summary>
		public double m_DataInterval; // units of the interval: ms (anything else is unlikely for LC)
		public int m_LastAcquiredDatapointValue;

		/// <summary>
		/// Count of leading points that lie before the run start, set together with
		/// NumberOfPointsToBeDeleted when a run start is queued.
		/// </summary>
		private int m_numberOfPointsWithNegativeTime = 0;
		public int NumberOfPointsWithNegativeTime
		{
			get { return m_numberOfPointsWithNegativeTime; }
			set { m_numberOfPointsWithNegativeTime = value; }
		}

		private int m_numberOfPointsToBeDeleted = 0;
		public int NumberOfPointsToBeDeleted
		{
			get { return m_numberOfPointsToBeDeleted; }
			set { m_numberOfPointsToBeDeleted = value; }
		}

		private double m_offsetOfFirstPoint = 0;
		public double OffsetOfFirstPoint
		{
			get { return m_offsetOfFirstPoint; }
			set { m_offsetOfFirstPoint = value; }
		}

		/// <summary>
		/// Stays -1 only until the constructor copies the channel from the signal properties.
		/// </summary>
		private int m_RawdataChannelId = -1;

		#region --- Constructor, Destructor ---

		public TraceProperties(IConfigSignalPropertiesBase properties, Tracetype type)
		{
			m_RawdataChannelId = properties.RawdataChannel;
			m_Type = type;
			// The queue is created before Init runs, because Init reads its Count and clears it.
			m_Queue = Queue.Synchronized(new Queue());
			m_SignalDescription = properties;
			m_numberOfPointsWithNegativeTime = 0;
			m_numberOfPointsToBeDeleted = 0;
			m_offsetOfFirstPoint = 0;
			Init();
		}

		/// <summary>
		/// Called at initialization
		/// </summary>
		public void Init()
		{
			// Only chromatogram, auxiliary and spectrum traces log discarded data; monitor traces
			// drop queued records silently since they are only for display.
			if (m_Type == Tracetype.ChromTrace || m_Type == Tracetype.AuxTrace || m_Type == Tracetype.SpectrumTrace)
			{
				if (m_Queue.Count > 0)	// add info only if something is really removed
				{
					CustomLogger.AddDebugLog(String.Format(CultureInfo.InvariantCulture, "Data removed from queue: Module={0} RawDataChannel={1} SignalDescription={2}",
						m_SignalDescription.DetectorName, m_RawdataChannelId, m_SignalDescription.TraceName), LoggingPriorities.NORMAL);
				}
			}
			// Clearing comes after the log so that the logged count still reflects the lost data.
			m_Queue.Clear();
			// Init also stops acquisition, which ReInit leaves alone, so a running acquisition can
			// begin a new trace without being marked as stopped.
			m_IsAcqRunning = false;
			m_NumberOfAcquiredDatapoints = 0;
			m_TimeOfLastAcquiredDatapoint = 0;
			m_ReceivedEndOfRawdata = false;

			NumberOfPointsWithNegativeTime = 0;
			NumberOfPointsToBeDeleted = 0;
			OffsetOfFirstPoint = 0;
		}

		/// <summary>
		/// Called for new trace
		/// </summary>
		public void ReInit()
		{
			if (m_Type == Tracetype.ChromTrace || m_Type == Tracetype.AuxTrace || m_Type == Tracetype.SpectrumTrace)
			{
				if (m_Queue.Count > 0)	// add info only if something is really removed
				{
					CustomLogger.AddDebugLog(String.Format(CultureInfo.InvariantCulture, "Data removed from queue: Module={0} RawDataChannel={1} SignalDescription={2}",
					m_SignalDescription.DetectorName, m_RawdataChannelId, m_SignalDescription.TraceName), LoggingPriorities.NORMAL);
				}
			}
			// Same reset as Init except IsAcqRunning, which keeps its value across traces.
			m_Queue.Clear();
			m_NumberOfAcquiredDatapoints = 0;
			m_TimeOfLastAcquiredDatapoint = 0;
			m_ReceivedEndOfRawdata = false;

			NumberOfPointsWithNegativeTime = 0;
			NumberOfPointsToBeDeleted = 0;
			OffsetOfFirstPoint = 0;
		}

		#endregion

		#region Attributes

		#region --- Trace data ---

		/// <summary>the queue where the acquired trace data for the given ChromTrace is stored in (RawDataContext)</summary>
		public Queue TraceQueue
		{
			get { return m_Queue; }
		}

		/// <summary>Represents the state: Is Acquisition running?</summary>
		public bool IsAcqRunning
		{
			get { return m_IsAcqRunning; }
			set { m_IsAcqRunning = value; }
		}

		/// <summary>Represents the state: Data acquistion stopped?</summary>
		public bool ReceivedEndOfRawdata
		{
			get { return m_ReceivedEndOfRawdata; }
			set { m_ReceivedEndOfRawdata = value; }
		}

		/// <summary>Represents the state: Number of acquired datapoints</summary>
		public int NumberOfAcquiredDatapoints
		{
			get { return m_NumberOfAcquiredDatapoints; }
			set { m_NumberOfAcquiredDatapoints = value; }
		}

		/// <summary>Represents the state: Time of last acquired datapoint?</summary>
		public double TimeOfLastAcquiredDatapoint
		{
			get { return m_TimeOfLastAcquiredDatapoint; }
			set { m_TimeOfLastAcquiredDatapoint = value; }
		}

		public double TraceSampleInterval
		{
			get { return m_TraceSampleInterval; }
			set { m_TraceSampleInterval = value; }
		}

		/// <summary>
		/// Data channel Id (this trace is stored on)
		/// </summary>
		public int RawdataChannelId
		{
			get { return m_RawdataChannelId; }
		}

		/// <summary>
		/// Type of this trace
		/// </summary>
		public Tracetype TraceType
		{
			get { return m_Type; }
		}

		public IConfigSignalPropertiesBase SignalDescription
		{
			get { return m_SignalDescription; }
		}

		#endregion

		#endregion

	}
}

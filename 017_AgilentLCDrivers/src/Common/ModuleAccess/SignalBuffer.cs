/*
 * Collects trace records pushed from an LC module, sorts them into per-signal queues, and lets a
 * data dispatcher drain those queues as chromatogram, auxiliary, monitor and spectrum data.
 * PushData sends each record to the Leonardo or Nucleus routine, chosen by FirmwarePlatform, which
 * must be set first or PushData throws. The two routines find the target trace through the
 * raw-data channel id returned by the delegate, while the Get methods address traces by their
 * position in the configuration lists. Both paths reach the same TraceProperties objects, and each
 * queue object doubles as the lock between producer and consumer. Run start and stop records
 * switch IsAcqRunning and ReceivedEndOfRawdata on the traces and are passed on to RunStateHelper,
 * which answers IsDeviceRunComplete.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
	/// <summary>
	///   This class buffers the trace data received from module. It buffers the requested signals and spectrum and distribute the data
	///   to the instances of the tracedata class.
	/// </summary>
	public class SignalBuffer : ISignalBuffer
	{
		/// <summary>
		/// Chromatogram traces in the order of the configured list; the Get methods index this
		/// array by SignalID, so SignalID is a list position, not a channel id.
		/// </summary>
		private TraceProperties[] m_ChromTraceProperties;
		private TraceProperties[] m_AuxTraceProperties;
		private MonitorTraceProperties[] m_MonitorTraceProperties;
		/// <summary>
		/// Spectrum traces in configuration order, indexed by SignalID in GetSpectraData; the same
		/// objects are keyed by channel id in m_SpectraTraceDict.
		/// </summary>
		private TraceProperties[] m_SpectrumTraceProperties;
		/// <summary>
		/// Spectrum monitor traces in configuration order; at most one entry can exist, because
		/// CreateAllTraceProperties throws on a second one.
		/// </summary>
		private MonitorTraceProperties[] m_SpectrumMonitorTraceProperties;
		private FirmwarePlatformEnum m_FirmwarePlatform;
		/// <summary>
		/// The single spectrum monitor trace that every "MS" (Leonardo) or "RDSCANMON" (Nucleus)
		/// record goes to; it stays null when no spectrum monitor is configured, and those records
		/// are then only logged.
		/// </summary>
		private MonitorTraceProperties m_SpectraMonitorTraceDict;
		/// <summary>
		/// Tracks run start, stop, abort and data arrival across all traces; every constructor
		/// creates it, so the public run-state methods can call it without a null check.
		/// </summary>
		private RunStateHelper m_runStateHelper;
		/// <summary>
		/// Maps an incoming record to its raw-data channel id, the key of the four dictionaries
		/// below; only the constructors that take a delegate set it.
		/// </summary>
		private GetRawDataChannelIdDelegate mGetRawDataChannelId;
		/// <summary>
		/// Chromatogram traces keyed by raw-data channel id; filled once by
		/// CreateAllTraceProperties and never cleared, so a second Init with the same ids throws.
		/// </summary>
		private readonly Dictionary< int, TraceProperties > m_ChromTraceDict = new Dictionary< int, TraceProperties >();
		/// <summary>
		/// Monitor traces keyed by raw-data channel id, used for routing signal data and signal
		/// start/stop records.
		/// </summary>
		private readonly Dictionary< int, MonitorTraceProperties > m_MonitorTraceDict = new Dictionary< int, MonitorTraceProperties >();
		/// <summary>
		/// Spectrum traces keyed by raw-data channel id; unlike the other dictionaries a repeated
		/// id replaces the earlier entry instead of throwing.
		/// </summary>
		private readonly Dictionary< int, TraceProperties > m_SpectraTraceDict = new Dictionary< int, TraceProperties >();

		#region IDataProcessingEvents

		/// <summary>
		/// Auxiliary traces keyed by raw-data channel id; a channel id may also appear in
		/// m_ChromTraceDict, in which case one signal record feeds both traces.
		/// </summary>
		private readonly Dictionary<int, TraceProperties> m_AuxTraceDict = new Dictionary<int, TraceProperties>();

		/// <summary>
		///   GetChromData: called from data dispatcher to get chromatographic data of the runtime adapter
		///   Returned chromdata can be an empty list, no errors
		/// </summary>
		/// <param name="SignalID">internal ID to identify the signal chromatogram data</param>
		/// <param name="chromdata">actual chromatogram data value</param>
		/// <param name="endOfData">boolean indicating that the end of a chromatogram has been reached</param>
		public void GetChromData( int SignalID, out List< double > chromdata, out bool endOfData )
		{
			// A fresh list on each call, so an empty queue yields an empty list rather than null.
			chromdata = new List< double >();

			// The queue itself is the lock object, the same one the push routines lock before
			// enqueueing, so a record can't be added halfway through the drain.
			lock( m_ChromTraceProperties[ SignalID ].TraceQueue )
			{
				// Drains every record queued since the last call, so repeated calls return
				// consecutive, non-overlapping pieces of the chromatogram.
				while( m_ChromTraceProperties[ SignalID ].TraceQueue.Count > 0 )
				{
					LCSignalData data = ( LCSignalData )m_ChromTraceProperties[ SignalID ].TraceQueue.Dequeue();
					foreach( int x in data.DataPoints )
					{
						chromdata.Add( ( double )x );
					}
					// Running total over the whole run; it is only reset by the trace's Init or
					// ReInit, through ClearSignalBuffer or InitAdhocRun.
					m_ChromTraceProperties[ SignalID ].NumberOfAcquiredDatapoints = m_ChromTraceProperties[ SignalID ].NumberOfAcquiredDatapoints + data.DataPoints.Count;
				}

				if( chromdata.Count > 0 )
				{
					CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "GetChromData: SignalID {0}, Returned Datapoints {1}, NumberOfAcquiredDatapoints {2}, LastDatapointValue {3}", SignalID, chromdata.Count, m_ChromTraceProperties[ SignalID ].NumberOfAcquiredDatapoints, m_ChromTraceProperties[ SignalID ].m_LastAcquiredDatapointValue ), new string[] { "ChromTrace", "Data" }, LoggingPriorities.NORMAL );
				}
			}

			// The end flag is read after the drain; once it is true the caller is expected to stop
			// polling this signal.
			endOfData = m_ChromTraceProperties[ SignalID ].ReceivedEndOfRawdata;
			{
				string moduleInfo;
				if(endOfData)
				{
					// Module type and serial number from the signal description, used only to
					// label the end-of-data log line.
					moduleInfo = m_ChromTraceProperties[SignalID].SignalDescription.Root.ModuleType + ":" + m_ChromTraceProperties[SignalID].SignalDescription.Root.SerialNumber;
					CustomLogger.AddInfoLog(string.Format(System.Globalization.CultureInfo.InvariantCulture,
						"GetChromData: Module: {0}, " +
						" SignalID {1}, EndOfData received {2}, Returned Datapoints {3}, NumberOfAcquiredDatapoints {4}, TimeOfLastAcquiredDatapoint {5}, LastAcquiredDatapointValue {6}",										
						moduleInfo,
						SignalID,
						endOfData,
						chromdata.Count,
						m_ChromTraceProperties[SignalID].NumberOfAcquiredDatapoints,
						m_ChromTraceProperties[SignalID].TimeOfLastAcquiredDatapoint,
						m_ChromTraceProperties[SignalID].m_LastAcquiredDatapointValue), new string[] { "ChromTrace", "Data" }, LoggingPriorities.NORMAL);
				}
			}
		}

		/// <summary>
		///   GetChromData: called from data dispatcher to get chromatographic data of the runtime adapter
		///   Returned chromdata can be an empty list, no errors
		/// </summary>
		/// <param name="SignalID">internal ID to identify the signal chromatogram data</param>
		/// <param name="chromdata">actual chromatogram data value</param>
		/// <param name="endOfData">boolean indicating that the end of a chromatogram has been reached</param>
		/// <param name="scale">signal scaling (TW) at time of data</param>
		public void GetChromData( int SignalID, out List< double > chromdata, out bool endOfData, out double scale )
		{
			chromdata = new List< double >();
			// Stays 1.0 when the queue was empty on this call, since then no record supplies a
			// scale.
			scale = 1.0;

			lock( m_ChromTraceProperties[ SignalID ].TraceQueue )
			{
				while( m_ChromTraceProperties[ SignalID ].TraceQueue.Count > 0 )
				{
					LCSignalData data = ( LCSignalData )m_ChromTraceProperties[ SignalID ].TraceQueue.Dequeue();
					foreach( int x in data.DataPoints )
					{
						chromdata.Add( ( double )x );
					}
					m_ChromTraceProperties[ SignalID ].NumberOfAcquiredDatapoints = m_ChromTraceProperties[ SignalID ].NumberOfAcquiredDatapoints + data.DataPoints.Count;
					// The count reaches zero only after the last queued record is taken, so the
					// returned scale belongs to the newest record: records with scales 1, 1 and 2
					// return 2 together with all their points.
					if ( 0 == m_ChromTraceProperties[ SignalID ].TraceQueue.Count )
					{
						scale = data.Scale;
					}
				}

				if( chromdata.Count > 0 )
				{
					CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "GetChromData: SignalID {0}, Returned Datapoints {1}, NumberOfAcquiredDatapoints {2}, LastDatapointValue {3}", SignalID, chromdata.Count, m_ChromTraceProperties[ SignalID ].NumberOfAcquiredDatapoints, m_ChromTraceProperties[ SignalID ].m_LastAcquiredDatapointValue ), new string[] { "ChromTrace", "Data" }, LoggingPriorities.NORMAL );
				}
			}

			endOfData = m_ChromTraceProperties[ SignalID ].ReceivedEndOfRawdata;
			{
				string moduleInfo;
				if(endOfData)
				{
					moduleInfo = m_ChromTraceProperties[SignalID].SignalDescription.Root.ModuleType + ":" + m_ChromTraceProperties[SignalID].SignalDescription.Root.SerialNumber;
					CustomLogger.AddInfoLog(string.Format(System.Globalization.CultureInfo.InvariantCulture,
						"GetChromData: Module: {0}, " +
						" SignalID {1}, EndOfData received {2}, Returned Datapoints {3}, NumberOfAcquiredDatapoints {4}, TimeOfLastAcquiredDatapoint {5}, LastAcquiredDatapointValue {6}",										
						moduleInfo,
						SignalID,
						endOfData,
						chromdata.Count,
						m_ChromTraceProperties[SignalID].NumberOfAcquiredDatapoints,
						m_ChromTraceProperties[SignalID].TimeOfLastAcquiredDatapoint,
						m_ChromTraceProperties[SignalID].m_LastAcquiredDatapointValue), new string[] { "ChromTrace", "Data" }, LoggingPriorities.NORMAL);
				}
			}
		}

		/// <summary>
		///   GetChromTraceDataStartOffset: called from data dispatcher to get chromatographic data start offset of the runtime adapter
		/// </summary>
		/// <param name="signalID">internal ID to identify the signal chromatogram data</param>
		/// <param name="dOffsetTime">offset of first datapoint of the chromatogram times from runstart in milliseconds</param>
		/// <returns>success of the operation</returns>
		public bool GetChromTraceDataStartOffset( int signalID, out double dOffsetTime )
		{
			// Locked on the queue because the Nucleus routine writes OffsetOfFirstPoint under this
			// same lock when the first raw record arrives.
			lock( m_ChromTraceProperties[ signalID ].TraceQueue )
			{
				// Set at run start on Leonardo (RunTimeHighRes divided by 1000, moved past any
				// trimmed negative-time points) and from the record numbered 1 on Nucleus; before
				// either it holds whatever Init or ReInit left there.
				dOffsetTime = m_ChromTraceProperties[ signalID ].OffsetOfFirstPoint;

				string moduleInfo = m_ChromTraceProperties[ signalID ].SignalDescription.Root.ModuleType + ":" + m_ChromTraceProperties[ signalID ].SignalDescription.Root.SerialNumber;
				CustomLogger.AddInfoLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "GetChromDataStartOffset: Module: {0},  SignalID {1}, Offset {2} TimeOfLastAcquiredDatapoint {3}, LastAcquiredDatapointValue {4}", moduleInfo, signalID, dOffsetTime, m_ChromTraceProperties[ signalID ].TimeOfLastAcquiredDatapoint, m_ChromTraceProperties[ signalID ].m_LastAcquiredDatapointValue ), LoggingPriorities.NORMAL );

				// Returns true in every case; the offset is handed out even if no run has started
				// yet.
				return true;
			}
		}

		/// <summary>
		///   GetMonitorData: called from data dispatcher to get monitor data of the runtime adapter
		///   datapoints and timepoints are never empty list -> containsStart false not needed for client
		/// </summary>
		/// <param name="SignalID">internal ID to identify the monitor data</param>
		/// <param name="timepoints">monitor timestamps with uneven distances (msInFile)</param>
		/// <param name="datapoints">monitor signal datapoints</param>
		/// <param name="containsStart">monitor chart restarts from left</param>
		/// <param name="startIndex">startIndex of monitor chart</param>
		public void GetMonitorData( int SignalID, out List< double > timepoints, out List< double > datapoints, out bool containsStart, out int startIndex )
		{
			timepoints = new List< double >();
			datapoints = new List< double >();

			// Queue handling, including containsStart and startIndex, is done by
			// MonitorTraceProperties.Dequeue; this overload drops the scale it returns.
			MonitorTraceProperties ptrace = m_MonitorTraceProperties[ SignalID ];
			double scale;
			ptrace.Dequeue( timepoints, datapoints, out containsStart, out startIndex, out scale );
		}

		/// <summary>
		///   GetMonitorData: called from data dispatcher to get monitor data of the runtime adapter
		///   datapoints and timepoints are never empty list -> containsStart false not needed for client
		/// </summary>
		/// <param name="SignalID">internal ID to identify the monitor signal</param>
		/// <param name="timepoints">monitor timestamps with uneven distances (msInFile)</param>
		/// <param name="datapoints">monitor signal datapoints</param>
		/// <param name="containsStart">monitor chart restarts from left</param>
		/// <param name="startIndex">actual monitor chart index (from prev. plot)</param>
		/// <param name="scale">signal scaling (TW) at time of data</param>
		public void GetMonitorData( int SignalID, out List< double > timepoints, out List< double > datapoints, out bool containsStart, out int startIndex, out double scale )
		{
			timepoints = new List< double >();
			datapoints = new List< double >();

			MonitorTraceProperties ptrace = m_MonitorTraceProperties[ SignalID ];
			// Same drain as the overload above, but the scale from Dequeue is passed to the
			// caller.
			ptrace.Dequeue( timepoints, datapoints, out containsStart, out startIndex, out scale );
		}

		/// <summary>
		///   GetSpectraMonitorData: called from data dispatcher to get monitor data of the runtime adapter
		///   Returned spectra can be an empty list, no errors
		/// </summary>
		/// <param name="SignalID">internal ID to identify the monitor data</param>
		/// <param name="spectra">monitor spectra with uneven distances (msInFile)</param>
		/// <param name="containsStart">monitor chart restarts from left</param>
		/// <param name="startIndex">actual monitor chart index (from prev. plot)</param>
		public void GetSpectraMonitorData( int SignalID, out List< SpectrumMonitorDescriptor > spectra, out bool containsStart, out int startIndex )
		{
			spectra = new List< SpectrumMonitorDescriptor >();

			// Spectrum monitor data is looked up in the positional array, while the push side
			// writes into m_SpectraMonitorTraceDict; both hold the same single object.
			MonitorTraceProperties ptrace = m_SpectrumMonitorTraceProperties[ SignalID ];
			ptrace.DequeueSpectra( spectra, out containsStart, out startIndex );
		}

		/// <summary>
		///   GetAuxTraceData: called from data dispatcher to get chromatographic data of the runtime adapter
		///   Returned chromdata can be an empty list, no errors
		/// </summary>
		/// <param name="SignalID">internal ID to identify the signal chromatogram data</param>
		/// <param name="datapoints">auxtrace datapoints</param>
		/// <param name="timepoints">auxtrace timepoints</param>
		/// <param name="endOfData">boolean indicating that the end of a chromatogram has been reached</param>
		public void GetAuxData( int SignalID, out List< double > timepoints, out List< double > datapoints, out bool endOfData )
		{
			datapoints = new List< double >();
			timepoints = new List< double >();

			// Time of the next point in the same unit as TimeOfLastAcquiredDatapoint, built up
			// record by record inside the loop.
			double time = 0;
			lock( m_AuxTraceProperties[ SignalID ].TraceQueue )
			{
				while( m_AuxTraceProperties[ SignalID ].TraceQueue.Count > 0 )
				{
					LCSignalData data = ( LCSignalData )m_AuxTraceProperties[ SignalID ].TraceQueue.Dequeue();

					// For the first record of a run the time base comes from the record's
					// RunTimeHighRes divided by 1000; later records continue from the stored time,
					// so small gaps or jitter in record timestamps don't shift the timeline.
					if( m_AuxTraceProperties[ SignalID ].NumberOfAcquiredDatapoints == 0 )
					{
						time = data.RunTimeHighRes / 1000.0;
					} else
					{
						time = m_AuxTraceProperties[ SignalID ].TimeOfLastAcquiredDatapoint;
					}

					// Each record supplies its own interval, also divided by 1000, and it applies
					// to all points of that record.
					m_AuxTraceProperties[ SignalID ].m_DataInterval = ( double )data.Interval / 1000.0;

					foreach( int x in data.DataPoints )
					{
						datapoints.Add( x );
						timepoints.Add( time );
						// Example: RunTimeHighRes 2000, Interval 500 and three points give times
						// 2.0, 2.5 and 3.0, and time ends at 3.5.
						time = time + m_AuxTraceProperties[ SignalID ].m_DataInterval;
					}

					m_AuxTraceProperties[ SignalID ].NumberOfAcquiredDatapoints = m_AuxTraceProperties[ SignalID ].NumberOfAcquiredDatapoints + data.DataPoints.Count;
					// Stores the time after the loop, one interval past the last returned point,
					// which is exactly where the next record's first point is placed.
					m_AuxTraceProperties[ SignalID ].TimeOfLastAcquiredDatapoint = time;
				}

				// Read inside the lock, after the drain, so the flag and the returned points are
				// taken in one locked step.
				endOfData = m_AuxTraceProperties[ SignalID ].ReceivedEndOfRawdata;

				// End of data is always logged at info level; otherwise a debug line is written
				// only when points were returned.
				if( endOfData )
				{
					string moduleInfo = m_AuxTraceProperties[ SignalID ].SignalDescription.Root.ModuleType + ":" + m_AuxTraceProperties[ SignalID ].SignalDescription.Root.SerialNumber;

					CustomLogger.AddInfoLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "GetAuxData: Module: {0},  SignalID {1}({2}), EndOfData received {3}, Returned Datapoints {4}, NumberOfAcquiredDatapoints {5}, TimeOfLastAcquiredDatapoint {6}, LastAcquiredDatapointValue {7}", moduleInfo, SignalID, m_AuxTraceProperties[ SignalID ].SignalDescription.TraceName, endOfData, datapoints.Count, m_AuxTraceProperties[ SignalID ].NumberOfAcquiredDatapoints, m_AuxTraceProperties[ SignalID ].TimeOfLastAcquiredDatapoint, m_AuxTraceProperties[ SignalID ].m_LastAcquiredDatapointValue ), new string[] { "AuxTrace", "Data" }, LoggingPriorities.NORMAL );
				} else if( datapoints.Count > 0 )
				{
					CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "GetAuxData: SignalID {0}, Returned Datapoints {1}, NumberOfAcquiredDatapoints {2}, TimeOfLastAcquiredDatapoint {3}, LastAcquiredDatapointValue {4}", SignalID, datapoints.Count, m_AuxTraceProperties[ SignalID ].NumberOfAcquiredDatapoints, m_AuxTraceProperties[ SignalID ].TimeOfLastAcquiredDatapoint, m_AuxTraceProperties[ SignalID ].m_LastAcquiredDatapointValue ), new string[] { "AuxTrace", "Data" }, LoggingPriorities.NORMAL );
				}
			}
		}

		/// <summary>
		///   GetAuxTraceData: called from data dispatcher to get chromatographic data of the runtime adapter
		///   Returned chromdata can be an empty list, no errors
		/// </summary>
		/// <param name="SignalID">internal ID to identify the signal chromatogram data</param>
		/// <param name="datapoints">auxtrace datapoints</param>
		/// <param name="timepoints">auxtrace timepoints</param>
		/// <param name="endOfData">boolean indicating that the end of a chromatogram has been reached</param>
		/// <param name="scale">signal scaling (TW) at time of data</param>
		public void GetAuxData( int SignalID, out List< double > timepoints, out List< double > datapoints, out bool endOfData, out double scale )
		{
			datapoints = new List< double >();
			timepoints = new List< double >();

			// Stays 1.0 when no record was dequeued on this call.
			scale = 1.0;

			double time = 0;
			lock( m_AuxTraceProperties[ SignalID ].TraceQueue )
			{
				while( m_AuxTraceProperties[ SignalID ].TraceQueue.Count > 0 )
				{
					LCSignalData data = ( LCSignalData )m_AuxTraceProperties[ SignalID ].TraceQueue.Dequeue();

					if( m_AuxTraceProperties[ SignalID ].NumberOfAcquiredDatapoints == 0 )
					{
						// Same time reconstruction as the overload above: run time of the first
						// record divided by 1000, then continuation from the stored time.
						time = data.RunTimeHighRes / 1000.0;
					} else
					{
						time = m_AuxTraceProperties[ SignalID ].TimeOfLastAcquiredDatapoint;
					}

					m_AuxTraceProperties[ SignalID ].m_DataInterval = ( double )data.Interval / 1000.0;

					foreach( int x in data.DataPoints )
					{
						datapoints.Add( x );
						timepoints.Add( time );
						time = time + m_AuxTraceProperties[ SignalID ].m_DataInterval;
					}

					m_AuxTraceProperties[ SignalID ].NumberOfAcquiredDatapoints = m_AuxTraceProperties[ SignalID ].NumberOfAcquiredDatapoints + data.DataPoints.Count;
					// As above, this is one interval past the last returned point, the starting
					// time for the next record.
					m_AuxTraceProperties[ SignalID ].TimeOfLastAcquiredDatapoint = time;

					// True only for the last dequeued record, so the scale returned is that of the
					// newest data in this batch.
					if ( 0 == m_AuxTraceProperties[ SignalID ].TraceQueue.Count )
					{
						scale = data.Scale;
					}
				}

				endOfData = m_AuxTraceProperties[ SignalID ].ReceivedEndOfRawdata;

				if( endOfData )
				{
					string moduleInfo = m_AuxTraceProperties[ SignalID ].SignalDescription.Root.ModuleType + ":" + m_AuxTraceProperties[ SignalID ].SignalDescription.Root.SerialNumber;

					CustomLogger.AddInfoLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "GetAuxData: Module: {0},  SignalID {1}({2}), EndOfData received {3}, Returned Datapoints {4}, NumberOfAcquiredDatapoints {5}, TimeOfLastAcquiredDatapoint {6}, LastAcquiredDatapointValue {7}", moduleInfo, SignalID, m_AuxTraceProperties[ SignalID ].SignalDescription.TraceName, endOfData, datapoints.Count, m_AuxTraceProperties[ SignalID ].NumberOfAcquiredDatapoints, m_AuxTraceProperties[ SignalID ].TimeOfLastAcquiredDatapoint, m_AuxTraceProperties[ SignalID ].m_LastAcquiredDatapointValue ), new string[] { "AuxTrace", "Data" }, LoggingPriorities.NORMAL );
				} else if( datapoints.Count > 0 )
				{
					CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "GetAuxData: SignalID {0}, Returned Datapoints {1}, NumberOfAcquiredDatapoints {2}, TimeOfLastAcquiredDatapoint {3}, LastAcquiredDatapointValue {4}", SignalID, datapoints.Count, m_AuxTraceProperties[ SignalID ].NumberOfAcquiredDatapoints, m_AuxTraceProperties[ SignalID ].TimeOfLastAcquiredDatapoint, m_AuxTraceProperties[ SignalID ].m_LastAcquiredDatapointValue ), new string[] { "AuxTrace", "Data" }, LoggingPriorities.NORMAL );
				}
			}
		}
		#endregion

		#region ISignalBuffer

		/// <summary>
		///   Clear the signal buffer
		/// </summary>
		public void ClearSignalBuffer()
		{
			// Resets every aux, spectrum and chromatogram trace through its Init, then the run
			// states; monitor traces are not touched here.
			ClearAuxTraces();

			ClearSpectrumTraces();

			ClearChromTraces();

			m_runStateHelper.ClearRunStates();
		}

		public void InitAdhocRun()
		{
			// Each list may be null when it was not configured, hence the checks before resetting.
			if( null != m_ChromTraceProperties )
			{
				foreach( TraceProperties ptrace in m_ChromTraceProperties )
				{
					// ReInit on every trace for an ad hoc run; monitor traces are not reset.
					ptrace.ReInit();
				}
			}

			if( null != m_AuxTraceProperties )
			{
				foreach( TraceProperties ptrace in m_AuxTraceProperties )
				{
					ptrace.ReInit();
				}
			}

			if( null != m_SpectrumTraceProperties )
			{
				foreach( TraceProperties ptrace in m_SpectrumTraceProperties )
				{
					ptrace.ReInit();
				}
			}

			// The run-state helper is prepared for the ad hoc run after all trace resets.
			m_runStateHelper.InitAdhocRun();
		}

		/// <summary>
		///   Set EndOfData for all chromatogram and spectrum traces.
		///   This method is called to handle the scenario where a module was taken offline without stopping the run in advance.
		/// </summary>
		public void SetEndOfDataForAllSignals( bool bModuleOffline )
		{
			// A trace still acquiring keeps waiting for its own end of data unless the module went
			// offline, in which case every trace is ended at once.
			foreach( TraceProperties ptrace in m_ChromTraceProperties )
			{
				if( !ptrace.IsAcqRunning || bModuleOffline )
				{
					ptrace.ReceivedEndOfRawdata = true;
				}
			}

			foreach( TraceProperties ptrace in m_AuxTraceProperties )
			{
				if( !ptrace.IsAcqRunning || bModuleOffline )
				{
					ptrace.ReceivedEndOfRawdata = true;
				}
			}

			foreach( TraceProperties ptrace in m_SpectrumTraceProperties )
			{
				if( !ptrace.IsAcqRunning || bModuleOffline )
				{
					ptrace.ReceivedEndOfRawdata = true;
				}
			}

			// Only when the module went offline is a run stop recorded, since no real stop record
			// will arrive from it.
			if( bModuleOffline )
			{
				m_runStateHelper.SetRunStopRecord();
			}
		}

		public bool IsDeviceRunComplete()
		{
			// Run completion is decided entirely by RunStateHelper from the run start, stop and
			// data notifications it receives.
			return m_runStateHelper.IsDeviceRunComplete();
		}

		public void ProcessRunStateEntered()
		{
			m_runStateHelper.ProcessRunStateEntered();
		}

		public void ProcessRunAborted()
		{
			m_runStateHelper.ProcessRunAborted();
		}

		#endregion

		/// <summary>
		///   Firmware platform of the module, selects the data processing.
		/// </summary>
		public FirmwarePlatformEnum FirmwarePlatform
		{
			get
			{
				return m_FirmwarePlatform;
			}
			set
			{
				m_FirmwarePlatform = value;
			}
		}

		/// <summary>
		///   Initialize this object.
		/// </summary>
		/// <param name="chromtraces">Chromatogram property list</param>
		/// <param name="auxtraces">Auxiliary property list</param>
		/// <param name="monitortraces">Monitor property list</param>
		/// <param name="spectra">Spectrum property list</param>
		/// <param name="spectramonitor">Spectrum monitor property list</param>
		public SignalBuffer( IList< IConfigSignalProperties > chromtraces, IList< IConfigSignalProperties > auxtraces, IList< IConfigSignalProperties > monitortraces, IList< IConfigSpectrumProperties > spectra, IList< IConfigSpectrumProperties > spectramonitor, GetRawDataChannelIdDelegate getRawDataChannelDelegate )
		{
			// Without a module type or serial number the run-state helper gets empty strings.
			m_runStateHelper = new RunStateHelper( string.Empty, string.Empty );
			mGetRawDataChannelId = getRawDataChannelDelegate;
			// Builds all trace arrays and dictionaries; this can throw on duplicate channel ids or
			// more than one spectrum monitor.
			Init( chromtraces, auxtraces, monitortraces, spectra, spectramonitor );
		}

		/// <summary>
		///   Initialize this object.
		/// </summary>
		public SignalBuffer()
		{
			// Leaves all trace arrays null and sets no channel-id delegate; Init must fill the
			// traces before data is pushed.
			m_runStateHelper = new RunStateHelper( string.Empty, string.Empty );
		}

		/// <summary>
		///   Initialize this object.
		/// </summary>
		/// <param name="chromtraces">Chromatogram property list</param>
		/// <param name="auxtraces">Auxiliary property list</param>
		/// <param name="monitortraces">Monitor property list</param>
		/// <param name="spectra">Spectrum property list</param>
		/// <param name="spectramonitor">Spectrum monitor property list</param>
		/// <param name="moduleType"></param>
		/// <param name="serialNumber"></param>
		public SignalBuffer( IList< IConfigSignalProperties > chromtraces, IList< IConfigSignalProperties > auxtraces, IList< IConfigSignalProperties > monitortraces, IList< IConfigSpectrumProperties > spectra, IList< IConfigSpectrumProperties > spectramonitor, GetRawDataChannelIdDelegate getRawDataChannelDelegate, string moduleType, string serialNumber )
		{
			// Same as the first constructor, but the run-state helper is given the module type and
			// serial number.
			m_runStateHelper = new RunStateHelper( moduleType, serialNumber );
			mGetRawDataChannelId = getRawDataChannelDelegate;
			Init( chromtraces, auxtraces, monitortraces, spectra, spectramonitor );
		}

		/// <summary>
		/// A deep copy of the point list, so that trimming does not change the original record.
		/// Only Interval, DataPoints, Count and Scale are copied; run time and channel fields keep
		/// their defaults.
		/// </summary>
		private LCSignalData CloneLCSignalData( LCSignalData data )
		{
			LCSignalData dataClone = new LCSignalData();
			dataClone.Interval = data.Interval;
			// A new list, so points removed from the clone leave the original record's list as it
			// was.
			dataClone.DataPoints = new List< Int32 >( data.DataPoints );
			dataClone.Count = data.Count;
			dataClone.Scale = data.Scale;
			return dataClone;
		}

		// Leonardo Firmware Platform notification + data processing
		private void DataProcessingLeonardo( LCSignalDataBase data )
		{
			// RAW DATA SIGNALS
			if( ( ( LCLabDeviceData )data ).ChannelName.CompareTo( "RD" ) == 0 )
			{
				// RUN START
				if( data.RecordType == LCSignalDataBase.RecordTypes.RUN_START || data.RecordType == LCSignalDataBase.RecordTypes.ADHOC_RUN_START )
				{
					// Run start and ad hoc run start are handled alike on Leonardo.
					CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "*---------------* RunStart Record [{0}]*---------------*", ( ( LCLabDeviceData )data ).ModuleType ), LoggingPriorities.NORMAL );

					// The run-state helper learns of the start before any trace is armed.
					m_runStateHelper.ProcessRunStartRecord( data.AnalysisID );

					// Both stay zero when the start record carries no signal content, so no points
					// are trimmed and the offset is 0.
					int numberOfPointsWithNegativeTime = 0;
					double offsetOfFirstPoint = 0;

					// detect negative runtimes
					LCSignalData content = data as LCSignalData;
					if( content != null )
					{
						if( content.RunTimeHighRes < 0 )
						{
							// Count of leading points that lie before run time zero; with exact
							// division, RunTimeHighRes -2000 and Interval 500 give 4 points to
							// drop.
							numberOfPointsWithNegativeTime = Convert.ToInt32( Math.Ceiling( - content.RunTimeHighRes / content.Interval ) );
							// Time of the first kept point divided by 1000; in the example above
							// -2000 + 4 * 500 = 0, so the offset is 0.
							offsetOfFirstPoint = ( content.RunTimeHighRes + ( numberOfPointsWithNegativeTime * content.Interval ) ) / ( double )1000;
							CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "Module {0}: number of datapoints with negative offset: {1}", ( ( LCLabDeviceData )data ).ModuleType, numberOfPointsWithNegativeTime ), LoggingPriorities.NORMAL );
						} else
						{
							// No trimming when the run starts at or after zero; the first point's
							// time itself becomes the offset.
							offsetOfFirstPoint = content.RunTimeHighRes / ( double )1000; //make sure to cover inband and out-of-band events
						}
					}

					// Every chromatogram trace starts acquiring and gets the same trim count and
					// offset, since all signals share the module's run start.
					SetAllTracesIsAcqRunning( m_ChromTraceProperties, true );
					SetTraceProperties( m_ChromTraceProperties, offsetOfFirstPoint, numberOfPointsWithNegativeTime );

					SetAllTracesIsAcqRunning( m_AuxTraceProperties, true );
					// Aux traces get the same trim count and offset, so chromatogram and aux data
					// line up.
					if( m_AuxTraceProperties != null )
					{
						SetTraceProperties( m_AuxTraceProperties, offsetOfFirstPoint, numberOfPointsWithNegativeTime );
					}

					// Spectrum traces are only armed; their negative-time records are filtered by
					// the RunTimeHighRes check on scan data instead of by trimming.
					SetAllTracesIsAcqRunning( m_SpectrumTraceProperties, true );

					// Monitor traces receive the trim count and offset through QueueRunStart; a
					// missing monitor array is treated as empty.
					foreach( MonitorTraceProperties monitorTraceProperty in m_MonitorTraceProperties ?? new MonitorTraceProperties[ 0 ] )
					{
						monitorTraceProperty.QueueRunStart( numberOfPointsWithNegativeTime, offsetOfFirstPoint );
					}
					if( null != m_SpectraMonitorTraceDict )
					{
						m_SpectraMonitorTraceDict.QueueRunStart();
					}

					// RUN STOP
				} else if( data.RecordType == LCSignalDataBase.RecordTypes.RUN_STOP )
				{
					CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "*---------------* RunStop Record [{0}]*---------------*", ( ( LCLabDeviceData )data ).ModuleType ), LoggingPriorities.NORMAL );

					// The helper is told the platform because the stop is processed differently
					// for Leonardo and Nucleus.
					m_runStateHelper.ProcessRunStopRecord( data.AnalysisID, FirmwarePlatformEnum.Leonardo );

					// Only traces still acquiring are closed, so a repeated stop record does not
					// add padding twice.
					foreach( TraceProperties tracePropertie in m_ChromTraceProperties )
					{
						if( tracePropertie.IsAcqRunning )
						{
							// If no rawdata was received (do to immediate turn off) after run start issue a last datapoint with last datapoint's value
							if( ( tracePropertie.NumberOfPointsWithNegativeTime > 0 ) )
							{
								// Pads with as many points as were trimmed at run start, each
								// holding the last acquired value, so the trace keeps its full
								// point count: 3 trimmed points and a last value of 120 add [120,
								// 120, 120].
								LCSignalData additionalData = new LCSignalData();
								additionalData.DataPoints = new List< Int32 >();
								for( int i = 0; i < tracePropertie.NumberOfPointsWithNegativeTime; i++ )
								{
									additionalData.DataPoints.Add( tracePropertie.m_LastAcquiredDatapointValue );
								}
								// Queued under the queue's lock like any pushed record, before the
								// end flag is set below.
								lock( tracePropertie.TraceQueue )
								{
									tracePropertie.TraceQueue.Enqueue( additionalData );
								}
							}

							tracePropertie.IsAcqRunning = false;
							// Once true, the Get methods report end of data for this trace.
							tracePropertie.ReceivedEndOfRawdata = true;
						}
					}
					foreach( TraceProperties tracePropertie in m_AuxTraceProperties )
					{
						if( tracePropertie.IsAcqRunning )
						{
							// If no rawdata was received (do to immediate turn off) after run start issue a last datapoint with last datapoint's value
							if( ( tracePropertie.NumberOfPointsWithNegativeTime > 0 ) )
							{
								// Aux traces are padded in the same way as chromatogram traces.
								LCSignalData additionalData = new LCSignalData();
								additionalData.DataPoints = new List< Int32 >();
								for( int i = 0; i < tracePropertie.NumberOfPointsWithNegativeTime; i++ )
								{
									additionalData.DataPoints.Add( tracePropertie.m_LastAcquiredDatapointValue );
								}
								lock( tracePropertie.TraceQueue )
								{
									tracePropertie.TraceQueue.Enqueue( additionalData );
								}
							}

							tracePropertie.IsAcqRunning = false;
							tracePropertie.ReceivedEndOfRawdata = true;
						}
					}
					// Spectrum traces are only closed; no padding is added for spectra.
					foreach( TraceProperties tracePropertie in m_SpectrumTraceProperties )
					{
						if( tracePropertie.IsAcqRunning )
						{
							tracePropertie.IsAcqRunning = false;
							tracePropertie.ReceivedEndOfRawdata = true;
						}
					}

				} else if( data.RecordType == LCSignalDataBase.RecordTypes.SCAN_DATA )
				{
					// SCAN DATA

					// Spectra belongs to signal with same wavelength range //
					if( data is LCSignalData )
					{
						LCSignalData content = ( LCSignalData )data;
						// The delegate gives the raw-data channel id used as the dictionary key.
						int SignalID = mGetRawDataChannelId( content );

						// Data arrival is reported before the lookup, so it is counted even for a
						// channel id that has no spectrum trace.
						m_runStateHelper.ProcessDataReceived();

						if( content.ScanDataInfo != null )
						{
							CustomLogger.AddDebugLog( string.Format( "BelongsTo3D:{0}, ComplementaryWavelength:{1}, CurrentPeakWidth:{2}, SmoothControl:{3}, SmoothParam:{4}, SpectrumType:{5}, SplineControl:{6}, SplineParam:{7}, TimeAcquireScan:{8}, WavelengthFirst:{9}, WavelengthLast:{10}, WavelengthStep:{11});", content.ScanDataInfo.BelongsTo3D, content.ScanDataInfo.ComplementaryWavelength, content.ScanDataInfo.CurrentPeakWidth, content.ScanDataInfo.SmoothControl, content.ScanDataInfo.SmoothParam, content.ScanDataInfo.SpectrumType, content.ScanDataInfo.SplineControl, content.ScanDataInfo.SplineParam, content.ScanDataInfo.TimeAcquireScan, content.ScanDataInfo.WavelengthFirst, content.ScanDataInfo.WavelengthLast, content.ScanDataInfo.WavelengthStep ), LoggingPriorities.LOW );

						}

						TraceProperties ptrace = null;
						if( m_SpectraTraceDict.TryGetValue( SignalID, out ptrace ) )
						{
							// Scans that arrive while the trace is not acquiring are dropped.
							if( ( ptrace != null ) && ptrace.IsAcqRunning )
							{
								CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "*---------------* ScanData Record  [modul={0}][signal id={1}]*---------------*", content.ModuleUniqueIdentifier, SignalID ), LoggingPriorities.LOW );

								// Scans without scan info are not queued.
								if( content.ScanDataInfo != null )
								{
									lock( ptrace.TraceQueue )
									{
										// Negative offsets are ignored. Only set offset in module specific sampling rate
										if( content.RunTimeHighRes >= 0 )
										{
											ptrace.TraceQueue.Enqueue( data );
										}
									}
								}
							}
						} else
						{
							CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "SpectraTraceQueue: SignalID {0} out of range", SignalID ), LoggingPriorities.NORMAL );
							// Unknown channel ids end processing of this record after logging.
							return;
						}
					}
				} else if( data.RecordType == LCSignalDataBase.RecordTypes.SIGNAL_DATA )
				{
					// SIGNAL DATA
					if( data is LCSignalData )
					{
						LCSignalData content = ( LCSignalData )data;
						int SignalID = mGetRawDataChannelId( content );

						// Send signal data to monitor queue, points with negative time are removed
						MonitorTraceProperties monitorPtrace = null;
						// Monitor data is handled first, and independently of whether the
						// chromatogram or aux trace is acquiring.
						if( m_MonitorTraceDict.TryGetValue( SignalID, out monitorPtrace ) )
						{
							if( monitorPtrace.NumberOfPointsToBeDeleted > 0 )
							{
								// Trimming works on a clone so that content.DataPoints stays
								// complete for the aux and chromatogram copies taken below.
								LCSignalData monitorData = CloneLCSignalData( content );
								// The monitor trace has its own countdown of negative-time points;
								// a record smaller than the countdown is consumed whole and the
								// rest is removed from later records.
								while( monitorPtrace.NumberOfPointsToBeDeleted > 0 && monitorData.DataPoints.Count > 0 )
								{
									monitorData.DataPoints.RemoveAt( 0 );
									monitorData.Count = monitorData.Count - 1;
									monitorPtrace.NumberOfPointsToBeDeleted = monitorPtrace.NumberOfPointsToBeDeleted - 1;
								}
								// Records trimmed down to no points are not queued at all.
								if( monitorData.DataPoints.Count > 0 )
								{
									monitorPtrace.Enqueue( monitorData );
								}
							} else if( content.DataPoints.Count > 0 )
							{
								monitorPtrace.Enqueue( content );
							}
						} else
						{
							CustomLogger.AddWarningLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "MonitorQueue: SignalID out of range: {0}", content.ToString() ), LoggingPriorities.NORMAL );
						}

						// Separate copies for aux and chromatogram, because one channel id can
						// belong to both and each trace trims against its own countdown.
						List< Int32 > auxDatapoints = new List< Int32 >();
						List< Int32 > chromDatapoints = new List< Int32 >();
						TraceProperties auxPtrace = null;
						TraceProperties chromPtrace = null;
						bool isAuxTrace = false;
						bool isChromTrace = false;
						if( m_AuxTraceDict.TryGetValue( SignalID, out auxPtrace ) )
						{
							isAuxTrace = true;
							auxDatapoints.AddRange( content.DataPoints );
						}
						if( m_ChromTraceDict.TryGetValue( SignalID, out chromPtrace ) )
						{
							isChromTrace = true;
							chromDatapoints.AddRange( content.DataPoints );
						}
						// Points of a trace that is not acquiring are dropped without logging.
						if( isAuxTrace && auxPtrace.IsAcqRunning )
						{
							lock( auxPtrace.TraceQueue )
							{
								CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "*+++* Acquisition running: AuxTrace Data {0}", content.ToString() ), new string[] { "AuxTrace", "Data" }, LoggingPriorities.NORMAL );
								// Trimming decides whether this record is queued and which value
								// counts as last. A trimmed record is queued as a clone holding
								// only the kept points.
								int auxRemoved = 0;
								// Example: countdown 3 and a record of 2 points removes both,
								// leaving countdown 1 and nothing queued; the next record of 5
								// points loses its first point and 4 are queued.
								while( auxPtrace.NumberOfPointsToBeDeleted > 0 && auxDatapoints.Count > 0 )
								{
									auxDatapoints.RemoveAt( 0 );
									auxPtrace.NumberOfPointsToBeDeleted = auxPtrace.NumberOfPointsToBeDeleted - 1;
									auxRemoved++;
								}
								if( auxDatapoints.Count > 0 )
								{
									// Remembered for the padding added at run stop; a record
									// trimmed to nothing leaves the previous value in place.
									auxPtrace.m_LastAcquiredDatapointValue = auxDatapoints[ auxDatapoints.Count - 1 ];
									if( auxRemoved > 0 )
									{
										LCSignalData auxData = CloneLCSignalData( content );
										auxData.DataPoints = auxDatapoints;
										// Count is set to what remains, matching the kept points.
										auxData.Count = content.Count - auxRemoved;
										// The run time is moved past the removed points so that
										// GetAuxData, which takes the first record's
										// RunTimeHighRes as the time base, places the first kept
										// point correctly: -1500 + 2 * 1000 = 500.
										auxData.RunTimeHighRes = content.RunTimeHighRes + auxRemoved * content.Interval;
										auxPtrace.TraceQueue.Enqueue( auxData );
									} else
									{
										// Untrimmed records are queued as they are; the same
										// object may also end up in the chromatogram queue.
										auxPtrace.TraceQueue.Enqueue( data );
									}
								}
							}
						}
						if( isChromTrace && chromPtrace.IsAcqRunning )
						{
							lock( chromPtrace.TraceQueue )
							{
								// The chromatogram branch follows the same trimming steps as the
								// aux branch above.
								CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "*+++* Acquisition running: ChromTrace Data {0}", content.ToString() ), new string[] { "ChromTrace", "Data" }, LoggingPriorities.NORMAL );
								int chromRemoved = 0;
								while( chromPtrace.NumberOfPointsToBeDeleted > 0 && chromDatapoints.Count > 0 )
								{
									chromDatapoints.RemoveAt( 0 );
									chromPtrace.NumberOfPointsToBeDeleted = chromPtrace.NumberOfPointsToBeDeleted - 1;
									chromRemoved++;
								}
								if( chromDatapoints.Count > 0 )
								{
									chromPtrace.m_LastAcquiredDatapointValue = chromDatapoints[ chromDatapoints.Count - 1 ];
									if( chromRemoved > 0 )
									{
										// Only points and count are adjusted here; GetChromData
										// reads neither the run time nor the interval of queued
										// records.
										LCSignalData chromData = CloneLCSignalData( content );
										chromData.DataPoints = chromDatapoints;
										chromData.Count = content.Count - chromRemoved;
										chromPtrace.TraceQueue.Enqueue( chromData );
									} else
									{
										chromPtrace.TraceQueue.Enqueue( data );
									}
								}
							}
						}
						// The warning is written only when the id matches neither an aux nor a
						// chromatogram trace; a record skipped because the trace is not acquiring
						// is not logged here.
						if( ( !isAuxTrace ) && ( !isChromTrace ) )
						{
							CustomLogger.AddWarningLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "SignalTraceQueue: SignalID out of range: {0}", content.ToString() ), new string[] { "Trace", "Data" }, LoggingPriorities.NORMAL );
							return;
						}
					}
				}
				// MONITOR SIGNALS
			} else if( ( ( LCLabDeviceData )data ).ChannelName.CompareTo( "MS" ) == 0 && ( ( LCLabDeviceData )data ) is LCSignalData )
			{
				// Monitor records on the "MS" channel all go to the single spectrum monitor trace;
				// the channel id plays no part in routing.
				LCSignalData mondata = ( LCSignalData )data;
				int SignalID = mGetRawDataChannelId( mondata );
				// Send monitor signal data to monitor queue
				if( m_SpectraMonitorTraceDict != null )
				{
					m_SpectraMonitorTraceDict.Enqueue( data as LCSignalData );
				} else
				{
					CustomLogger.AddWarningLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "MonitorQueue: SignalID out of range: {0}", ( ( LCLabDeviceData )mondata ).ToString() ), LoggingPriorities.NORMAL );
				}
			}
		}

		// Nucleus Firmware Platform notification + data processing
		private void DataProcessingNucleus( LCSignalDataBase data )
		{
			// RAW DATA SIGNALS
			if( data.RecordType == LCSignalDataBase.RecordTypes.MONITOR_START )
			{
				// Nucleus sends separate monitor start records per monitor channel, so the channel
				// name selects which monitors restart.
				CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "*---------------* MonitorStart Record  ({0})*---------------*", ( ( LCLabDeviceData )data ).ChannelName ), LoggingPriorities.NORMAL );

				if( ( ( LCLabDeviceData )data ).ChannelName.CompareTo( "RDSIGMON" ) == 0 )
				{
					// Every signal monitor is restarted from the same start record; this array
					// must exist when such a record arrives.
					foreach( MonitorTraceProperties monitorTraceProperty in m_MonitorTraceProperties )
					{
						monitorTraceProperty.QueueRunStart( ( LCSignalData )data );
					}
				} else if( ( ( LCLabDeviceData )data ).ChannelName.CompareTo( "RDSCANMON" ) == 0 )
				{
					if( null != m_SpectraMonitorTraceDict )
					{
						m_SpectraMonitorTraceDict.QueueRunStart( ( LCSignalData )data );
					}
				}
			} else if( data.RecordType == LCSignalDataBase.RecordTypes.MONITOR_STOP )
			{
				// Only logged; monitor stop needs no action here.
				CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "*---------------* MonitorStop Record  ({0})*---------------*", ( ( LCLabDeviceData )data ).ChannelName ), LoggingPriorities.NORMAL );
				//flank indicator of stop recording -> no needed action
			}
			else if( data.RecordType == LCSignalDataBase.RecordTypes.RUN_START )
			{
				CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "*---------------* RunStart Record (ModuleInfo={0}:{1}) *---------------*", ( ( LCLabDeviceData )data ).ModuleType, ( ( LCLabDeviceData )data ).ModuleSerial ), LoggingPriorities.NORMAL );

				// All chromatogram, aux and spectrum traces start acquiring together; Nucleus does
				// no negative-time trimming, and offsets come from the first raw record instead.
				SetAllTracesIsAcqRunning( m_ChromTraceProperties, true );
				SetAllTracesIsAcqRunning( m_AuxTraceProperties, true );
				SetAllTracesIsAcqRunning( m_SpectrumTraceProperties, true );

				m_runStateHelper.ProcessRunStartRecord( data.AnalysisID );
			} else if( data.RecordType == LCSignalDataBase.RecordTypes.RUN_STOP )
			{
				CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "*---------------* RunStop Record (ModuleInfo={0}:{1}) *---------------*", ( ( LCLabDeviceData )data ).ModuleType, ( ( LCLabDeviceData )data ).ModuleSerial ), LoggingPriorities.NORMAL );

				// On stop every trace is closed and ended, with no padding, unlike the Leonardo
				// path.
				SetAllTracesIsAcqRunning( m_ChromTraceProperties, false );
				SetAllTracesReceivedEndOfRawdata( m_ChromTraceProperties, true );

				SetAllTracesIsAcqRunning( m_AuxTraceProperties, false );
				SetAllTracesReceivedEndOfRawdata( m_AuxTraceProperties, true );

				SetAllTracesIsAcqRunning( m_SpectrumTraceProperties, false );
				SetAllTracesReceivedEndOfRawdata( m_SpectrumTraceProperties, true );

				m_runStateHelper.ProcessRunStopRecord( data.AnalysisID, FirmwarePlatformEnum.Nucleus );
			} else if( data.RecordType == LCSignalDataBase.RecordTypes.SIGNAL_DATA )
			{
				// SIGNAL DATA
				if( data is LCSignalData )
				{
					LCSignalData content = data as LCSignalData;
					// The same channel id is used to look up raw-data traces and signal monitor
					// traces below.
					int SignalID = mGetRawDataChannelId( content );

					// "RAWD" carries raw chromatogram and aux data; "RDSIGMON" carries signal
					// monitor data.
					if( ( ( LCLabDeviceData )content ).ChannelName.CompareTo( "RAWD" ) == 0 )
					{
						TraceProperties auxPtrace = null;
						TraceProperties ptracede = null;
						bool belongsTo3D = false;
						bool belongsTo3Dde = false;
						// One channel id can belong to both an aux and a chromatogram trace; each
						// receives the same record object.
						if( m_AuxTraceDict.TryGetValue( SignalID, out auxPtrace ) )
						{
							belongsTo3D = true;
						}
						if( m_ChromTraceDict.TryGetValue( SignalID, out ptracede ) )
						{
							belongsTo3Dde = true;
						}
						if( belongsTo3D )
						{
							CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "*+++* Acquisition running (ModuleInfo={0}:{1}): AuxTrace Data {2}", ( ( LCLabDeviceData )data ).ModuleType, ( ( LCLabDeviceData )data ).ModuleSerial, content.ToString() ), new string[] { "AuxTrace", "Data" }, LoggingPriorities.NORMAL );
							// Data arrival is reported once for each matching trace type, so up to
							// twice per record.
							m_runStateHelper.ProcessDataReceived();
							// Unlike Leonardo, data is queued even when the trace is not
							// acquiring; the case is only logged.
							if( !auxPtrace.IsAcqRunning )
							{
								CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "AuxTraceQueue: Received Rawdata althought not in a acquisition: {0}", content.ToString() ), LoggingPriorities.NORMAL );
							}
							lock( auxPtrace.TraceQueue )
							{
								// The first record of the run sets the start offset used by
								// GetChromTraceDataStartOffset; the division by 1000 follows the
								// same convention as the Leonardo path.
								if( content.DataRecordNumber == 1 )
								{
									auxPtrace.OffsetOfFirstPoint = content.RunTimeHighRes / ( double )1000; // in milliseconds
								}

								auxPtrace.TraceQueue.Enqueue( data );
							}
						}
						if( belongsTo3Dde )
						{
							CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "*+++* Acquisition running (ModuleInfo={0}:{1}): ChromTrace Data {2}", ( ( LCLabDeviceData )data ).ModuleType, ( ( LCLabDeviceData )data ).ModuleSerial, content.ToString() ), new string[] { "ChromTrace", "Data" }, LoggingPriorities.NORMAL );
							m_runStateHelper.ProcessDataReceived();
							if( !ptracede.IsAcqRunning )
							{
								CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "ChromTraceQueue: Received Rawdata althought not in a acquisition: {0}", content.ToString() ), LoggingPriorities.NORMAL );
							}
							lock( ptracede.TraceQueue )
							{
								// Same offset rule as for the aux trace above.
								if( content.DataRecordNumber == 1 )
								{
									ptracede.OffsetOfFirstPoint = content.RunTimeHighRes / ( double )1000; // in milliseconds
								}

								ptracede.TraceQueue.Enqueue( data );
							}
						}
						// Only after both lookups failed is the record reported as out of range.
						if( ( !belongsTo3D ) && ( !belongsTo3Dde ) )
						{
							CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "SignalTraceQueue: SignalID out of range: {0}", content.ToString() ), LoggingPriorities.NORMAL );
							return;
						}
					} else if( ( ( LCLabDeviceData )data ).ChannelName.CompareTo( "RDSIGMON" ) == 0 )
					{
						MonitorTraceProperties ptrace = null;
						// Monitor data goes to MonitorTraceProperties.Enqueue without any
						// trimming.
						if( m_MonitorTraceDict.TryGetValue( SignalID, out ptrace ) )
						{
							CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "*+++* Acquisition running: Monitor Data {0}", content.ToString() ), new string[] { "Monitor", "Data" }, LoggingPriorities.NORMAL );
							ptrace.Enqueue( ( LCSignalData )data );
						} else
						{
							CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "MonitorQueue: SignalID out of range: {0}", content.ToString() ), LoggingPriorities.NORMAL );
							return;
						}
					}
				}
			} else if( data.RecordType == LCSignalDataBase.RecordTypes.SIGNAL_START )
			{
				// SIGNAL START, SIGNAL STOP, SCAN START, SCAN STOP for monitor data
				if( data is LCSignalData )
				{
					LCSignalData content = ( LCSignalData )data;
					int SignalID = mGetRawDataChannelId( content );

					CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "*---------------* SignalStart Record  [modul={0}][signal id={1}]*---------------*", content.ModuleUniqueIdentifier, SignalID ), LoggingPriorities.NORMAL );

					MonitorTraceProperties ptrace = null;
					// Signal start and stop records switch only the matching monitor trace.
					if( m_MonitorTraceDict.TryGetValue( SignalID, out ptrace ) )
					{
						ptrace.IsAcqRunning = true;
					} else
					{
						CustomLogger.AddWarningLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "SignalID out of range: {0}", content.ToString() ), LoggingPriorities.NORMAL );
					}
				}
			} else if( data.RecordType == LCSignalDataBase.RecordTypes.SIGNAL_STOP )
			{
				if( data is LCSignalData )
				{
					LCSignalData content = ( LCSignalData )data;
					int SignalID = mGetRawDataChannelId( content );

					CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "*---------------* SignalStop Record  [modul={0}][signal id={1}]*---------------*", content.ModuleUniqueIdentifier, SignalID ), LoggingPriorities.NORMAL );

					MonitorTraceProperties ptrace = null;
					if( m_MonitorTraceDict.TryGetValue( SignalID, out ptrace ) )
					{
						ptrace.IsAcqRunning = false;
					} else
					{
						CustomLogger.AddWarningLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "SignalID out of range: {0}", content.ToString() ), LoggingPriorities.NORMAL );
					}
				}
			} else if( data.RecordType == LCSignalDataBase.RecordTypes.SCAN_START )
			{
				// This branch casts without a type check, so scan start records are expected to be
				// LCSignalData.
				LCSignalData content = ( LCSignalData )data;
				int SignalID = mGetRawDataChannelId( content );

				// The channel id only appears in the log line; all spectrum traces are switched on
				// regardless of it.
				CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "*---------------* ScanStart Record  [modul={0}][signal id={1}]*---------------*", content.ModuleUniqueIdentifier, SignalID ), LoggingPriorities.NORMAL );
				//set spectrum trace properties running
				SetAllTracesIsAcqRunning( m_SpectrumTraceProperties, true );
			} else if( data.RecordType == LCSignalDataBase.RecordTypes.SCAN_STOP )
			{
				LCSignalData content = ( LCSignalData )data;
				int SignalID = mGetRawDataChannelId( content );

				CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "*---------------* ScanStop Record  [modul={0}][signal id={1}]*---------------*", content.ModuleUniqueIdentifier, SignalID ), LoggingPriorities.NORMAL );
				//set spectrum trace properties not running
				SetAllTracesReceivedEndOfRawdata( m_SpectrumTraceProperties, true );
				SetAllTracesIsAcqRunning( m_SpectrumTraceProperties, false );
			} else if( data.RecordType == LCSignalDataBase.RecordTypes.SCAN_DATA )
			{
				if( data is LCSignalData )
				{
					// SCAN DATA
					// Spectra belongs to signal with same wavelength range 
					if( ( ( LCLabDeviceData )data ).ChannelName.CompareTo( "RAWD" ) == 0 )
					{
						LCSignalData content = ( LCSignalData )data;
						int SignalID = mGetRawDataChannelId( content );

						// Data arrival is reported before the lookup, so it also counts for
						// unknown channel ids.
						m_runStateHelper.ProcessDataReceived();
						CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "*+++* Acquisition running: SpectrumTrace Data {0}", content.ToString() ), new string[] { "SpectrumTrace", "Data" }, LoggingPriorities.NORMAL );
						TraceProperties ptrace = null;
						if( m_SpectraTraceDict.TryGetValue( SignalID, out ptrace ) )
						{
							// Spectrum scans are queued without checking IsAcqRunning, unlike the
							// Leonardo path.
							lock( ptrace.TraceQueue )
							{
								ptrace.TraceQueue.Enqueue( data as LCSignalData );
							}
						} else
						{
							CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "SignalID out of range: {0}", content.ToString() ), LoggingPriorities.NORMAL );
							return;
						}
					} else if( ( ( LCLabDeviceData )data ).ChannelName.CompareTo( "RDSCANMON" ) == 0 )
					{
						LCSignalData content = ( LCSignalData )data;
						// The result is not used for routing; all spectrum monitor records go to
						// the single spectrum monitor trace.
						mGetRawDataChannelId( content );
						if( m_SpectraMonitorTraceDict != null )
						{
							m_SpectraMonitorTraceDict.Enqueue( ( LCSignalData )data );
						} else
						{
							CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "MonitorQueue: SignalID out of range: {0}", content.ToString() ), LoggingPriorities.NORMAL );
						}
					}
				}
			}
		}

		/// <summary>
		/// Fills the array slot by slot from the configuration list, so array index i matches list
		/// index i, and registers each trace under its raw-data channel id in the dictionary for
		/// its type.
		/// </summary>
		private void CreateAllTraceProperties( TraceProperties[] traceProperties, IList< IConfigSignalProperties > properties, TraceProperties.Tracetype type )
		{
			for( int i = 0; i < traceProperties.Length; ++i )
			{
				// The array length was taken from the list's Count, so properties[i] exists for
				// each slot.
				TraceProperties tempTrace = new TraceProperties( properties[ i ], type );
				traceProperties[ i ] = tempTrace;

				Dictionary< int, TraceProperties > objDict = null;
				switch( type )
				{
					case TraceProperties.Tracetype.AuxTrace:
						CustomLogger.AddDebugLog( "Add entry to AuxTraceDictionary", LoggingPriorities.NORMAL );
						objDict = m_AuxTraceDict;
						break;
					case TraceProperties.Tracetype.ChromTrace:
						CustomLogger.AddDebugLog( "Add entry to ChromTraceDictionary", LoggingPriorities.NORMAL );
						objDict = m_ChromTraceDict;
						break;
					case TraceProperties.Tracetype.SpectrumTrace:
						objDict = m_SpectraTraceDict;
						CustomLogger.AddDebugLog( "Add entry to SpectrumTraceDictionary", LoggingPriorities.NORMAL );
						break;
				}
				if( null != objDict )
				{
					// A repeated channel id throws after the array slot is already filled, leaving
					// this object partly initialized.
					if( objDict.ContainsKey( tempTrace.RawdataChannelId ) )
					{
						throw new Exception( "Duplicate raw data channel id (" + tempTrace.RawdataChannelId.ToString( CultureInfo.InvariantCulture ) + ") in signal properties" );
					}

					CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.CurrentCulture, "key for entry in Dictionary {0}", tempTrace.RawdataChannelId ), LoggingPriorities.NORMAL );
					// Chromatogram and aux dictionaries are separate, so the same channel id may
					// appear once in each.
					objDict[ tempTrace.RawdataChannelId ] = tempTrace;
				}
			}
		}

		private void CreateAllTraceProperties( TraceProperties[] traceProperties, IList< IConfigSpectrumProperties > properties )
		{
			for( int i = 0; i < traceProperties.Length; ++i )
			{
				// Spectrum traces use the spectrum configuration overload of TraceProperties.
				TraceProperties tempTrace = new TraceProperties( properties[ i ], TraceProperties.Tracetype.SpectrumTrace );
				traceProperties[ i ] = tempTrace;
				CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.CurrentCulture, "Add entry to SpectrumTraceDictionary key :{0}", tempTrace.RawdataChannelId ), LoggingPriorities.NORMAL );
				// No duplicate check here: a repeated channel id replaces the earlier dictionary
				// entry, while both traces stay in the array.
				m_SpectraTraceDict[ tempTrace.RawdataChannelId ] = tempTrace;
			}
		}

		private void CreateAllTraceProperties( MonitorTraceProperties[] traceProperties, IList< IConfigSignalProperties > properties )
		{
			for( int i = 0; i < traceProperties.Length; ++i )
			{
				MonitorTraceProperties tempTrace = new MonitorTraceProperties( properties[ i ] );
				traceProperties[ i ] = tempTrace;
				// Monitor channel ids must be unique; a duplicate throws.
				if( m_MonitorTraceDict.ContainsKey( tempTrace.RawdataChannelId ) )
				{
					throw new Exception( "Duplicate raw data channel id (" + tempTrace.RawdataChannelId.ToString( CultureInfo.InvariantCulture ) + ") in signal properties" );
				}
				m_MonitorTraceDict[ tempTrace.RawdataChannelId ] = tempTrace;
			}
		}

		private void CreateAllTraceProperties( MonitorTraceProperties[] traceProperties, IList< IConfigSpectrumProperties > properties )
		{
			for( int i = 0; i < traceProperties.Length; ++i )
			{
				MonitorTraceProperties tempTrace = new MonitorTraceProperties( properties[ i ] );
				traceProperties[ i ] = tempTrace;
				// Only one spectrum monitor per module: a second entry throws, and so does a
				// second Init call once one exists, since this field is never reset.
				if( m_SpectraMonitorTraceDict != null )
				{
					throw new Exception( "Only one spectrum per module allowed" );
				}
				m_SpectraMonitorTraceDict = tempTrace;
			}
		}

		private void SetAllTracesIsAcqRunning( TraceProperties[] traceProperties, bool newIsAcqRunning )
		{
			// Null means the list was not configured; the call then does nothing.
			if( traceProperties != null )
			{
				foreach( TraceProperties trace in traceProperties )
				{
					trace.IsAcqRunning = newIsAcqRunning;
				}
			}
		}

		private void SetAllTracesReceivedEndOfRawdata( TraceProperties[] traceProperties, bool newReceivedEndOfRawdata )
		{
			if( traceProperties != null )
			{
				foreach( TraceProperties trace in traceProperties )
				{
					trace.ReceivedEndOfRawdata = newReceivedEndOfRawdata;
				}
			}
		}

		private void SetAllTraceSamplerIntervalValues( TraceProperties[] traceProperties, IList< IConfigSignalProperties > signalPropertiesList )
		{
			for( int i = 0; i < traceProperties.Length; ++i )
			{
				// Positions line up with the configuration list; an unspecified sample interval is
				// stored as 0.0.
				if( signalPropertiesList[ i ].SampleIntervalSpecified )
				{
					traceProperties[ i ].TraceSampleInterval = signalPropertiesList[ i ].SampleInterval;
				} else
				{
					traceProperties[ i ].TraceSampleInterval = 0.0;
				}
			}
		}

		private void SetTraceProperties( TraceProperties[] traceProperties, double offsetOfFirstPoint, int numberOfPointsWithNegativeTime )
		{
			for( int i = 0; i < traceProperties.Length; ++i )
			{
				// Both counts start equal: NumberOfPointsWithNegativeTime keeps the original value
				// for the padding at run stop, while NumberOfPointsToBeDeleted counts down as
				// points are trimmed.
				traceProperties[ i ].NumberOfPointsWithNegativeTime = numberOfPointsWithNegativeTime;;
				traceProperties[ i ].NumberOfPointsToBeDeleted = numberOfPointsWithNegativeTime;
				traceProperties[ i ].OffsetOfFirstPoint = offsetOfFirstPoint;
			}
		}

		//Clear aux trace dequeue and reset time offset
		private void ClearAuxTraces()
		{
			if( m_AuxTraceProperties != null )
			{
				foreach( TraceProperties ptrace in m_AuxTraceProperties )
				{
					// Init on each trace empties its queue and resets its time offset, as the
					// heading comment says.
					ptrace.Init();
				}
			}
		}

		//Clear chrom trace dequeue and reset time offset
		private void ClearChromTraces()
		{
			if( m_ChromTraceProperties != null )
			{
				foreach( TraceProperties ptrace in m_ChromTraceProperties )
				{
					ptrace.Init();
				}
			}
		}

		//Clear spectrum trace dequeue and reset time offset
		private void ClearSpectrumTraces()
		{
			if( m_SpectrumTraceProperties != null )
			{
				foreach( TraceProperties ptrace in m_SpectrumTraceProperties )
				{
					ptrace.Init();
				}
			}
		}

		/// <summary>
		///   Initialize this object.
		/// </summary>
		/// <param name="chromtraces">Chromatogram property list</param>
		/// <param name="auxtraces">Auxiliary property list</param>
		/// <param name="monitortraces">Monitor property list</param>
		/// <param name="spectra">Spectrum property list</param>
		/// <param name="spectramonitor">Spectrum monitor property list</param>
		public void Init( IList< IConfigSignalProperties > chromtraces, IList< IConfigSignalProperties > auxtraces, IList< IConfigSignalProperties > monitortraces, IList< IConfigSpectrumProperties > spectra, IList< IConfigSpectrumProperties > spectramonitor )
		{
			// Each list may be null; its array is then left as it was, which is null after the
			// parameterless constructor.
			if( chromtraces != null )
			{
				m_ChromTraceProperties = new TraceProperties[ chromtraces.Count ];
				CreateAllTraceProperties( m_ChromTraceProperties, chromtraces, TraceProperties.Tracetype.ChromTrace );
			}
			if( auxtraces != null )
			{
				m_AuxTraceProperties = new TraceProperties[ auxtraces.Count ];
				CreateAllTraceProperties( m_AuxTraceProperties, auxtraces, TraceProperties.Tracetype.AuxTrace );
				// Aux traces also carry their configured sample interval.
				SetAllTraceSamplerIntervalValues( m_AuxTraceProperties, auxtraces );
			}
			if( monitortraces != null )
			{
				m_MonitorTraceProperties = new MonitorTraceProperties[ monitortraces.Count ];
				CreateAllTraceProperties( m_MonitorTraceProperties, monitortraces );
			}
			if( spectra != null )
			{
				m_SpectrumTraceProperties = new TraceProperties[ spectra.Count ];
				CreateAllTraceProperties( m_SpectrumTraceProperties, spectra );
			}
			if( spectramonitor != null )
			{
				m_SpectrumMonitorTraceProperties = new MonitorTraceProperties[ spectramonitor.Count ];
				CreateAllTraceProperties( m_SpectrumMonitorTraceProperties, spectramonitor );
			}

			// The run-state helper is given the chromatogram, aux and spectrum lists, but not the
			// monitor lists.
			m_runStateHelper.Init( chromtraces, auxtraces, spectra );
		}

		/// <summary>
		///   Push Data into buffer
		/// </summary>
		public void PushData( LCSignalDataBase data )
		{
			// The platform must be set before the first push; there is no default processing path.
			if( m_FirmwarePlatform == FirmwarePlatformEnum.Nucleus )
			{
				//Nucleus Firmware Platform notification + data processing
				DataProcessingNucleus( data );
			} else if( m_FirmwarePlatform == FirmwarePlatformEnum.Leonardo )
			{
				//Leonardo Firmware Platform notification + data processing
				DataProcessingLeonardo( data );
			} else
			{
				// Any other platform value, including an unset one, throws on every push.
				throw new Exception( "Firmware Platform not set in SignalBuffer" );
			}
		}

		#region Spectrum Helper Evaluation

		/// <summary>
		///   Returns the PeakDetectorStatus belonging to the PeakDetStatusTypes data.
		/// </summary>
		/// <param name="pdStatus">Bit replacement of PeakDetectorStatus - Collision, Unregular transportation, Integration etc. </param>
		private PeakDetectorStatusType GetPeakDetectorStatus( LCSignalData.PeakDetStatusTypes pdStatus )
		{
			// Maps the module's peak detector codes to the shared status type; the
			// unregulated-transport variants of OnPeak and OnPeak_Integration merge into the plain
			// ones, and any code not listed becomes OffBaseline.
			switch( pdStatus )
			{
				case LCSignalData.PeakDetStatusTypes.InBandEventCollision_UnregTrans_Integration:
					return PeakDetectorStatusType.OnInBandEventCollision_UnregTrans_Integration;
				case LCSignalData.PeakDetStatusTypes.InBandEvent_Integration:
					return PeakDetectorStatusType.OnInBandEvent_Integration;
				case LCSignalData.PeakDetStatusTypes.InBandEvent_UnregTrans_Integration:
					return PeakDetectorStatusType.OnInBandEvent_UnregTrans_Integration;
				case LCSignalData.PeakDetStatusTypes.InBandEvent_UnregTrans_Integration_FordDecay:
					return PeakDetectorStatusType.OnInBandEvent_UnregTrans_Integration_FordDecay;
				case LCSignalData.PeakDetStatusTypes.OnPeak_Integration:
				case LCSignalData.PeakDetStatusTypes.OnPeak_UnregTrans_Integration:
					return PeakDetectorStatusType.OnPeak_Integration;
				case LCSignalData.PeakDetStatusTypes.OnPeak_UnregTrans:
				case LCSignalData.PeakDetStatusTypes.OnPeak:
					return PeakDetectorStatusType.OnPeak;
				case LCSignalData.PeakDetStatusTypes.OutOfBandEventCollision_UnregTrans_Integration:
					return PeakDetectorStatusType.OnOutOfBandEventCollision_UnregTrans_Integration;
				case LCSignalData.PeakDetStatusTypes.OutOfBandEvent_UnregTrans_Integration:
					return PeakDetectorStatusType.OnOutOfBandEvent_UnregTrans_Integration;
				case LCSignalData.PeakDetStatusTypes.OutOfBandEvent_UnregTrans_Integration_FordDecay:
					return PeakDetectorStatusType.OnOutOfBandEvent_UnregTrans_Integration_FordDecay;
				case LCSignalData.PeakDetStatusTypes.Valley_Integration:
					return PeakDetectorStatusType.OnValley_Integration;
				case LCSignalData.PeakDetStatusTypes.Valley_UnregTrans_Integration:
					return PeakDetectorStatusType.OnValley_UnregTrans_Integration;
				default:
					return PeakDetectorStatusType.OffBaseline;
			}
		}

		/// <summary>
		///   Returns the SpectrumType belonging to the value.
		/// </summary>
		/// <param name="spectrumType">Value of the SpectrumType: Profile = 0, PeakPicked = 64!</param>
		private SpectrumType GetSpectrumType( int spectrumType )
		{
			// Only 0 maps to Profile; every other value, not only 64, is treated as PeakPicked.
			switch( spectrumType )
			{
				case 0:
					return SpectrumType.Profile;
				default:
					return SpectrumType.PeakPicked;
			}
		}

		/// <summary>
		///   GetSpectraData: called from data dispatcher to get spectra data of the runtime adapter.
		///   Returned spectra can be an empty list, no errors.
		/// </summary>
		/// <param name="SignalID">Internal ID to identify the signal spectra data.</param>
		/// <param name="spectradata">Actual spectra data value.</param>
		/// <param name="endOfData">Boolean indicating that the end of a spectrum has been reached.</param>
		public void GetSpectraData( int SignalID, out List< SpectrumDescriptor > spectradata, out bool endOfData )
		{
			spectradata = new List< SpectrumDescriptor >();

			// Same locking as the other Get methods: the queue object is the lock shared with the
			// push routines.
			lock( m_SpectrumTraceProperties[ SignalID ].TraceQueue )
			{
				while( m_SpectrumTraceProperties[ SignalID ].TraceQueue.Count > 0 )
				{
					LCSignalData data = ( LCSignalData )m_SpectrumTraceProperties[ SignalID ].TraceQueue.Dequeue();
					SpectrumDescriptor desc = new SpectrumDescriptor();
					List< double > datalist = new List< double >();
					foreach( int x in data.DataPoints )
					{
						datalist.Add( ( double )x );
					}
					// Raw integer points become doubles in the spectrum's data stream.
					desc.DataStream = datalist.ToArray();
					// A record without scan info gives a descriptor that holds only the data
					// stream.
					if( data.ScanDataInfo != null )
					{
						// The wavelength fields, including the complementary wavelength, are
						// divided by 1000; an example: a first wavelength of 190000 becomes 190.
						desc.SpectrumWavelengthStart = data.ScanDataInfo.WavelengthFirst / 1000.0;
						desc.SpectrumWavelengthStep = data.ScanDataInfo.WavelengthStep / 1000.0;
						desc.SpectrumWavelengthTo = data.ScanDataInfo.WavelengthLast / 1000.0;
						// The run time is passed on without the division by 1000 applied
						// elsewhere.
						desc.TimeSpanSinceStartOfRun = data.RunTimeHighRes;
						desc.PeakWidth = data.ScanDataInfo.CurrentPeakWidth;
						desc.PeakDetectorStatus = GetPeakDetectorStatus( data.PeakDetStatus );
						desc.MillisecondsToAcquireSpectrum = ( double )data.ScanDataInfo.TimeAcquireScan;
						desc.ComplementaryWavelength = data.ScanDataInfo.ComplementaryWavelength / 1000.0;
						desc.SpectrumType = GetSpectrumType( data.ScanDataInfo.SpectrumType );
					}
					spectradata.Add( desc );
				}

				if( spectradata.Count > 0 )
				{
					CustomLogger.AddDebugLog( string.Format( System.Globalization.CultureInfo.InvariantCulture, "GetSpectraData: SignalID {0}, Returned Spectra {1}", SignalID, spectradata.Count ), new string[] { "ChromTrace", "Data" }, LoggingPriorities.NORMAL );
				}
			}

			// Read after the lock is released; on Nucleus a scan stop sets this flag on every
			// spectrum trace.
			endOfData = m_SpectrumTraceProperties[ SignalID ].ReceivedEndOfRawdata;
		}

		#endregion
	}
}

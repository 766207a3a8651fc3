/*
 * Buffers live monitor records of one signal in a queue of at most 120 entries and hands them out
 * as flat point lists or as spectra, marking where a run started. Two QueueRunStart overloads flag
 * the next enqueued record as the start at index 0. The third stores a start time, and Enqueue
 * then finds the first later point in an incoming record. Enqueue and both dequeue methods share
 * m_LockObj, the start state and lastReturnedMonitorTime, so the time axis carries on across
 * calls.
 */
namespace Agilent.LCDrivers.Common.ModuleAccess
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Timers;


	using Agilent.LabDeviceToolkit.IO.AgilentLC;
	using Agilent.LCDrivers.Interfaces;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.Shared.CustomEnterpriseLogging;
	using Agilent.LabDeviceToolkit.IO;

	public class MonitorTraceProperties : TraceProperties
	{
		/// <summary>
		/// Enqueue drops the oldest entries once this many are waiting.
		/// </summary>
		private readonly int MAX_MONITOR_TRACES_IN_QUEUE = 120;

		#region Constructor

		public MonitorTraceProperties(IConfigSignalPropertiesBase properties)
            : base(properties, Tracetype.MonitorTrace)
		{
		}

		#endregion

        #region Monitor Queuing

        /// <summary>
        /// Pending run start time, in the records' MonitorTimeHighRes units; null when none waits.
        /// Enqueue clears it once a record containing it is queued, so each start is marked once.
        /// </summary>
        private double? m_RunStartTime = null;
        private object m_LockObj = new object();
        /// <summary>
        /// Time given to the last point or spectrum returned; each dequeue continues from it plus
        /// one interval, so successive calls keep one rising time axis.
        /// </summary>
        private double lastReturnedMonitorTime;

        public void QueueRunStart()
        {
            lock (m_LockObj)
            {
                runStartedSinceLastReceivedDataRecord = true;
            }
        }

        /// <summary>
        /// Also stores the offset that Dequeue uses as the start point's time when
        /// ResetMonitorTimeOnStartRecord is on.
        /// </summary>
        public void QueueRunStart(int numberOfNegativePoints, double timeOffset)
        {
            lock (m_LockObj)
            {
                runStartedSinceLastReceivedDataRecord = true;
                NumberOfPointsWithNegativeTime = numberOfNegativePoints;
                NumberOfPointsToBeDeleted = numberOfNegativePoints;
                OffsetOfFirstPoint = timeOffset;
            }
        }

        /// <summary>
        /// Only records the start time; the start is flagged when a later Enqueue gets a record
        /// reaching it.
        /// </summary>
        public void QueueRunStart(LCSignalData data)
        {
            lock (m_LockObj)
            {
                m_RunStartTime = new Nullable<double>(data.MonitorTimeHighRes);
            }
        }

        /// <summary>
        /// Copied into the next queue entry and then cleared, so only that entry carries the start.
        /// </summary>
        private bool runStartedSinceLastReceivedDataRecord = false;

        private bool ContainsStart(LCSignalData data)
        {
            if (m_RunStartTime.HasValue)
            {
                if (data.MonitorTimeHighRes > m_RunStartTime && m_RunStartTime.HasValue)
                {
                    return true;
                }
                // Time of the last point. Example: first point 1000, Count 5, Interval 250 gives
                // end 2000, so a start at 1500 is contained.
                double end = data.MonitorTimeHighRes + (data.Count - 1) * data.Interval;
                if (m_RunStartTime < end && m_RunStartTime.HasValue)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the first point strictly later than the start time, or -1. For the record above
        /// with start 1500, points lie at 1000, 1250, 1500 and 1750, giving index 3 and offset
        /// 250/1000 = 0.25.
        /// </summary>
        private int GetStartIndex(LCSignalData data, out double timeOffset)
        {
            timeOffset = 0;
            if (m_RunStartTime.HasValue)
            {
                for (int i = 0; i < data.Count; i++)
                {
                    double time = data.MonitorTimeHighRes + i * data.Interval;
                    if (time > m_RunStartTime && m_RunStartTime.HasValue)
                    {
                        timeOffset = (time - m_RunStartTime.Value)/1000;    // from ns to µs
                        return i;
                    }
                }
            }

            return -1;
        }

        public void Enqueue(LCSignalData data)
        {
            lock (m_LockObj)
            {
                // Stays 0 for a flag-only QueueRunStart, so the record's first point is the start.
                int startIndex =0;
                double timeoffset;
                if (m_RunStartTime.HasValue && ContainsStart(data))
                {
                    startIndex = GetStartIndex(data, out timeoffset);
                    OffsetOfFirstPoint = timeoffset;
                    runStartedSinceLastReceivedDataRecord = true;
                    m_RunStartTime = null;  // this start does not need to be reported later than here
                }
                var queueEntry = new QueueEntry()
                    {
                        data = data,
                        isStartRecord = runStartedSinceLastReceivedDataRecord,
                        startIndex = startIndex
                    };
                runStartedSinceLastReceivedDataRecord = false;

                // limit collection to some traces, to make system more responsive when monitor data is re-displayed in changed time bases
                while (TraceQueue.Count >= MAX_MONITOR_TRACES_IN_QUEUE)
                {
                    TraceQueue.Dequeue();
                }

                TraceQueue.Enqueue(queueEntry);
            }
        }

        public void Dequeue(List<double> timepoints, List<double> datapoints, out bool containsStart, out int startIndex, out double scale)
        {
            datapoints.Clear();
            timepoints.Clear();
            containsStart = false;
            startIndex = -1;
            scale = 1.0;
            lock (m_LockObj)
            {
                while(TraceQueue.Count > 0)
                {
					// Queue may allow access from other threads... within this lock, we've got our private item
                    QueueEntry data = (QueueEntry)TraceQueue.Dequeue();
                    double timepoint = this.lastReturnedMonitorTime + data.data.Interval/1000;
                    if (data.isStartRecord)
                    {
                        containsStart = true;
                        // Index into the combined list. With 10 points already added and a start
                        // at 3 in this record, it is 13. A later start record in the same call
                        // overwrites it.
                        startIndex = datapoints.Count + data.startIndex;
                    }

					for (int i = 0; i <= data.data.DataPoints.Count - 1; i++)
					{
						// The start point takes OffsetOfFirstPoint as its time, and the following
						// points count up from there. Earlier points keep the continued times.
						if (ApplicationCustomization.ApplicationCustomization.Settings.ResetMonitorTimeOnStartRecord && data.isStartRecord)
						{
							if (i == data.startIndex)
							{
								timepoint = OffsetOfFirstPoint;
							}
						}

						datapoints.Add(data.data.DataPoints[i]);
						timepoints.Add(timepoint);
						lastReturnedMonitorTime = timepoint;
						timepoint += data.data.Interval / 1000;
					}

                    // Scale comes from the last record dequeued; with an empty queue it stays 1.0.
                    if (TraceQueue.Count == 0)
                    {
                        scale = data.data.Scale;
                    }
                }
            }
        }

        /// <summary>
        /// Drains the queue like Dequeue but emits one descriptor per ScanData record. Other
        /// records are discarded without moving the time on.
        /// </summary>
        public void DequeueSpectra(List<SpectrumMonitorDescriptor> spectra, out bool containsStart, out int startIndex)
        {
            spectra.Clear();
            containsStart = false;
            startIndex = -1;
            lock (m_LockObj)
            {
                while(TraceQueue.Count > 0)
                {
                    QueueEntry data = (QueueEntry)TraceQueue.Dequeue();
                    // One interval per spectrum, not per data point.
                    double timepoint = this.lastReturnedMonitorTime + data.data.Interval/1000;
                    if (data.isStartRecord)
                    {
                        containsStart = true;
                        startIndex = spectra.Count;
                        if (ApplicationCustomization.ApplicationCustomization.Settings.ResetMonitorTimeOnStartRecord)
                        {
                            timepoint = 0;
                        }
                    }

                    if (data.data.RecordType == LCSignalData.RecordTypes.ScanData)
                    {
                        var spectrum = new SpectrumMonitorDescriptor();
                        spectrum.SpectrumWavelengthStart = data.data.ScanDataInfo.WavelengthFirst/1000;	// from nm to µm
                        spectrum.SpectrumWavelengthStep = data.data.ScanDataInfo.WavelengthStep / 1000;	// from nm to µm
                        spectrum.SpectrumWavelengthTo = data.data.ScanDataInfo.WavelengthLast / 1000;	// from nm to µm
                        spectrum.Time = timepoint;
                        var datapoints = new List<double>();
                        foreach(int d in data.data.DataPoints)
                        {
                            datapoints.Add((double)d);
                        }
                        spectrum.DataStream = datapoints.ToArray();
                        spectra.Add(spectrum);
                        lastReturnedMonitorTime = timepoint;
                    }
                }
            }
        }

        /// <summary>
        /// One queued record with its run-start marker, written by Enqueue and read by both dequeue
        /// methods.
        /// </summary>
        private struct QueueEntry
        {
            public LCSignalData data;
            public bool isStartRecord; // description: true if run start has occurred since last enqueued data; preceding data makes then the points from before the run
            public int startIndex;  // index of the run start data point in data.DataPoints (only valid if isStartRecord = true)
        }

        #endregion

    }
}

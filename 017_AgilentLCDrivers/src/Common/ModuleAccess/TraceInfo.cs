/**
 * ***************************************************************************
 * Class for tracing module data since last client poll.
 * ***************************************************************************
 */

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    using System.Collections;
    using Agilent.DriverBase.DriverBaseBO;

    using System;
    using System.Collections.Generic;
    using Agilent.LabDeviceToolkit.IO;

    using System.Globalization;
    using Agilent.Shared.CustomEnterpriseLogging;

    using Agilent.LCDrivers.ApplicationCustomization;


    /// <summary>
    /// A class holding a queue with all raw data values arrived since last request from client
    /// (request for trace polling)
    /// </summary>
    public class TraceProperties
    {
        #region "Fields"
        private Tracetype m_Type;
        #endregion

        /// <summary>
        /// Create a new class for a signal using description in I IConfigSignalPropertiesBase
        /// </summary>
        /// <param name="properties"></param>
        public TraceProperties(IConfigSignalPropertiesBase properties, Tracetype type)
        {
            m_RawdataChannelId = properties.RawdataChannel;
            m_Type = type;
            // The queue is wrapped as synchronized because producers and pollers may run on
            // different threads; MonitorTraceProperties additionally locks m_LockObj to keep the
            // start flags consistent with queue contents.
            m_Queue = Queue.Synchronized(new Queue());
            
            m_SignalDescription = properties;

            m_numberOfPointsWithNegativeTime = 0;
            m_numberOfPointsToBeDeleted = 0;
            m_offsetOfFirstPoint = 0.0;

            // Init resets every counter, so the explicit assignments above it only matter for
            // readability.
            Init();
        }

        /// <summary>
        /// Init the class as new
        /// </summary>
        public void Init()
        {
            // Only data traces are logged when discarded, so dropping queued monitor data on reset
            // leaves no log entry.
            if ((m_Type == Tracetype.ChromTrace || m_Type == Tracetype.AuxTrace || m_Type == Tracetype.SpectrumTrace) &&
                 m_Queue.Count > 0)
                CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "Data removed from queue: Module={0} RawDataChannel={1} SignalDescription={2}", m_SignalDescription.DetectorName, m_RawdataChannelId, m_SignalDescription.TraceName),
                    LoggingPriorities.Normal);

            m_Queue.Clear();
            // Init also clears the acquisition-running flag; ReInit keeps it so a trace can
            // restart while acquisition continues.
            m_IsAcqRunning = false;
            m_NumberOfAcquiredDatapoints = 0;
            m_TimeOfLastAcquiredDatapoint = 0.0;
            m_ReceivedEndOfRawdata = false;
            
            NumberOfPointsWithNegativeTime = 0;
            NumberOfPointsToBeDeleted = 0;
            OffsetOfFirstPoint = 0.0;
        }

        /// <summary>
        /// Reinit the class to allow the trace to be restarted on data saving feature 
        /// If acq is stopped and restarted remove any data in the queue.
        /// </summary>
        public void ReInit()
        {
            if ((m_Type == Tracetype.ChromTrace || m_Type == Tracetype.AuxTrace || m_Type == Tracetype.SpectrumTrace) &&
                 m_Queue.Count > 0)
                CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "Data removed from queue: Module={0} RawDataChannel={1} SignalDescription={2}", m_SignalDescription.DetectorName, m_RawdataChannelId, m_SignalDescription.TraceName),
                              LoggingPriorities.Normal);

            m_Queue.Clear();
            m_NumberOfAcquiredDatapoints = 0;
            m_TimeOfLastAcquiredDatapoint = 0.0;
            m_ReceivedEndOfRawdata = false;

            NumberOfPointsWithNegativeTime = 0;
            NumberOfPointsToBeDeleted = 0;
            OffsetOfFirstPoint = 0.0;
        }

        public Queue TraceQueue
        {
            get { return m_Queue; }
        }
        public bool IsAcqRunning
        {
            get { return m_IsAcqRunning; }
            set { m_IsAcqRunning = value; }
        }
        public bool ReceivedEndOfRawdata
        {
            get { return m_ReceivedEndOfRawdata; }
            set { m_ReceivedEndOfRawdata = value; }
        }

        public int NumberOfAcquiredDatapoints
        {
            get { return m_NumberOfAcquiredDatapoints; }
            set { m_NumberOfAcquiredDatapoints = value; }
        }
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

        private int m_RawdataChannelId = -1;
        public int RawdataChannelId
        {
            get
            {
                return m_RawdataChannelId;
            }
        }

        public Tracetype TraceType
        {
            get { return m_Type; }
        }
        public IConfigSignalPropertiesBase SignalDescription
        {
            get
            {
                return m_SignalDescription;
            }
        }

        public enum Tracetype
        {
            ChromTrace = 0
            , AuxTrace = 1
            , SpectrumTrace = 2
            , MonitorTrace = 3
        }

        #region "Fields"

        protected Queue m_Queue;
        protected bool m_IsAcqRunning; //is set to true when calling IDeviceBOMethod.AcquisitionModeStart and false when calling IDeviceBOMethod.StopAcquisitionMode
        protected bool m_ReceivedEndOfRawdata; //is used to handle end of acquisition scenarios where the client polls for raw data immediately after stop/abort acquisition
        protected int m_NumberOfAcquiredDatapoints; //nuber of acquired/converted datapoints
        protected double m_TimeOfLastAcquiredDatapoint; //time at last acquired datapoint so we can keep track of sampling interval and detect gaps in the dataobject
        protected double m_TraceSampleInterval;
        
        private IConfigSignalPropertiesBase m_SignalDescription;
        public double m_DataInterval;
        public int m_LastAcquiredDatapointValue;


        private int m_numberOfPointsWithNegativeTime;
        /// <summary>
        /// Used mainly by software emulation
        /// </summary>
        public int NumberOfPointsWithNegativeTime
        {
            get { return m_numberOfPointsWithNegativeTime; }
            set { m_numberOfPointsWithNegativeTime = value; }
        }

        private int m_numberOfPointsToBeDeleted;
        /// <summary>
        /// Number of points to be ignored / skipped
        /// </summary>
        public int NumberOfPointsToBeDeleted
        {
            get { return m_numberOfPointsToBeDeleted; }
            set { m_numberOfPointsToBeDeleted = value; }
        }

        private double m_offsetOfFirstPoint;
        /// <summary>
        /// Absolute time of first point of negative time stamp (signed offset from 0, &lt; 0)
        /// </summary>
        public double OffsetOfFirstPoint
        {
            get { return m_offsetOfFirstPoint; }
            set { m_offsetOfFirstPoint = value; }
        }
        #endregion
    }

    /// <summary>
    /// A class holding a queue with lc signal data values arrived since last request from client
    /// (request for monitor trace polling)
    /// </summary>
    public class MonitorTraceProperties : TraceProperties
    {
        /// <summary>
        /// Create a new class for a signal using description in I IConfigSignalPropertiesBase
        /// </summary>
        /// <param name="properties"></param>
        public MonitorTraceProperties(IConfigSignalPropertiesBase properties)
            : base(properties, TraceProperties.Tracetype.MonitorTrace)
        {
        }

        #region "Fields"
        private bool runStartedSinceLastReceivedDataRecord;
        private double? m_RunStartTime = null;
        private Object m_LockObj = new Object();
        private double lastReturnedMonitorTime = 0.0;

        private readonly int MAX_MONITOR_TRACES_IN_QUEUE = 120;

        #endregion

        /// <summary>
        /// Run starts for device. Used by AcquisitionModeStart.
        /// Marks the next queued datapoint as a start record.
        /// Do not use if number of negative points is to be used, ie when start record is to be cut.
        /// </summary>
        public void QueueRunStart()
        {
            lock (m_LockObj)
            {
                runStartedSinceLastReceivedDataRecord = true;
            }
        }

        /// <summary>
        /// Run starts for device. Used by AcquisitionModeStart.
        /// Marks the next queued datapoint as a start record.
        /// </summary>
        public void QueueRunStart(int numberOfNegativePoints, double timeOffset)
        {
            lock (m_LockObj)
            {
                runStartedSinceLastReceivedDataRecord = true;
                
                // Both counters get the same value: one records how many leading points precede
                // the start, the other counts down the points still to skip.
                NumberOfPointsWithNegativeTime = numberOfNegativePoints;
                NumberOfPointsToBeDeleted = numberOfNegativePoints;
                OffsetOfFirstPoint = timeOffset;
            }
        }

        /// <summary>
        /// Can only be used to mark record start on server side, ie new methods or new sequence lines.
        /// The caller must provide a data record time so the start record can be removed from queue
        /// if that data record for some reason will not reach the client.
        /// </summary>
        /// <param name="data"></param>
        public void QueueRunStart( LCSignalData data )
        {
            lock ( m_LockObj )
            {
                // Only the time is stored; the record passed in is not queued here. Enqueue later
                // marks whichever record spans this time. A second call before that replaces the
                // pending start.
                m_RunStartTime = data.MonitorTimeHighRes;
            }
        }

        /// <summary>
        /// Determines if a run has been started within the monitor time range of data.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool ContainsStart( LCSignalData data )
        {
            if ( m_RunStartTime.HasValue )
            {
                // Any record whose first time lies after the start time counts as containing the
                // start, so a start that falls in a gap between records is attached to the next
                // record rather than lost.
                if ( data.MonitorTimeHighRes > m_RunStartTime )
                {
                    return true;
                }
                else if ( m_RunStartTime < data.MonitorTimeHighRes + ( data.Count - 1 ) * data.Interval )
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Return index in data.DataPoints for run start. Valid only if ContainsStart returns true.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private int GetStartIndex( LCSignalData data, out double timeOffset )
        {
            timeOffset = 0;
            if ( m_RunStartTime.HasValue )
            {
                for ( int i = 0; i < data.Count; ++i )
                {
                    // The first point strictly after the start time is chosen; a point exactly at
                    // the start time is skipped.
                    double t = data.MonitorTimeHighRes + i * data.Interval;
                    if ( t > m_RunStartTime )
                    {
                        // Monitor times are divided by 1000 here, giving the distance from the
                        // start time to that point; with t 2500 and start 2200 the offset is 0.3.
                        timeOffset = ( t - m_RunStartTime.Value ) / 1000;
                        return i;
                    }
                }
            }
            // -1 is returned when no start is pending or no point lies after it.
            return -1;
        }

        /// <summary>
        /// Put LCSignalData in queue.
        /// </summary>
        /// <param name="data"></param>
        public void Enqueue( LCSignalData data )
        {
            lock ( m_LockObj )
            {
                // startIndex stays 0 unless a pending server-side start time falls inside this
                // record; a start flagged through QueueRunStart() with no arguments therefore
                // marks the record's first point.
                int startIndex = 0;
                if ( m_RunStartTime.HasValue && ContainsStart( data ) )
                {
                    // The start is consumed here: m_RunStartTime is cleared so later records are
                    // never marked again. If the start lies exactly on or after the last point,
                    // ContainsStart can be true while GetStartIndex returns -1, and that -1 is
                    // stored as the entry's start index.
                    startIndex = GetStartIndex( data, out double timeOffset );
                    OffsetOfFirstPoint = timeOffset;        
                    runStartedSinceLastReceivedDataRecord = true;
                    m_RunStartTime = null;
                }
                var entry = new QueueEntry();
                entry.data = data;

                // The start flag is attached to exactly one record and then reset, so a second
                // record never reports the same start.
                entry.isStartRecord = runStartedSinceLastReceivedDataRecord;
                entry.startIndex = startIndex;
                runStartedSinceLastReceivedDataRecord = false;
                // The queue is capped at MAX_MONITOR_TRACES_IN_QUEUE records; when no client
                // polls, the oldest records are dropped, including a start record if it was among
                // them.
                while ( TraceQueue.Count >= MAX_MONITOR_TRACES_IN_QUEUE )
                    TraceQueue.Dequeue();

                TraceQueue.Enqueue( entry );
            }
        }

        /// <summary>
        /// Gets all queued traces in a list, wavelength and data values.
        /// </summary>
        /// <param name="datapoints"></param>
        public void Dequeue(List<double> timepoints, List<double> datapoints, out bool containsStart, out int startIndex, out double scale)
        {
            datapoints.Clear();
            timepoints.Clear();
            containsStart = false;
            startIndex = -1;
            scale = 1;
            lock (m_LockObj)
            {
                while ( TraceQueue.Count > 0 )
                {
                    QueueEntry entry = ( QueueEntry ) TraceQueue.Dequeue();
                    // Times continue from the last time returned by any earlier poll, so
                    // consecutive polls produce one continuous time axis. Interval is divided by
                    // 1000, so a record with Interval 500 steps 0.5 per point.
                    double time = lastReturnedMonitorTime + entry.data.Interval / 1000.0;
                    if ( entry.isStartRecord )
                    {
                        containsStart = true;
                        // startIndex is relative to the whole returned list: with 30 points
                        // already collected from earlier records and entry.startIndex 4, the
                        // caller gets 34. If several queued records are start records, only the
                        // last one is reported.
                        startIndex = datapoints.Count + entry.startIndex;
                    }
                    for (int i = 0; i <= entry.data.DataPoints.Count - 1; i++)
                    {
                        // With the setting on, the time axis jumps at the start point to
                        // OffsetOfFirstPoint, and the following points keep counting from there.
                        if ( ApplicationCustomization.Settings.ResetMonitorTimeOnStartRecord && entry.isStartRecord && i == entry.startIndex )
                        {
                            time = OffsetOfFirstPoint;
                        }
                        datapoints.Add( entry.data.DataPoints[ i ] );
                        timepoints.Add( time );
                        lastReturnedMonitorTime = time;
                        time = time + entry.data.Interval / 1000.0;
                    }
                    // Only the scale of the last dequeued record is returned; records in one poll
                    // are assumed to share a scale. With an empty queue scale stays 1.
                    if (TraceQueue.Count == 0)
                        scale = entry.data.Scale;
                }
            }
        }
        /// <summary>
        /// Gets all queued spectra from subspectra in LCSignalData.
        /// </summary>
        /// <param name="spectra"></param>
        public void DequeueSpectra(List<SpectrumMonitorDescriptor> spectra, out bool containsStart, out int startIndex)
        {
            spectra.Clear();
            containsStart = false;
            startIndex = -1;
            lock (m_LockObj)
            {
                while ( TraceQueue.Count > 0 )
                {
                    QueueEntry entry = ( QueueEntry ) TraceQueue.Dequeue();
                    // The same time continuation as in Dequeue, but each spectrum record advances
                    // time by one interval only, not by its point count.
                    double time = lastReturnedMonitorTime + entry.data.Interval / 1000.0;
                    if ( entry.isStartRecord )
                    {
                        containsStart = true;
                        // startIndex is the position of the next spectrum to be added. If the
                        // start record is not a sub-scan spectrum record, no spectrum is added at
                        // that position, and the index points to whatever spectrum comes next.
                        startIndex = spectra.Count;
                        if (ApplicationCustomization.Settings.ResetMonitorTimeOnStartRecord)
                        {
                            // Here the start time is reset to 0 rather than to OffsetOfFirstPoint,
                            // unlike Dequeue.
                            time = 0;
                        }
                    }
                    // Records of other types are consumed and discarded without advancing
                    // lastReturnedMonitorTime.
                    if (entry.data.RecordType == LCSignalData.RecordTypes.RawData_SubScanSpectra)
                    {
                        SpectrumMonitorDescriptor spectrum = new SpectrumMonitorDescriptor();
                        // Wavelengths arrive as integers scaled by 1000, e.g. WavelengthFirst
                        // 190000 gives 190.0.
                        spectrum.SpectrumWavelengthStart = ( double )entry.data.ScanDataInfo.WavelengthFirst / 1000.0;
                        spectrum.SpectrumWavelengthStep = ( double )entry.data.ScanDataInfo.WavelengthStep / 1000.0;
                        spectrum.SpectrumWavelengthTo = ( double )entry.data.ScanDataInfo.WavelengthLast / 1000.0;
                        spectrum.Time = time;

                        var values = new List<double>();
                        foreach ( var point in entry.data.DataPoints )
                        {
                            values.Add( ( double )point );
                        }
                        spectrum.DataStream = values.ToArray();

                        spectra.Add(spectrum);
                        lastReturnedMonitorTime = time;
                    }
                }
            }
        }

        struct QueueEntry
        {
            public LCSignalData data;
            public bool isStartRecord;
            public int startIndex;
        }
    }

    public class SpectrumMonitorDescriptor
    {
        #region "Fields"
        private double m_Time;
        private double m_SpectrumWavelengthStart;
        private double m_SpectrumWavelengthTo;
        private double m_SpectrumWavelengthStep;
        private double[] m_DataStream;
        #endregion

        public SpectrumMonitorDescriptor() { }
        public double Time
        {
            get { return m_Time; }
            set { m_Time = value; }
        }
        public double SpectrumWavelengthStart
        {
            get { return m_SpectrumWavelengthStart; }
            set { m_SpectrumWavelengthStart = value; }
        }
        public double SpectrumWavelengthTo
        {
            get { return m_SpectrumWavelengthTo; }
            set { m_SpectrumWavelengthTo = value; }
        }
        public double SpectrumWavelengthStep
        {
            get { return m_SpectrumWavelengthStep; }
            set { m_SpectrumWavelengthStep = value; }
        }
        public double[] DataStream
        {
            get { return m_DataStream; }
            set { m_DataStream = value; }
        }
    }
}

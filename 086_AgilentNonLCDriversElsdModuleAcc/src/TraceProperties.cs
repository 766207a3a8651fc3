using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using System.Collections;
using Agilent.DriverBase.DriverLibrary;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.NonLCDrivers.Elsd.ModuleAccess
{
    /// <summary> 
    /// Class holding an expected SIGNAL
    /// + In single thread implementation - the raw data buffer of ELSD serves as buffer between receiving thread and processing thread by DriverController
    /// + All the interlocked stuff isn't necessary for the first implementation: In future likely with several threads - also see class ElsdRawDataBuffer.
    /// So, we have the buffers ...Properties[] for things which come from the device
    /// At the moment, reception is the same thread as reading (GetData called in CheckForData), no concurrency issues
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
        /// Synchronized wrapper; callers still lock it around the multi-step drain loops so that
        /// Count and Dequeue stay consistent.
        /// </summary>
        protected Queue m_Queue;                    // to save traces, each captured trace on an own position, so here arrive all chrompeaks in the system without trace names nor channel necessarily
        protected bool m_IsAcqRunning;
        protected bool m_ReceivedEndOfRawdata;
        protected int m_NumberOfAcquiredDatapoints;
        protected double m_TimeOfLastAcquiredDatapoint;
        protected double m_TraceSampleInterval;     // added for RequestIdentifySignal()

        /// <summary>
        /// Key used by ElsdSignalBuffer to match incoming SignalID; must be unique within chrom,
        /// aux and monitor traces.
        /// </summary>
        private int m_RawdataChannelId = -1;

        public double SamplingFrequency;

        public int NumberOfExpectedDatapoints;
        public double m_DataInterval;

        public int m_LastAcquiredDatapointValue;

        public TraceProperties(IConfigSignalProperties properties, Tracetype type)
        {
            m_RawdataChannelId = properties.RawdataChannel;
            m_Type = type;
            // Init must run after the queue exists, because it clears it.
            m_Queue = Queue.Synchronized(new Queue());
            Init();
        }
        /// <summary>
        /// Classmember Initializations
        /// Called in Constructor, but may have to called multiple times, e.g. when Execute
        /// </summary>
        public void Init()
        {
            m_Queue.Clear();
            m_IsAcqRunning = false;
            m_NumberOfAcquiredDatapoints = 0;
            // Reset to 0, so a trace that never received aux data reports time 0.
            m_TimeOfLastAcquiredDatapoint = 0;
            m_ReceivedEndOfRawdata = false;
        }
        /// <summary>
        /// for adding and retreiving the data
        /// </summary>
        public Queue TraceQueue
        {
            get { return m_Queue; }
        }
        /// <summary>
        /// indicatess whether the respective trace (does not refer to spectrum or monitor trace) is running
        /// </summary>
        public bool IsAcqRunning
        {
            get { return m_IsAcqRunning; }
            set { m_IsAcqRunning = value; }
        }
        /// <summary>
        /// relevant for chrom and aux traces, but not for monitor trace
        /// true if rawdata has already arrived (isRunning false)
        /// But it may happen, that there are going to be additional data, e.g., because of trace sampling, which will appear soon afterwards
        /// </summary>
        public bool ReceivedEndOfRawdata
        {
            // Set on stop or rejection and cleared on start; GetChromData and GetAuxData report it
            // as endOfData.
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

        public int RawdataChannelId
        {
            get { return m_RawdataChannelId; }
        }

        /// <summary>
        /// Self explaining
        /// </summary>
        public Tracetype TraceType
        {
            get { return m_Type; }
        }

    }
}

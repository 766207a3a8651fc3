using System.Collections.Generic;

namespace Agilent.NonLCDrivers.Elsd.ModuleAccess
{
    /// <summary>
    /// Preliminary version of chrom and monitor data, will be structured different by the module.
    /// Will be enhanced by which kind of signal, so the ELSD can do conversion between device time and data time
    /// Drv doesn't have to understand what channels the ELSD has, can just take what it gets.
    /// </summary>
    public class ElsdSignalData
    {
        /// <summary>
        /// Only chrom and aux traces get queued for the driver; spectrum data is looked up but
        /// never enqueued, and monitor data goes through its own capped queue.
        /// </summary>
        private TraceProperties.Tracetype m_TraceType;      // chrom, aux, spectrum, monitor
        /// <summary>
        /// PushData uses this as the dictionary key into RawdataChannel, while the Get methods
        /// index the arrays by position, so the two numbers must not be mixed.
        /// </summary>
        private int m_SignalID;              // SignalProperties ChannelID, e.g. 1, 2, 3. It's not the index in the array - often 0, 1
        /// <summary>
        /// Used for logging only; the Get methods count DataPoints.Count, so a mismatch with the
        /// list length goes unnoticed.
        /// </summary>
        private int m_Count;
        private List<int> m_DataPoints;
        private List<int> m_TimePoints;
        private bool m_IsEquidistant;
        private bool m_IsRunning;

        /// <summary>
        /// The default constructor sets SpectrumTrace, so a record pushed without setting this is
        /// routed to the single spectrum trace.
        /// </summary>
        public TraceProperties.Tracetype TraceType
        {
            get { return m_TraceType; }
            set { m_TraceType = value; }
        }
        /// <summary>
        /// Defaults to -1, which matches no configured channel unless a configuration also uses -1
        /// as its RawdataChannel.
        /// </summary>
        public int SignalID
        {
            get { return m_SignalID; }
            set { m_SignalID = value; }
        }
        public int Count
        {
            get { return m_Count; }
            set { m_Count = value; }
        }
        /// <summary>
        /// Null here, together with null TimePoints, marks a start or stop record rather than data.
        /// </summary>
        public List<int> DataPoints
        {
            get { return m_DataPoints; }
            set { m_DataPoints = value; }
        }
        /// <summary>
        /// Times arrive as integers and the Get methods divide by 1000.0, so 2500 becomes 2.5.
        /// </summary>
        public List<int> TimePoints
        {
            get { return m_TimePoints; }
            set { m_TimePoints = value; }
        }
        public bool IsEquidistant
        {
            get { return m_IsEquidistant; }
            set { m_IsEquidistant = value; }
        }
        /// <summary>
        /// We get:
        /// relevant when: trace is chrom or aux (not monitor or spectrum)
        /// value IsRunning == true, Count == 0, Datapoints == null, Timepoints == null if acq. is started
        /// value IsRunning == false, Count == 0, Datapoints == null, Timepoints == null if acq. is stopped
        /// </summary>
        public bool IsRunning
        {
            // True with null lists starts acquisition; false with null lists ends it. True with
            // both lists set carries data.
            get { return m_IsRunning; }
            set { m_IsRunning = value; }
        }

        // Constructor
        /// <summary>
        /// Default constucotr: initializes all fields.
        /// </summary>
        public ElsdSignalData()
        {
            TraceType = TraceProperties.Tracetype.SpectrumTrace;
            SignalID = -1;
            Count = 0;
            DataPoints = null;
            TimePoints = null;
            IsEquidistant = false;
            IsRunning = false;
        }

        /// <summary>
        /// Constructor for initializing all fields.
        /// </summary>
        /// <param name="TraceType"></param>
        /// Chrom, Aux, Spectrum, Monitor
        /// <param name="SignalID"></param>
        /// Identifier of the signal (initialized by the driver (the ELSD))
        /// <param name="Count"></param>
        /// Data points count
        /// <param name="DataPoints"></param>
        /// Signal data
        /// <param name="TimePoints"></param>
        /// Time positions of datapoints
        /// <param name="IsEquidistant"></param>
        /// Indicates if the time positions are equidistant (Equidistant between consecutive timepoints means that the last point of Series 1 and the first point of Series 2 are equidistant). The default is FALSE.
        /// <param name="IsRunning"></param>
        /// Indicates, if data are acquired during a run
        public ElsdSignalData(TraceProperties.Tracetype TraceType,
        					  int SignalID,
        					  int Count,
        					  List<int> DataPoints,
        					  List<int> TimePoints,
        					  bool IsEquidistant,
        					  bool IsRunning)
        {
            // Lists are stored by reference, so a caller that reuses a list after pushing changes
            // what is still queued.
            this.TraceType = TraceType;
            this.SignalID = SignalID;
            this.Count = Count;
            this.DataPoints = DataPoints;
            this.TimePoints = TimePoints;
            this.IsEquidistant = IsEquidistant;
            this.IsRunning = IsRunning;
        }
    }
}

using System.IO;
using System.Diagnostics;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.ObveTo;


namespace Agilent.ChemStation.RapidControl.Common
{

    /// <summary>
    /// This class offers the generic properties and features of any raw data provided by a Rapid Control Driver.
    /// - raw data access (supports array of objects to cover most types of raw data, e.g. trace data, fraction collection, etc.)
    /// - raw data state 
    /// - rawdata info
    /// </summary>
    internal abstract class RawDataBase
    {
        /// <summary>
        /// Sequence: eNotInitialized, then eWaitingForData on StartCollectingData, then
        /// eAcquisition on the first non-empty batch, then eAcquisitionDone on StopCollectingData.
        /// PrepareForAcq returns the state to eNotInitialized.
        /// </summary>
        public enum ERawDataState
        {
            eNotInitialized,
            eWaitingForData,
            eAcquisition,
            eAcquisitionDone,
            eIsEmpty = eNotInitialized
        }
        public enum ERawdataStopReason
        {
            eUnknown,
            eEndOfData,
            eStopped
        }


        /// <summary>
        /// Static, so all raw data instances share one trace source name.
        /// </summary>
        protected static TraceSource m_TraceSource = new TraceSource("ObveTo.RapidControlAdapter");

        /// <summary>
        /// Delegate signature for raw data collection.
        /// </summary>
        public delegate bool CollectRawDataCallback(RawDataBase RawDataSource, out object objRawDataData, out object objRawDataDataInfo);

        private ERawDataState m_rawdataState = ERawDataState.eNotInitialized;
        private ERawdataStopReason m_rawdataStopReason = ERawdataStopReason.eUnknown;
        protected ModuleInfo m_ModuleInfo;

        // TraceDataCallback event:
        protected RawDataBase.CollectRawDataCallback m_TraceDataCallback;
        private bool m_bCollectingData = false;
        private bool m_bDataAcquisitonStarted = false;
        private bool m_bDataCollectionStarted = false;

        private PollingTimer m_pollTimer;
        private LogFile m_TraceLogFile;

        /// <summary>
        /// Updates the raw data info from the driver interfaces.
        /// </summary>
        public abstract void UpdateRawDataInfo(RCConfigIF ConfigIF, RCProcessIF ProcessIF);

        /// <summary>
        /// Processes newly collected raw data.
        /// </summary>
        protected abstract void ProcessNewData(object Data, object TraceDataInfo);

        /// <summary>
        /// Returns the current trace state.
        /// </summary>
        /// <returns></returns>
        public ERawDataState RawdataState
        {
            get { return m_rawdataState; }
        }
        /// <summary>
        /// Returns the reason why data collection was stopped.
        /// </summary>
        /// <returns></returns>
        public ERawdataStopReason RawdataStopReason
        {
            get { return m_rawdataStopReason; }
        }
        /// <summary>
        /// Guards the flags, the state, the stop reason, the callback and the timer. Events are
        /// always fired after the lock is released.
        /// </summary>
        protected object lockThis = new object();	// use an empty object for thread syncronization
        protected int m_DataChannelNumber = -1;

        /// <summary>
        /// Constructor must be called with a valid trace source to create a trace.
        /// </summary>
        /// <param name="dataChannelNumber"></param>
        public RawDataBase(int dataChannelNumber, ModuleInfo moduleInfo)
        {
            lock (lockThis)
            {
                m_DataChannelNumber = dataChannelNumber;
                m_ModuleInfo = moduleInfo;
            }
        }

        #region Delegates and events that are fired by m_TraceDataCallback and the StartCollectingData() or StopCollectingData() methods:
        /// <summary>
        /// Event handler for the StateChange event.
        /// </summary>
        public delegate void RawDataStateChangedHandler(RawDataBase RawDataSource, ERawDataState NewState);

        /// <summary>
        /// The StateChange event is fired any time the state of a trace changes.
        /// </summary>
        public event RawDataStateChangedHandler OnRawDataStateChanged;

        /// <summary>
        /// Event handler for the InfoChange event.
        /// </summary>
        public delegate void RawDataInfoChangedHandler(RawDataBase RawDataSource);

        /// <summary>
        /// The InfoChange event is fired by the trace itself and it indicates
        /// that the parameter have changed.
        /// </summary>
        public event RawDataInfoChangedHandler OnTraceInfoChanged;
        #endregion

        public virtual int DataChannelNumber
        {
            get { return m_DataChannelNumber; }
        }

        /// <summary>
        /// Activates tracing to a trace log file, if it is not active yet.
        /// </summary>
        public void ActivateTracing()
        {
            if (m_TraceLogFile == null)
            {
                OpenLogFile();
            }
        }

        public virtual string RawDataName
        {
            get;
            set;
        }

        /// <summary>
        /// Actively get the trace data from the underlying data source.
        /// Normally, this function will not be called very often but every time something important happens, like a new trace data is available.
        /// If this happens, appropriate events will be fired to notify all users of the trace about new data.
        /// </summary>
        public void CollectData()
        {
            object traceData;
            object traceDataInfo;
            // A false return from the callback means nothing is processed and both out values are
            // ignored. After StopCollectingData the callback is null, so a timer tick does
            // nothing.
            if (m_TraceDataCallback != null && m_TraceDataCallback(this, out traceData, out traceDataInfo))
            {
                ProcessNewData(traceData, traceDataInfo);
            }
        }

        public bool HasDataAcquisitonBeenStarted()
        {
            bool result;
            lock (lockThis)
            {
                result = m_bDataAcquisitonStarted;
            }
            return result;
        }

        public bool IsCollecting()
        {
            bool result;
            lock (lockThis)
            {
                result = m_bCollectingData;
            }
            return result;
        }

        public virtual void PrepareForAcq()
        {
            LogToTraceFile(new string[]
            {
                    "Preparing trace for Acquisition"
            });
            // A running collection is stopped first so the timer is unhooked and the log closed.
            // The reset below then overwrites its eStopped reason with eUnknown.
            if (IsCollecting())
            {
                StopCollectingData(ERawdataStopReason.eStopped);
            }
            lock (lockThis)
            {
                m_rawdataStopReason = ERawdataStopReason.eUnknown;
                // The state is assigned directly instead of through UpdateTraceState, so this
                // reset raises no state-changed event, only the info-changed event below.
                m_rawdataState = ERawDataState.eNotInitialized;
                m_bDataAcquisitonStarted = false;
            }
            Fire_OnTraceInfoChanged();
        }

        public virtual void StartCollectingData(CollectRawDataCallback TraceDataCallback, PollingTimer pollTimer)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "TraceBase::StartCollectingData"))
            {
                t.TraceVerbose("Trace " + RawDataName + " acquisition STARTED");
                LogToTraceFile(new string[]
		        {
			        "Data Collection Started"
		        });

                m_ModuleInfo.ModuleLogFile.LogLine("StartCollectingData for Trace #" + DataChannelNumber.ToString() + ": " + RawDataName + " (Type=" + GetType() + ")");

                lock (lockThis)
                {
                    // Cleared so that the first non-empty batch of this collection raises
                    // eAcquisition again.
                    m_bDataAcquisitonStarted = false;
                    m_bCollectingData = true;
                    m_TraceDataCallback = TraceDataCallback;
                    m_pollTimer = pollTimer;
                }
		        
                // Set before the initial CollectData, so data already buffered can move the state
                // on to eAcquisition without being overwritten afterwards.
                UpdateTraceState(ERawDataState.eWaitingForData);

                //  Get all the data that are out there already:
                CollectData();

                // Subscribed after the initial pull. Each call adds one subscription, and
                // StopCollectingData removes one.
                m_pollTimer.OnTimer += CollectData;
            }
        }

        public virtual void StopCollectingData(ERawdataStopReason reason)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "TraceBase::StopCollectingData"))
            {
                // Continue only if caller does not want to POLL/Collect Trace Data:
                if (IsCollecting() == false)
                {
                    // Repeated stops return here, so the first stop reason is kept and
                    // eAcquisitionDone is raised only once per collection.
                    return;
                }


                m_ModuleInfo.ModuleLogFile.LogLine("StopCollectingData for Trace #" + DataChannelNumber.ToString() + ": " + RawDataName + " (Type=" +
                  GetType().ToString() + ")");

                t.TraceVerbose("Trace " + RawDataName + " acquisition STOPPED");
                LogToTraceFile(new string[]
				               {
					                "Data Collection Stopped"
                               });

                lock (lockThis)
                {
                    m_rawdataStopReason = reason;

                    m_bCollectingData = false;

                    if (m_pollTimer != null) 
                        m_pollTimer.OnTimer -= CollectData;

                    m_TraceDataCallback = null;
                }

                UpdateTraceState(ERawDataState.eAcquisitionDone);
                // The trace log is closed at the end of every collection.
                CloseLogFile();
            }
        }

        /// <summary>
        /// Takes appropriate actions if data acquisition was started.
        /// </summary>
        protected void DataAcquisitonHasBeenStarted()
        {
            LogToTraceFile(new string[]
		    {
			    "Data Acquisiton Has Been Started"
		    });

            m_bDataAcquisitonStarted = true;
            UpdateTraceState(ERawDataState.eAcquisition);
        }

        /// <summary>
        /// Fires the OnTraceInfoChanged event.
        /// </summary>
        protected void Fire_OnTraceInfoChanged()
        {
            using (new ScopeTracer(m_TraceSource, "RawDataBase::Fire_OnTraceInfoChanged"))
            {
                LogToTraceFile(new string[]
			    {
				    "Trace Info Changed."
			    });

                if (OnTraceInfoChanged != null)
                {
                    OnTraceInfoChanged(this);
                }
            }
        }
        /// <summary>
        /// Updates the trace state and fires the OnRawDataStateChanged event.
        /// </summary>
        /// <param name="NewState"></param>
        protected void UpdateTraceState(ERawDataState NewState)
        {
            using (new ScopeTracer(m_TraceSource, "RawDataBase::UpdateTraceState"))
            {
                lock (lockThis)
                {
                    m_rawdataState = NewState;
                }

                // Fired after the lock is released, so handlers never run while lockThis is held.
                Fire_OnTraceStateChanged(NewState);
            }
        }
        /// <summary>
        /// Fires the TraceState event.
        /// </summary>
        /// <param name="NewState"></param>
        private void Fire_OnTraceStateChanged(ERawDataState NewState)
        {
            using (new ScopeTracer(m_TraceSource, "RawDataBase::Fire_OnTraceStateChanged"))
            {
                LogToTraceFile(new string[]
				    {
					    "Trace State Changed to " + NewState.ToString()
				    });

                if (OnRawDataStateChanged != null)
                {
                    OnRawDataStateChanged(this, NewState);
                }
            }
        }


        /// <summary>
        /// Logs log messages to the trace log file.
        /// Note that this function is inherently unsafe.
        /// It can fail for many different reasons and it should never
        /// be allowed to throw because most callers don't expect that.
        /// </summary>
        /// <param name="args"></param>
        protected void LogToTraceFile(params string[] args)
        {
            // Make this function safe. It can fail for many different reasons and must never throw
            try
            {
                // Does nothing until ActivateTracing has opened a log file.
                if (m_TraceLogFile != null)
                {
                    if (args != null)
                    {
                        // Null entries are skipped and the rest are joined with ';'. For example,
                        // {"a", null, "b"} is written as "a;b".
                        string messageToLog = string.Empty;
                        foreach (string arg in args)
                        {
                            if (arg != null)
                            {
                                if (string.IsNullOrEmpty(messageToLog))
                                {
                                    messageToLog = arg;
                                }
                                else
                                {
                                    messageToLog += ";" + arg;
                                }
                            }
                        }
                        m_TraceLogFile.LogLine(messageToLog);
                    }
                }
            }
            catch (System.Exception e)
            {
                // Failures are only reported through Trace.TraceError, so state changes and event
                // firing in the callers continue.
                Trace.TraceError("Exception in LogToTraceFile. " + e.ToString());
            }
        }

        protected bool IsLoggingActive
        {
            get
            {
                return m_TraceLogFile != null;
            }
        }

        /// <summary>
        /// Opens the trace logfile for a given trace source.
        /// </summary>
        private void OpenLogFile()
        {
            try
            {
                if (m_TraceLogFile != null)
                {
                    CloseLogFile();
                }
                // Requires m_ModuleInfo and its instrument info. If any step fails, the error is
                // only traced and m_TraceLogFile is not assigned, so logging stays inactive.
                string strLogFilesFolder    = AppContext.GetInstrumentTempPath(m_ModuleInfo.ChemStationInstrumentInfo.InstrumentID);
                string strTraceFileName     = Path.Combine(strLogFilesFolder, GenerateLogFileName());
                m_TraceLogFile = new LogFile (strTraceFileName, 10000);
            }
            catch (System.Exception e)
            {
                Trace.TraceError("Exception in OpenLogFile. " + e.ToString());
            }
        }	// OpenLogFile()

        /// <summary>
        /// Closes the trace logfile for a given trace source.
        /// </summary>
        private void CloseLogFile()
        {
            try
            {
                if (m_TraceLogFile != null)
                {
                    m_TraceLogFile.Close();
                }
            }
            catch (System.Exception e)
            {
                Trace.TraceError("Exception in CloseLogFile. " + e.ToString());
            }
        }	// CloseLogFile()


        /// <summary>
        /// Generates a unique logfile name based on the given traceSource
        /// </summary>
        /// <returns></returns>
        private string GenerateLogFileName()
        {
            // logfilename is Trace.[module instance].[type name][channel number].date_time.log
            // E.g. Trace.dad1.AnalyticalResult1.05-11-2008_13-29-57.log

            string strFileName = string.Format("Trace.{0}.{1}{2}.{3:MM-dd-yyyy_HH-mm-ss}.log",
                m_ModuleInfo.ModuleInstanceID, GetType().Name, m_DataChannelNumber, System.DateTime.Now);
            // The time stamp has one-second resolution, so two logs opened in the same second for
            // the same module, type and channel get the same name.
            return strFileName;
        }


    }	// RawDataBase class
}

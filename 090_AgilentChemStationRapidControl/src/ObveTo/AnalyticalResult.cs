using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.RapidControl.AnalyticalResults;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// This class represents an Analytical Result that can be observed.
    /// This trace notifies when trace data arrive and when the raw data are finished.
    /// </summary>
    internal class AnalyticalResult : RawDataBase
    {
        /// <summary>
        /// Wraps the driver's result array so it can pass through the object-typed collect callback
        /// and be recovered with an "as" cast in ProcessNewData.
        /// </summary>
        public class AnalyticalResultData
        {
            public IRCAnalyticalResultData[] Data;
        }

        /// <summary>
        /// Handle to the analytical result info interface.
        /// Needed when updating the Instrument status tab.
        /// </summary>
        private IRCAnalyticalResultInfo m_AnalyticalResultInfo;
        /// <summary>
        /// Handle to the analytical result run info interface.
        /// </summary>
        protected IRCAnalyticalResultRunInfo m_AnalyticalResultRunInfo;

        /// <summary>
        /// Constructor must be called with a valid analytical result to create a trace.
        /// </summary>
        /// <param name="DataChannelNumber"></param>
        public AnalyticalResult(int DataChannelNumber, ModuleInfo moduleInfo) : base(DataChannelNumber, moduleInfo)
        {
        }

        public Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultInfo AnalyticalResultInfo
        {
            get { return m_AnalyticalResultInfo; }
        }

        /// <summary>
        /// Throws InvalidOperationException until UpdateRawDataInfo has obtained run info from a
        /// process interface that supports analytical results.
        /// </summary>
        public bool Acquire
        {
            get
            {
                if (m_AnalyticalResultRunInfo != null)
                {
                    return m_AnalyticalResultRunInfo.Acquire;
                }
                throw new System.InvalidOperationException();
            }
        }



        public IRCAnalyticalResultRunInfo AnalyticalResultRunInfo
        {
            get
            {
                if (m_AnalyticalResultRunInfo != null)
                {
                    return m_AnalyticalResultRunInfo;
                }
                else
                {
                    throw new System.InvalidOperationException();
                }
            }
        }

        /// <summary>
        /// A non-null run-info description takes precedence. The static result info is only the
        /// fallback. Throws when neither interface has been obtained.
        /// </summary>
        public string Description
        { 
            get
            {
                if (m_AnalyticalResultRunInfo != null && m_AnalyticalResultRunInfo.Description != null)
                {
                    return m_AnalyticalResultRunInfo.Description;
                }
                else if (AnalyticalResultInfo != null)
                {
                    return AnalyticalResultInfo.Description;
                }
                throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// Same precedence as Description: the run-info name first, then the result-info name.
        /// Throws when neither interface is available.
        /// </summary>
        public override string RawDataName
        {
            get
            {
                if (m_AnalyticalResultRunInfo != null && m_AnalyticalResultRunInfo.Name != null)
                {
                    return m_AnalyticalResultRunInfo.Name;
                }
                else if (AnalyticalResultInfo != null)
                {
                    return AnalyticalResultInfo.Name;
                }
                throw new System.InvalidOperationException();
            }
        }

        #region RawDataBase interface implementation

        public override void UpdateRawDataInfo(RCConfigIF ConfigIF, RCProcessIF ProcessIF)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "AnalyticalResult::UpdateRawDataInfo"))
            {
                //  Capture old values before we (re)Get them.
                IRCAnalyticalResultInfo OldAnalyticalResultInfo = AnalyticalResultInfo;
                // Both old handles are captured before the out parameters below overwrite the
                // fields, because the critical-change check compares old against new.
                IRCAnalyticalResultRunInfo OldAnalyticalResultRunInfo = m_AnalyticalResultRunInfo;

                // Each interface is re-queried only if it is non-null and supported. Otherwise the
                // previous handle stays in place, so old and new may be the same object.
                if (ConfigIF != null && ConfigIF.IsIRCConfigIFAnalyticalResultSupported())
                {
                    ConfigIF.IRCConfigIFAnalyticalResult_GetAnalyticalResultInfo(DataChannelNumber, out m_AnalyticalResultInfo);
                }
                if (ProcessIF != null && ProcessIF.IsIRCProcessIFAnalyticalResultsSupported())
                {
                    ProcessIF.IRCProcessIFAnalyticalResults_GetAnalyticalResultsRunInfo(DataChannelNumber,  out m_AnalyticalResultRunInfo);
                }
                // Fired on every call, even when neither interface was re-read.
                Fire_OnTraceInfoChanged();

                //  Determine if we have a critical (Stop-Now) change, based on the OldXXX values.
                //  We cannot adapt to the new method and continue acquisition with valid data.
                if (IsCollecting() && IsCriticalChangeDuringRun(OldAnalyticalResultInfo, OldAnalyticalResultRunInfo, AnalyticalResultInfo, m_AnalyticalResultRunInfo))
                {
                    //  we must stop collecting.  
                    m_ModuleInfo.ModuleAdapterInstance.LogError(Agilent.RapidControl.Types.ELogErrorCodes.eDriverError_MethodReloadEvent,
                                                    string.Format(Properties.Resources.STR_MTHCHANGED_ACQ_STOPPED, RawDataName));
                    // eStopped unhooks the poll timer, clears the callback and closes the trace
                    // log, so this channel delivers no more data for the current run.
                    StopCollectingData(ERawdataStopReason.eStopped);
                }
            }
        }

        public override void StartCollectingData(CollectRawDataCallback TraceDataCallback, PollingTimer pollTimer)
        {
            base.StartCollectingData(TraceDataCallback, pollTimer);
        }

        public override void StopCollectingData(ERawdataStopReason reason)
        {
            base.StopCollectingData(reason);
        }
        #endregion

        /// <summary>
        /// Event handler for the NewTraceData event.
        /// </summary>
        /// <param name="RawDataSource"></param>
        /// <param name="AnalyticalResult"></param>
        public delegate void NewTraceDataHandler(AnalyticalResult  RawDataSource, AnalyticalResultData AnalyticalResult);

        /// <summary>
        /// The NewTraceData event is fired when new raw data are available for the trace.
        /// </summary>
        public event NewTraceDataHandler OnNewTraceData;


        /// <summary>
        /// Fires the NewTraceData event if there are trace data.
        /// </summary>
        protected void Fire_OnNewTraceData(AnalyticalResultData analyticalResultData)
        {
            // Only a null wrapper is skipped. A wrapper whose Data array is null or empty is still
            // forwarded to subscribers.
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "AnalyticalResult::Fire_OnNewTraceData"))
            {
                //  Check if we have some data, otherwise we just want to skip.
                if (analyticalResultData == null)
                {
                    t.TraceVerbose("Ignoring, because trace is empty.");
                    return;
                }

                if (OnNewTraceData != null)
                {
                    OnNewTraceData(this, analyticalResultData);
                }
            }
        }

        /// <summary>
        /// Processes new raw data by the connected parties.
        /// </summary>
        /// <param name="objTraceData"></param>
        /// <param name="objTraceDataInfo"></param>
        protected override void ProcessNewData(object objTraceData, object objTraceDataInfo)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "AnalyticalResult::ProcessNewData"))
            {
                // The "as" casts yield null for payloads of any other type, so a mismatched
                // payload is treated as "no data" instead of throwing.
                ProcessNewData(objTraceData as AnalyticalResultData, objTraceDataInfo as IRCAnalyticalResultDataInfo);
            }
        }
        /// <summary>
        /// Order matters here. Start detection runs first, then the stop, then the data event. A
        /// first and final batch in one call therefore moves the state to eAcquisition and then to
        /// eAcquisitionDone, and subscribers still receive that last batch after the state change.
        /// </summary>
        protected virtual void ProcessNewData(AnalyticalResultData analyticalResultData, IRCAnalyticalResultDataInfo analyticalResultDataInfo)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "AnalyticalResult::ProcessNewData"))
            {
                //  Acquisition has (automagically) started, when we have gotten some data from an AnalyticalResult:
                if (analyticalResultData != null && analyticalResultData.Data != null && analyticalResultData.Data.Length > 0 && !HasDataAcquisitonBeenStarted())
                {
                    DataAcquisitonHasBeenStarted();
                }

                //  Determine if we can go on collecting data
                //  We stop, if the Info tells us that the data are finished:
                bool bStop = false;

                
                // A null data info never stops collection. Only an explicit EndOfData does.
                if (analyticalResultDataInfo != null)
                {
                    if (analyticalResultDataInfo.EndOfData)
                    {
                        bStop = true;
                    }
                }
                
                if (bStop)
                {
                    //  Stop collecting and fire OnTraceStateChanged()
                    StopCollectingData(ERawdataStopReason.eEndOfData);
                }

                //  Fire the event to notify connected parties about the new data:
                Fire_OnNewTraceData(analyticalResultData);                
            }
        }

        /// <summary>
        /// Determine if there was a change that requires ACQ STOP while running
        /// </summary>
        /// <param name="oldAnalyticalResultInfo"></param>
        /// <param name="oldAnalyticalResultRunInfo"></param>
        /// <param name="newCAnalyticalResultInfo"></param>
        /// <param name="newAnalyticalResultRunInfo"></param>
        /// <returns>true: if there is a change that would invalidate the run
        /// </returns>
        private bool IsCriticalChangeDuringRun(IRCAnalyticalResultInfo oldAnalyticalResultInfo,
                                                IRCAnalyticalResultRunInfo oldAnalyticalResultRunInfo,
                                                IRCAnalyticalResultInfo newCAnalyticalResultInfo,
                                                IRCAnalyticalResultRunInfo newAnalyticalResultRunInfo)
        {
            //  if we have both - old and new - Runinfo info interfaces, determine if the acquire flag is the same
            //  We cannot use analytical results when the acquire flag changes because it will implicitly affect array sizes in the rapid control driver.
            //  When acquire changes, report an error and stop collecting wherever possible.
            if (newAnalyticalResultRunInfo != null && oldAnalyticalResultRunInfo != null)
            {
                // Only the Acquire flag counts as critical. Name or description changes never stop
                // a run, and nothing is reported when either run-info handle is missing.
                if (newAnalyticalResultRunInfo.Acquire != oldAnalyticalResultRunInfo.Acquire)
                {
                    return true;
                }
            }
            return false;
        }
    }
}

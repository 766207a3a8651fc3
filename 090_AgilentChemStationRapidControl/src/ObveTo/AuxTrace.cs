using System;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal class AuxTrace : ChemStationTrace
    {
        public class AuxTraceData
        {
            public double[] XData;
            public double[] YData;
        };


        #region Public delegates
        /// <summary>
        /// Delegate to notify TallalorRCNetAdapter of raw data.
        /// </summary>
        /// <param name="TraceSource"></param>
        /// <param name="dXData"></param>
        /// <param name="dYData"></param>
        public delegate void NewTraceDataHandler(AuxTrace TraceSource, double[] dXData, double[] dYData);
        #endregion

        #region Private vars

        private IRCAuxTraceInfo m_AuxTraceInfo;

        private IRCAuxTraceRunInfo m_AuxTraceRunInfo;

        /// <summary>
        /// Is value or not if the raw data is stored inside ACAM.
        /// </summary>
        private bool m_bStoreAuxTrace;

        #endregion

        #region Construction
        /// <summary>
        /// Storing raw data starts out off. It changes only through the StoreAuxTrace setter.
        /// </summary>
        public AuxTrace(int traceNumber, ModuleInfo moduleInfo)
            : base(traceNumber, moduleInfo)
        {
            m_bStoreAuxTrace = false;
            return;
        }
        #endregion

        #region Events
        public event NewTraceDataHandler OnNewTraceData;
        #endregion

        #region Public properties

        /// <summary>
        /// If writing raw data into ACAM, the time slot size can be automatically reduced (down to 10ms) while 
        /// writting this trace. Returns True if unstandard slot size can be used while acquiring this trace. 
        /// </summary>
        public bool AdjustRunTime
        {
            get
            {
                if (m_AuxTraceRunInfo != null)
                {
                    return m_AuxTraceRunInfo.AdjustRunTime;
                }
                else
                {
                    // Run parameters exist only after UpdateRawDataInfo has received a process
                    // interface that supports aux traces. Before that, this getter and the two
                    // below throw.
                    throw new InvalidOperationException();
                }
            }
        }

        /// <summary>
        /// If trace data needs to be processed after a run, this object should be available. This is
        /// used for DAD traces. 
        /// </summary>
        public IRCTraceRunInfoPostRunACQ PostRunACQ
        {
            get
            {
                if (m_AuxTraceRunInfo != null)
                {
                    return m_AuxTraceRunInfo.PostRunACQ;
                }
                else
                {
                    throw new InvalidOperationException();
                }
            }
        }

        public IRCTraceRunInfoScaling Scaling
        {
            get
            {
                if (m_AuxTraceRunInfo != null)
                {
                    return m_AuxTraceRunInfo.Scaling;
                }
                else
                {
                    throw new InvalidOperationException();
                }
            }
        }

        /// <summary>
        /// Returns True if the Raw Data is to be stored.This is only to indicate the state, 
        /// modifications have no effect on storing raw data during acquisition. 
        /// </summary>
        public bool StoreAuxTrace
        {
            get
            {
                return m_bStoreAuxTrace;
            }
            set
            {
                // Check for changes during run
                if (IsCollecting())
                {
                    // Changing the flag while collecting stops the acquisition and logs an error.
                    // Setting it to the same value has no effect.
                    if (m_bStoreAuxTrace != value)
                    {
                        m_ModuleInfo.ModuleAdapterInstance.LogError(ELogErrorCodes.RCEC_UNKNOWN,
                            string.Format(Resources.STR_MTHCHANGED_ACQ_STOPPED, m_TraceInfo.TraceName));
                        StopCollectingData(RawDataBase.ERawdataStopReason.eStopped);
                    }
                }
                m_bStoreAuxTrace = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Updates this trace from pReqTraceInfo and pReqTraceRunInfo (both can be null).
        /// </summary>
        /// <param name="ConfigIF"></param>
        /// <param name="ProcessIF"></param>
        public override void UpdateRawDataInfo(RCConfigIF ConfigIF, RCProcessIF ProcessIF)
        {
            using (new ScopeTracer(RawDataBase.m_TraceSource, "AuxTrace::UpdateRawDataInfo"))
            {
                // Store current settings
                IRCAuxTraceInfo oldAuxTraceInfo = m_AuxTraceInfo;
                IRCAuxTraceRunInfo oldAuxTraceRunInfo = m_AuxTraceRunInfo;

                // Get new settings
                if (ConfigIF != null)
                {
                    // Validate IF
                    if (ConfigIF.IsIRCConfigIFAuxTraceSupported())
                    {
                        // If an interface is null or does not support aux traces, the earlier
                        // field value is kept rather than cleared.
                        ConfigIF.IRCConfigIFAuxTrace_GetAuxTraceInfo(TraceNumber, out m_AuxTraceInfo);
                    }
                }

                // Get new run settings
                if (ProcessIF != null)
                {
                    // Cast applicable
                    if (ProcessIF.IsIRCProcessIFAuxTraceSupported())
                    {
                        ProcessIF.IRCProcessIFAuxTrace_GetAuxTraceRunInfo(TraceNumber, out m_AuxTraceRunInfo);
                    }
                }

                // Update local references
                m_TraceInfo = m_AuxTraceInfo;
                // The base-class references are always repointed to the aux fields, even when
                // nothing new was fetched.
                m_TraceRunInfo = m_AuxTraceRunInfo;

                // Common IF will be used
                if (m_AuxTraceInfo != null)
                {
                    m_ChemStationConfigTraceInfo = m_AuxTraceInfo as IRCTraceInfoEx;
                }

                // Common IF will be used
                m_ChemStationMethodTraceInfo = m_AuxTraceRunInfo as IRCTraceInfoEx;

                // Update run parameters, do it before firing OnTraceInfoChanged event
                // as expected number of data points should be updated already.
                if (m_TraceRunInfo != null)
                {
                    // The expected point count is recalculated before the event fires, so handlers
                    // see the updated count.
                    RecalculateExpectedNumberOfDataPoints();
                }

                // Fire event about changed trace
                Fire_OnTraceInfoChanged();

                // Check for changes during run
                if (IsCollecting())
                {
                    // IsCriticalChangeDuringRun always returns false, so this stop path never
                    // runs.
                    if (this.IsCriticalChangeDuringRun(
                        oldAuxTraceInfo, oldAuxTraceRunInfo,
                        m_AuxTraceInfo, m_AuxTraceRunInfo))
                    {
                        m_ModuleInfo.ModuleAdapterInstance.LogError(
                            ELogErrorCodes.RCEC_UNKNOWN,
                            string.Format(Resources.STR_MTHCHANGED_ACQ_STOPPED, m_TraceInfo.TraceName));
                        StopCollectingData(RawDataBase.ERawdataStopReason.eStopped);
                    }
                }
            }
        }

        /// <summary>
        /// This method fires the "OnNewTraceData" event fired, but only 
        /// if the array has a size!
        /// </summary>
        /// <param name="dXData">X-Data of type Double can be null if not 
        /// available or no faster available.</param>
        /// <param name="dYData">Y-Data of type Double depending on the state of trace can 
        /// be null or size 0. The Adapter accepts this as "Current data block
        /// is void". This should not happen - if it does should be 
        /// treated as 0.</param>
        protected void Fire_OnNewTraceData(double[] dXData, double[] dYData)
        {
            using (ScopeTracer oScopeTracer = new ScopeTracer(RawDataBase.m_TraceSource, "AuxTrace::Fire_OnNewTraceData"))
            {
                // Null or empty Y arrays are dropped here. A null X array is still forwarded with
                // a non-empty Y array.
                if (dYData == null || dYData.Length == 0)
                {
                    oScopeTracer.TraceVerbose("Ignoring, because trace is empty.");
                    return;
                }
                else
                {
                    // This block is important for handling null event references!
                    if (OnNewTraceData != null)
                    {
                        OnNewTraceData(this, dXData, dYData);
                    }
                }
            }
        }


        protected override void ProcessNewData(object objTraceData, object objTraceDataInfo)
        {
            using (new ScopeTracer(RawDataBase.m_TraceSource, "AuxTrace::ProcessNewData"))
            {
                // This is a direct cast, so any payload that is not AuxTraceData throws
                // InvalidCastException.
                AuxTraceData oAuxTraceData = (AuxTraceData)objTraceData;
                IRCAuxTraceDataInfo oAuxTraceDataInfo = objTraceDataInfo as IRCAuxTraceDataInfo;
                ProcessNewData(oAuxTraceData.XData, oAuxTraceData.YData, oAuxTraceDataInfo);
            }
        }

        /// <summary>
        /// Returns True if modifications are detected modifications that can make a running acquisition
        /// fail.
        /// </summary>
        /// <param name="oldAuxTraceInfo"></param>
        /// <param name="oldAuxTraceRunInfo"></param>
        /// <param name="newAuxTraceInfo"></param>
        /// <param name="newAuxTraceRunInfo"></param>
        private bool IsCriticalChangeDuringRun(
             IRCAuxTraceInfo oldAuxTraceInfo, IRCAuxTraceRunInfo oldAuxTraceRunInfo,
             IRCAuxTraceInfo newAuxTraceInfo, IRCAuxTraceRunInfo newAuxTraceRunInfo)
        {
            return false;
        }

        /// <summary>
        /// Downsample data from TallalorRCNetAdapter <br/>
        /// Find out if end of data was reached and act accordingly. 
        /// </summary>
        /// <param name="dXData">RAW data from TallalorRCNetAdapter(can be null if not available).</param>
        /// <param name="dYData">RAW data from TallalorRCNetAdapter.</param>
        /// <param name="TraceDataInfo">AuxTrace.</param>
        private void ProcessNewData(double[] dXData, double[] dYData, IRCAuxTraceDataInfo TraceDataInfo)
        {
            using (new ScopeTracer(RawDataBase.m_TraceSource, "AuxTrace::ProcessNewData"))
            {
                // Count data points only if status flag is not available, otherwise
                // we would run into errors caused by double accounting for data points.
                // If a TraceDataInfo object exists, no Row Data counting should be done because
                // the status flag can be found inside TraceDataInfo. 
                if (TraceDataInfo != null)
                {
                    // Once any data-info object has arrived, point counting stays off for later
                    // blocks too, because nothing here switches it back on.
                    m_bCountDataPoints = false;
                }

                // Find out if end of data was detected in RawData
                bool bEndOfData = false;
                

                // Log into trace file (check if logging is activated inside)
                LogNewData(dXData, dYData, TraceDataInfo);

                // Do not process or forward empty arrays
                if (dYData != null && dYData.Length > 0)
                {
                    // Notify start of data acquisition if not already done
                    if (!this.HasDataAcquisitonBeenStarted())
                    {
                        // The start of acquisition is marked on the first non-empty block only,
                        // and is not repeated for later blocks.
                        this.DataAcquisitonHasBeenStarted();
                    }

                    // Whenever the slow path is used, _RawDataDirectMode will be fixed to
                    // true and will not be changed anymore inside HandleDataPointsCounting().
                    // HandleDataPointsCounting could also handle one data point more/less than
                    // returned by GetExpectedNumberOfDataPoints() gracefully.

                    // Count number of data points and detect end of data
                    // if it has passed m_nNumDataPointsExpected.
                    HandleDataPointsCounting<double>(ref dXData, ref dYData, ref bEndOfData);

                    // Remainder, who has been registered to new Data
                    Fire_OnNewTraceData(dXData, dYData);
                }

                // Another way of detecting the end of data just comes from the firmware.
                if (TraceDataInfo != null)
                {
                    // A firmware end-of-data flag stops collection even for an empty block. It is
                    // checked after forwarding, so the last data is delivered first.
                    if (TraceDataInfo.EndOfData)
                    {
                        bEndOfData = true;
                    }
                }

                // Check for end of data
                if (bEndOfData)
                {
                    StopCollectingData(RawDataBase.ERawdataStopReason.eEndOfData);
                }
            }
        }
        #endregion
        #region "------------ logging methods ---------------"
        // Log contents of arrays dXData, dYData and TraceDataInfo if logging in ChemStation r.NET RC
        // is activated when this method is called.
        private void LogNewData(double[] dXData, double[] dYData, IRCAuxTraceDataInfo TraceDataInfo)
        {
            try
            {
                if (!IsLoggingActive)
                {
                    return;
                }

                if (dYData != null)
                {
                    // If the lengths differ, only the mismatch is logged and the points are
                    // skipped. With no X array, each X is shown as n/a.
                    if (dXData != null && dXData.Length != dYData.Length)
                    {
                        LogToTraceFile("ERROR: Different Array Size!", "dXData=" + dXData.Length, "dYData=" + dYData.Length);
                    }
                    else
                    {
                        for (int Idx = 0; Idx < dYData.Length; Idx++)
                        {
                            LogToTraceFile("Idx=", Idx.ToString(),
                                "X=", (dXData == null) ? "n/a" : dXData[Idx].ToString(),
                                "Y=", dYData[Idx].ToString());
                        }
                    }
                }

                if (TraceDataInfo != null && TraceDataInfo.EndOfData)
                {
                    LogToTraceFile("END OF DATA");
                }
            }
            catch (Exception ex)
            {
                // Logging failures are reported and swallowed, so they never interrupt data
                // processing.
                RapidControl.Common.AppContext.getInstance().LogException(ex);
            }
        }
        #endregion
    }
}

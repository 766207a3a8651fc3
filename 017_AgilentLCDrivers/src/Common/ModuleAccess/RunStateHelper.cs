/*
 * Tracks for one module whether a run's signal acquisition is finished, as a small state machine
 * over RunStateEnum driven by run and data notifications. Callers hand the configured
 * chromatogram, aux and spectrum signals to Init; with none configured, every state change
 * collapses to Idle, so IsDeviceRunComplete reports true. A typical pass goes RunStateEntered,
 * then WaitForEndRecord on data or a start record, then Idle on a stop record. An aborted run
 * starts a one-shot 30-second timer that forces Idle unless another state change stops it first.
 * Each transition is logged with module type and serial number.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.LCBaseBO;
using System.Timers;
using System.Globalization;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    internal class RunStateHelper
    {
        /// <summary>
        /// Only used in log messages; set by the start and stop record handlers.
        /// </summary>
        private int m_analysisID;
        private RunStateEnum m_runState;

        private string m_moduleType;
        private string m_serialNumber;

        /// <summary>
        /// These three lists decide, through IsAtLeastOneSignalAvailable, whether state changes are
        /// accepted at all; they start empty.
        /// </summary>
        private IList<IConfigSignalProperties> m_chromtraces;
        private IList<IConfigSignalProperties> m_auxtraces;
        private IList<IConfigSpectrumProperties> m_spectra;
        private Timer m_abortTimer;
        /// <summary>
        /// Timer intervals are in milliseconds, so 30000 gives 30 seconds.
        /// </summary>
        private const double WAITAFTERABORTTIME = 30000;

        public RunStateHelper(string moduleType, string serialNumber)
        {
            m_chromtraces = new List<IConfigSignalProperties>();
            m_auxtraces = new List<IConfigSignalProperties>();
            m_spectra = new List<IConfigSpectrumProperties>();

            m_abortTimer = new Timer(WAITAFTERABORTTIME);

            m_moduleType = moduleType;
            m_serialNumber = serialNumber;

            m_abortTimer.Elapsed += new ElapsedEventHandler(m_abortTimer_Elapsed);
            // AutoReset false makes the timer fire once per Start, so one abort yields at most one
            // forced Idle.
            m_abortTimer.AutoReset = false;
            // The lists are still empty here, so this takes the setter's no-signal branch, which
            // logs the change as ignored and sets Idle.
            RunState = RunStateEnum.Idle;
        }

        /// <summary>
        /// All transitions go through this setter; Idle, RunStateEntered and WaitForEndRecord stop
        /// the abort timer, and only RunAborted starts it.
        /// </summary>
        private RunStateEnum RunState
        {
            get
            {
                return m_runState;
            }
            set
            {
                // Without any configured signal there is nothing to wait for, so the requested
                // value is dropped and the state is forced to Idle.
                if (IsAtLeastOneSignalAvailable())
                {
                    switch (value)
                    {
                        case RunStateEnum.Idle:
                            m_runState = value;
                            m_abortTimer.Stop();
                            break;
                        case RunStateEnum.RunAborted:
                            m_runState = value;
                            m_abortTimer.Start();
                            break;
                        case RunStateEnum.RunStateEntered:
                            // If WaitForEndRecord was already reached, as with
                            // ProcessRunStartRecord followed by ProcessRunStateEntered, the state
                            // stays WaitForEndRecord; the timer is stopped either way.
                            if (m_runState != RunStateEnum.WaitForEndRecord)
                            {
                                m_runState = value;
                            }
                            m_abortTimer.Stop();
                            break;
                        case RunStateEnum.WaitForEndRecord:
                            m_runState = value;
                            m_abortTimer.Stop();
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* RunState change IGNORED (no signals -> set Idle) for AnalysisID = {3} *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState, m_analysisID), LoggingPriorities.LowPriority);
                    m_runState = RunStateEnum.Idle;
                }
            }
        }

        /// <summary>
        /// Stores the configured signal lists and resets to Idle. A null argument keeps the list
        /// held before, so Init(null, null, null) after construction leaves all lists empty and the
        /// helper Idle until Init gets signals.
        /// </summary>
        public void Init(IList<IConfigSignalProperties> chromtraces, IList<IConfigSignalProperties> auxtraces, IList<IConfigSpectrumProperties> spectra)
        {
            // Stopped here as well because the setter's no-signal branch leaves the timer
            // untouched.
            m_abortTimer.Stop();

            if (chromtraces != null)
            {
                m_chromtraces = chromtraces;
            }

            if (auxtraces != null)
            {
                m_auxtraces = auxtraces;
            }

            if (spectra != null)
            {
                m_spectra = spectra;
            }
            RunState = RunStateEnum.Idle;
        }

        /// <summary>
        /// Moves to RunStateEntered only when signals exist; otherwise it just logs and leaves the
        /// state as it is.
        /// </summary>
        public void ProcessRunStateEntered()
        {
            if (IsAtLeastOneSignalAvailable())
            {
                CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* ProcessRunStateEntered *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState), LoggingPriorities.LowPriority);
                RunState = RunStateEnum.RunStateEntered;
            }
            else
            {
                CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* ProcessRunStateEntered IGNORED (No Signals available) *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState), LoggingPriorities.LowPriority);
            }
        }

        /// <summary>
        /// Only logs the current state; it changes nothing.
        /// </summary>
        public void InitAdhocRun()
        {
            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* InitAdhocRun *---* (ModuleInfo={0}:{1} | Current RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState), LoggingPriorities.LowPriority);
        }

        /// <summary>
        /// Forces Idle from any state, which also stops the abort timer when signals are
        /// configured.
        /// </summary>
        public void ClearRunStates()
        {
            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* ClearRunStates *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState), LoggingPriorities.LowPriority);
            RunState = RunStateEnum.Idle;
        }

        /// <summary>
        /// Same effect as ClearRunStates, logged under its own name.
        /// </summary>
        public void SetRunStopRecord()
        {
            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* SetRunStopRecord *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState), LoggingPriorities.LowPriority);
            RunState = RunStateEnum.Idle;
        }

        /// <summary>
        /// Complete means Idle; any other state, including RunAborted while its timer runs, reports
        /// false.
        /// </summary>
        public bool IsDeviceRunComplete()
        {
            bool isComplete = true;

            if (RunState != RunStateEnum.Idle)
            {
                isComplete = false;
            }

            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* IsDeviceRunComplete = {3} *---* (ModuleInfo={0}:{1} | Current RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState, isComplete), LoggingPriorities.LowPriority);

            return isComplete;
        }

        /// <summary>
        /// A start record goes to WaitForEndRecord from any state, so a later stop record on either
        /// F1 or F3 returns the helper to Idle.
        /// </summary>
        public void ProcessRunStartRecord(int analysisID)
        {
            m_analysisID = analysisID;

            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* RunStartRecord for AnalysisID = {3} *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState, m_analysisID), LoggingPriorities.LowPriority);

            RunState = RunStateEnum.WaitForEndRecord;
        }

        /// <summary>
        /// Stop records are handled per firmware platform; other platforms only update the stored
        /// analysis ID.
        /// </summary>
        public void ProcessRunStopRecord(int analysisID, FirmwarePlatformEnum firmwarePlatform)
        {
            m_analysisID = analysisID;

            switch (firmwarePlatform)
            {
                case FirmwarePlatformEnum.F3:
                    // On F3 a stop record seen while still in RunStateEntered is ignored. Example:
                    // RunStateEntered, then a stop record, then data gives WaitForEndRecord, not
                    // Idle.
                    if (RunState != RunStateEnum.RunStateEntered)
                    {
                        CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* RunStopRecord {4} for AnalysisID = {3} *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState, m_analysisID, firmwarePlatform), LoggingPriorities.LowPriority);

                        RunState = RunStateEnum.Idle;
                    }
                    break;
                // F1 returns to Idle from any state.
                case FirmwarePlatformEnum.F1:
                    CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* RunStopRecord {4} for AnalysisID = {3} *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState, m_analysisID, firmwarePlatform), LoggingPriorities.LowPriority);

                    RunState = RunStateEnum.Idle;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Data only advances RunStateEntered to WaitForEndRecord; in any other state it is
        /// ignored, so it cannot revive an Idle or aborted run.
        /// </summary>
        public void ProcessDataReceived()
        {
            if (RunState == RunStateEnum.RunStateEntered)
            {
                CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* ProcessDataReceived () for AnalysisID = {3} *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState, m_analysisID), LoggingPriorities.LowPriority);

                RunState = RunStateEnum.WaitForEndRecord;
            }
        }

        /// <summary>
        /// Only an abort during RunStateEntered is recorded; once WaitForEndRecord is reached, the
        /// helper stays there until a stop record or a clear.
        /// </summary>
        public void ProcessRunAborted()
        {
            if (RunState == RunStateEnum.RunStateEntered)
            {
                CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* ProcessRunAborted for AnalysisID = {3} *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState, m_analysisID), LoggingPriorities.LowPriority);

                RunState = RunStateEnum.RunAborted;
            }
        }

        /// <summary>
        /// Fires once, 30 s after RunAborted was entered, if no other transition stopped the timer;
        /// forcing Idle lets IsDeviceRunComplete report true.
        /// </summary>
        private void m_abortTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            //Abort Run did NOT finish within Abort timer elapsed time -> reset RunState and Signal Progress Variables
            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* AbortTimer_Elapsed for AnalysisID = {3} *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState, m_analysisID), LoggingPriorities.LowPriority);

            RunState = RunStateEnum.Idle;
        }

        /// <summary>
        /// True when any of the three configured lists has at least one entry.
        /// </summary>
        private bool IsAtLeastOneSignalAvailable()
        {
            if (m_chromtraces.Count > 0 ||
                m_auxtraces.Count > 0 ||
                m_spectra.Count > 0)
            {
                return true;
            }

            return false;
        }
    }
}

/*
 * Tracks whether a module's acquisition run is still in progress, as a small state machine driven
 * by module events and queried through IsDeviceRunComplete. A normal run goes from RunStateEntered
 * to WaitForEndRecord, on a start record or on data, and back to Idle on a stop record. An abort
 * from RunStateEntered starts a single-shot 30-second timer whose expiry forces Idle. Every
 * transition goes through the private RunState setter, which starts or stops that timer and forces
 * Idle whenever none of the three signal lists has an entry; until Init supplies a non-empty list,
 * every transition ends in Idle.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.Collections.Generic;
using System.Globalization;
using Agilent.Shared.CustomEnterpriseLogging;
using System.Timers;
using Agilent.LCDrivers.BusinessObjects.SchedulerBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.BusinessObject.DriverBaseBO;
using Agilent.LCDrivers.LCDBBackend;
using Agilent.LCDrivers.DriversExceptions;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.MergedBusinessObjects.ModuleAccess;
using Agilent.LCDrivers.Common.ModuleAccess.SignalTypeHelpers;
using Agilent.LCDrivers.Common.ModuleAccess;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Central run state control class
    /// </summary>
    internal class RunStateHelper
    {
        /// <summary>
        /// If after stop run runstatus is not automatic reset after some time (about 30 seconds)
        /// the state should be set to idle.
        /// </summary>
        private const double WAITAFTERABORTTIME = 30000;

        /// <summary>
        /// Analysis ID from the latest start or stop record; it is only written into log messages
        /// and keeps its last value after the run ends.
        /// </summary>
        private int m_analysisID;
        /// <summary>
        /// Read directly by the getter but written only inside the RunState setter, so the abort
        /// timer always changes together with it.
        /// </summary>
        private RunStateEnum m_runState;

        /// <summary>
        /// Module type and serial number appear only in log text.
        /// </summary>
        private string m_moduleType;
        private string m_serialNumber;

        /// <summary>
        /// Single-shot timer started only on RunAborted and stopped by the other accepted
        /// transitions; if nothing stops it within its interval, m_abortTimer_Elapsed sets Idle.
        /// </summary>
        private System.Timers.Timer m_abortTimer;

        /// <summary>
        /// Held by reference as passed to Init, not copied; only their Count is read, so items the
        /// caller later adds or removes change whether transitions are accepted.
        /// </summary>
        private IList<IConfigSignalProperties> m_chromtraces;
        private IList<IConfigSignalProperties> m_auxtraces;
        private IList<IConfigSpectrumProperties> m_spectra;

        /// <summary>
        /// Ctr
        /// </summary>
        /// <param name="moduleType">Module type</param>
        /// <param name="serialNumber">Serial number</param>
        public RunStateHelper(string moduleType, string serialNumber)
        {
            // Empty lists mean no signals, so the Idle assignment at the end of the constructor
            // takes the setter's no-signal branch.
            m_chromtraces = new List<IConfigSignalProperties>();
            m_auxtraces = new List<IConfigSignalProperties>();
            m_spectra = new List<IConfigSpectrumProperties>();
            // The interval is in milliseconds, so 30000 gives 30 seconds.
            m_abortTimer = new System.Timers.Timer(WAITAFTERABORTTIME);
            m_moduleType = moduleType;
            m_serialNumber = serialNumber;
            m_abortTimer.Elapsed += new ElapsedEventHandler(m_abortTimer_Elapsed);
            // With AutoReset false, Elapsed is raised once per Start; no SynchronizingObject is
            // set, so the handler runs on a thread-pool thread.
            m_abortTimer.AutoReset = false;
            RunState = RunStateEnum.Idle;
        }

        private RunStateEnum RunState
        {
            get { return m_runState; }
            // Requested values are filtered: Idle, RunAborted and WaitForEndRecord are always
            // taken, RunStateEntered is taken unless the helper already waits for an end record,
            // and any other value leaves the state unchanged. Each listed case stops the timer
            // except RunAborted, which starts it.
            set
            {
                // Checked on every write; with no signals any requested state, RunAborted
                // included, ends as Idle and the timer is not started.
                if (IsAtLeastOneSignalAvailable())
                {
                    switch (value)
                    {
                        default:
                            break;
                        case RunStateEnum.Idle:
                            m_runState = value;
                            m_abortTimer.Stop();
                            break;
                        case RunStateEnum.RunAborted:
                            m_runState = value;
                            m_abortTimer.Start();
                            break;
                        // For example, after ProcessRunStartRecord has set WaitForEndRecord, a
                        // RunStateEntered event arriving afterwards keeps WaitForEndRecord, so the
                        // pending stop record can still end the run.
                        case RunStateEnum.RunStateEntered:
                            // for late connected events
                            if (m_runState != RunStateEnum.WaitForEndRecord)
                                m_runState = value;
                            m_abortTimer.Stop();
                            break;
                        case RunStateEnum.WaitForEndRecord:
                            m_runState = value;
                            m_abortTimer.Stop();
                            break;
                    }
                }
                else
                {
                    // The old state is read through the getter and logged before it is
                    // overwritten.
                    CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* RunState change IGNORED (no signals -> set Idle) for AnalysisID = {3} *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState, m_analysisID), LoggingPriorities.MediumPrio);
                    m_runState = RunStateEnum.Idle;
                }
            }
        }

        #region Methods

        /// <summary>
        /// Init RunStateHelper with known signals.
        /// </summary>
        /// <param name="chromtraces">List of detectors</param>
        /// <param name="auxtraces">List of aux detectors</param>
        /// <param name="spectra">List of diode arrays</param>
        public void Init(IList<IConfigSignalProperties> chromtraces, IList<IConfigSignalProperties> auxtraces, IList<IConfigSpectrumProperties> spectra)
        {
            // Stopped before the lists change, so a running abort countdown is cancelled.
            m_abortTimer.Stop();
            // A null argument keeps the list already held, so Init(null, null, null) keeps earlier
            // signals; non-null lists are stored as the same instances.
            if (chromtraces != null) m_chromtraces = chromtraces;
            if (auxtraces != null) m_auxtraces = auxtraces;
            if (spectra != null) m_spectra = spectra;
            // If all three lists are empty, this takes the setter's no-signal branch.
            RunState = RunStateEnum.Idle;
        }

        /// <summary>
        /// Process event RunStateEntered.
        /// </summary>
        public void ProcessRunStateEntered()
        {
            // Without signals, the event is only logged here and m_runState is left as it is,
            // instead of being forced to Idle by the setter.
            if (IsAtLeastOneSignalAvailable())
            {
                CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* ProcessRunStateEntered *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState), LoggingPriorities.MediumPrio);
                RunState = RunStateEnum.RunStateEntered;
            }
            else
                CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* ProcessRunStateEntered IGNORED (No Signals available) *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState), LoggingPriorities.MediumPrio);
        }

        /// <summary>
        /// Init RunState for adhoc run.
        /// </summary>
        public void InitAdhocRun()
        {
            // Only logs the current state; neither the state nor the timer changes.
            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* InitAdhocRun *---* (ModuleInfo={0}:{1} | Current RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState), LoggingPriorities.MediumPrio);
        }

        /// <summary>
        /// Clear all run states.
        /// </summary>
        public void ClearRunStates()
        {
            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* ClearRunStates *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState), LoggingPriorities.MediumPrio);
            // Goes through the setter, so a running abort timer is also stopped when signals
            // exist.
            RunState = RunStateEnum.Idle;
        }

        /// <summary>
        /// Process RunStopRecord event. Used in case of device error.
        /// </summary>
        public void SetRunStopRecord()
        {
            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* SetRunStopRecord *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState), LoggingPriorities.MediumPrio);
            // Same effect as ClearRunStates: any state, including an aborted run whose timer is
            // counting, goes straight to Idle.
            RunState = RunStateEnum.Idle;
        }

        /// <summary>
        /// Check whether the run has finished or not.
        /// </summary>
        /// <returns>Run ends or not</returns>
        public bool IsDeviceRunComplete()
        {
            // True only in Idle: WaitForEndRecord or RunAborted with the timer still counting give
            // false, and once the timer has set Idle the next call gives true.
            bool value = true;
            if (RunState != RunStateEnum.Idle) value = false;
            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* IsDeviceRunComplete = {3} *---* (ModuleInfo={0}:{1} | Current RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState, value), LoggingPriorities.MediumPrio);
            return value;
        }

        /// <summary>
        /// Process RunStartRecord event.
        /// </summary>
        /// <param name="analysisID">Analysis ID related to end record event.</param>
        public void ProcessRunStartRecord(int analysisID)
        {
            // Stored before logging, so the log line already shows the new ID.
            m_analysisID = analysisID;
            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* RunStartRecord for AnalysisID = {3} *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState, m_analysisID), LoggingPriorities.MediumPrio);
            // Accepted from any state, including Idle, so a start record without an earlier
            // RunStateEntered still keeps the run incomplete until a stop record or a reset.
            RunState = RunStateEnum.WaitForEndRecord;
        }

        /// <summary>
        /// Process RunStopRecord event.
        /// </summary>
        /// <param name="analysisID">Analysis ID related to end record event</param>
        /// <param name="firmwarePlatform">Firmware platform of the module</param>
        public void ProcessRunStopRecord(int analysisID, FirmwarePlatformEnum firmwarePlatform)
        {
            // Stored for every platform, including those the switch ignores.
            m_analysisID = analysisID;
            switch (firmwarePlatform)
            {
                // Platforms other than Leonardo and Nucleus leave the state unchanged.
                default:
                    break;

                // A stop record arriving in RunStateEntered is ignored, so a run whose data has
                // not started yet is not ended; from WaitForEndRecord, RunAborted or Idle it sets
                // Idle.
                case FirmwarePlatformEnum.Leonardo:
                    {
                        // avoid oscillation state when wrong/unexpected RunStopRecords are sent from the module
                        if (RunState != RunStateEnum.RunStateEntered)
                        {
                            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* RunStopRecord {4} for AnalysisID = {3} *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState, m_analysisID, firmwarePlatform), LoggingPriorities.MediumPrio);
                            RunState = RunStateEnum.Idle;
                            break;
                        }

                        break;
                    }

                case FirmwarePlatformEnum.Nucleus:
                    {
                        CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* RunStopRecord {4} for AnalysisID = {3} *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState, m_analysisID, firmwarePlatform), LoggingPriorities.MediumPrio);

                        // Nucleus modules end the run on every stop record, whatever the current
                        // state.
                        RunState = RunStateEnum.Idle;
                        break;
                    }
            }
        }

        /// <summary>
        /// Process DataReceived event.
        /// </summary>
        public void ProcessDataReceived()
        {
            // Only the first data after RunStateEntered changes the state; later calls in
            // WaitForEndRecord do nothing and write no log.
            if (RunState == RunStateEnum.RunStateEntered)
            {
                CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* ProcessDataReceived () for AnalysisID = {3} *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState, m_analysisID), LoggingPriorities.MediumPrio);
                RunState = RunStateEnum.WaitForEndRecord;
            }
        }

        /// <summary>
        /// Aborts are taken only from RunStateEntered; from WaitForEndRecord they are ignored and
        /// the run must end through a stop record or a reset.
        /// </summary>
        public void ProcessRunAborted()
        {
            if (RunState == RunStateEnum.RunStateEntered)
            {
                CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* ProcessRunAborted for AnalysisID = {3} *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState, m_analysisID), LoggingPriorities.MediumPrio);
                // The setter starts the 30-second timer here; unless another accepted transition
                // stops it first, the elapsed handler then sets Idle.
                RunState = RunStateEnum.RunAborted;
            }
        }

        #endregion

        #region private methods

        private void m_abortTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "*---------------* SignalStateHelper *---* AbortTimer_Elapsed for AnalysisID = {3} *---* (ModuleInfo={0}:{1} | Old RunState = {2}) *---*", m_moduleType, m_serialNumber, RunState, m_analysisID), LoggingPriorities.MediumPrio);
            // Goes through the setter like every other transition, so with no signals configured
            // it also lands in Idle.
            RunState = RunStateEnum.Idle;
        }

        /// <summary>
        /// True when any of the three lists has at least one entry; for example, counts 0, 0 and 1
        /// give true, and all zero give false.
        /// </summary>
        private bool IsAtLeastOneSignalAvailable()
        {
            if (m_chromtraces.Count > 0 || m_auxtraces.Count > 0 || m_spectra.Count > 0)
                return true;
            else
                return false;
        }

        #endregion

    }
}

/*
 * Combines the valve positions reported by several modules into one position, which changes only
 * once every module not marked NotUsed reports the same value. Modules are registered with Add,
 * which starts them at dontcare, and each report goes through UpdateCombinedValvePosition. While
 * the reports disagree a 50-second timer runs, and if it elapses ValvePositionsOutOfSyncEvent is
 * raised. When the reports agree, the timer stops and ValvePositionChangedEvent is raised if the
 * combined value differs from before.
 */
using System.Collections.Generic;
using System.Timers;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.ColumnCompCluster.ModuleAccess
{
    internal class CombinedValvePosition
    {
        /// <summary>
        /// Milliseconds the modules get to agree after the first mismatching report: 50000 ms is 50
        /// s.
        /// </summary>
        private const int WaitForSyncValvesTimeout = 50000;

        public event System.EventHandler<ValvePositionChangedEventArgs> ValvePositionChangedEvent;
        public event System.EventHandler<System.EventArgs> ValvePositionsOutOfSyncEvent;

        /// <summary>
        /// The setter raises ValvePositionChangedEvent only when the value actually changes, so an
        /// agreeing report that repeats the current position sends no notification.
        /// </summary>
        internal ValvePositionEnum ValvePosition
        {
            get
            {
                return mCombinedValvePosition;
            }

            private set
            {
                if (mCombinedValvePosition != value)
                {
                    mCombinedValvePosition = value;
                    OnValvePositionChanged();
                }
            }
        }

        /// <summary>
        /// Cluster-level form of the combined position, converted by
        /// PlumbingTableRow.MapValvePosition on every read.
        /// </summary>
        internal ColumnValvePositionEnum ClusterValvePosition
        {
            get
            {
                return PlumbingTableRow.MapValvePosition(ValvePosition);
            }
        }

        System.Collections.Generic.Dictionary<string, ValvePositionEnum> mSingleValvePositions = new System.Collections.Generic.Dictionary<string, ValvePositionEnum>();

        ValvePositionEnum mCombinedValvePosition;

        System.Collections.Generic.Dictionary<string, ModuleRoleEnum> mModuleRoles = new System.Collections.Generic.Dictionary<string, ModuleRoleEnum>();

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so the out-of-sync event can
        /// reach handlers on a thread other than the one making update calls.
        /// </summary>
        private System.Timers.Timer mWaitForSyncValvePosTimer = new System.Timers.Timer();

        public CombinedValvePosition()
        {
            this.mWaitForSyncValvePosTimer.Elapsed += new ElapsedEventHandler(mWaitForSyncValvePosTimer_Elapsed);
            this.mWaitForSyncValvePosTimer.Interval = WaitForSyncValvesTimeout;
            this.mWaitForSyncValvePosTimer.Stop();
        }

        /// <summary>
        /// Registers or re-registers a module; a repeated identifier overwrites its role and resets
        /// its position to dontcare. Any identifier passed to UpdateCombinedValvePosition must be
        /// added first, because the role lookup there throws KeyNotFoundException for unknown keys.
        /// </summary>
        internal void Add(string moduleIdentifier, ModuleRoleEnum moduleRole)
        {
            this.mSingleValvePositions[moduleIdentifier] = ValvePositionEnum.dontcare;
            this.mModuleRoles[moduleIdentifier] = moduleRole;
        }

        /// <summary>
        /// Example with used modules A and B, both dontcare after Add. A reports P, so A=P and
        /// B=dontcare disagree and the timer starts. B then reports P, the positions agree, the
        /// timer stops, and the combined position becomes P with one change event.
        /// </summary>
        internal void UpdateCombinedValvePosition(string moduleIdentifier, ValvePositionEnum columnValvePosition)
        {
            CustomLogger.AddDebugLog(string.Format("UpdateCombinedValvePosition( {0}, {1} )", moduleIdentifier, columnValvePosition));
            // Reports from NotUsed modules are dropped before anything is stored.
            if (mModuleRoles[moduleIdentifier] == ModuleRoleEnum.NotUsed)
            {
                return;
            }

            // A report equal both to the current combined position and to that module's single
            // entry changes nothing.
            if (this.mCombinedValvePosition != columnValvePosition || mSingleValvePositions[moduleIdentifier] != columnValvePosition)
            {
                mSingleValvePositions[moduleIdentifier] = columnValvePosition;

                if (this.AreValvePositionsInSync())
                {
                    CustomLogger.AddDebugLog("All valve positions are in sync");
                    StopWaitingForSyncValvePositions();
                    this.ValvePosition = columnValvePosition;
                }
                else
                {
                    WaitForSynchronisedValvePositions();
                }
            }
        }

        private void StopWaitingForSyncValvePositions()
        {
            this.mWaitForSyncValvePosTimer.Stop();
        }

        /// <summary>
        /// Takes the first used module's position as the reference and compares every later used
        /// module with it; dontcare counts as an ordinary value. With no used module, or only one,
        /// the result is true.
        /// </summary>
        private bool AreValvePositionsInSync()
        {
            bool First = true;
            ValvePositionEnum Current = ValvePositionEnum.dontcare;

            foreach (var SingleValvePosition in this.mSingleValvePositions)
            {
                if (First)
                {
                    if (mModuleRoles[SingleValvePosition.Key] != ModuleRoleEnum.NotUsed)
                    {
                        Current = SingleValvePosition.Value;
                        First = false;
                    }
                }
                else if (mModuleRoles[SingleValvePosition.Key] != ModuleRoleEnum.NotUsed)
                {
                    if (Current != SingleValvePosition.Value)
                    {
                        return false;
                    }
                }

            }

            return true;
        }

        /// <summary>
        /// Starts the timer only if it is not already running, so further mismatching reports do
        /// not extend the 50 s window.
        /// </summary>
        private void WaitForSynchronisedValvePositions()
        {
            CustomLogger.AddDebugLog("WaitForSynchronisedValvePositions");
            if (!IsTimerRunning())
            {
                StartTimer();
            }
        }

        private void StartTimer()
        {
            mWaitForSyncValvePosTimer.Start();
        }

        private bool IsTimerRunning()
        {
            return mWaitForSyncValvePosTimer.Enabled;
        }

        private void mWaitForSyncValvePosTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.OnValvePositionsOutOfSync();
        }

        /// <summary>
        /// Stops the repeating timer before notifying, so each wait raises the out-of-sync event
        /// once.
        /// </summary>
        protected virtual void OnValvePositionsOutOfSync()
        {
            CustomLogger.AddDebugLog("Valve Position out of sync!");
            StopWaitingForSyncValvePositions();
            if (this.ValvePositionsOutOfSyncEvent != null)
            {
                this.ValvePositionsOutOfSyncEvent(this, System.EventArgs.Empty);
            }
        }

        protected virtual void OnValvePositionChanged()
        {
            CustomLogger.AddDebugLog(string.Format("Combined valve position changed to: {0}", this.ValvePosition));
            if (this.ValvePositionChangedEvent != null)
            {
                this.ValvePositionChangedEvent(this, new ValvePositionChangedEventArgs(this.ClusterValvePosition));
            }
        }
    }
}

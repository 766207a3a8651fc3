/*
 * Keeps one overall acquisition state that several modules update. Each module reports its own
 * progress through SetModuleRunState, which changes the shared state only when the current state
 * allows that transition. All reads and writes go through the single objSync lock, so reports
 * arriving on different threads are applied one at a time.
 */
namespace Agilent.ChemStation.RapidControl.Common
{
    class OverallApplicationStates
    {
        // overall application state
        public enum EAppOverallRunState : int
        {
            // Acquisition is not running / idle
            eNoRun,
            // Trying to start a multi-device acquisition
            ePrepStart,
            // Acquisition is running
            eRun       = 3,
            // Acquisition was stopped
            eStopped   = 10,
            /// <summary>
            /// Stopped and aborted runs stay in these states until a new prepare or start, a reset,
            /// or a module finishing changes them. An abort reported while eStopped still moves
            /// here, but a stop never leaves eAborted.
            /// </summary>
            eAborted   = 11
        }


        /// <summary>
        /// Events reported by a single module. Values start at 1, so a default 0 matches no branch
        /// in SetModuleRunState and is ignored.
        /// </summary>
        public enum EModuleRunState : int
        {
            // Module specific state
            // PrepareRun() was called
            ePrepRunCalled = 1,
            // StartRun() was called
            eStartRunCalled,
            // GetStatus() detected StatusRunning
            eDeviceRunStarted,
            // GetStatus() detected StatusReady
            eDeviceRunDone,
            // StopRun() was called
            eStopRunCalled  = 10,
            // AbortRun() was called
            eAbortRunCalled = 11
        }


        public EAppOverallRunState AppOverallRunState
        {
            get
            {
                // synchronize access here
                lock (objSync)
                {
                    return m_AppRunState;
                }
            }
        }

        /// <summary>
        /// Returns to eNoRun from any state, including eStopped or eAborted, which module reports
        /// alone only leave through a new prepare or start.
        /// </summary>
        public void ResetAppOverallRunState()
        {
            lock (objSync)
            {
                InternalSetAppRunState(EAppOverallRunState.eNoRun);
            }
        }

        /// <summary>
        /// Maps a module event onto the overall state. Example: eNoRun plus eStartRunCalled gives
        /// ePrepStart, then eDeviceRunStarted gives eRun, then eDeviceRunDone gives eNoRun.
        /// </summary>
        public void SetModuleRunState(EModuleRunState moduleRunState)
        {
            // synchronize access here
            lock (objSync)
            {
                // Only an idle or finished state starts a new sequence. If a second module
                // prepares or starts while the state is ePrepStart or eRun, the call is ignored,
                // so all modules share one acquisition.
                if ((moduleRunState == EModuleRunState.ePrepRunCalled) ||
                    (moduleRunState == EModuleRunState.eStartRunCalled)) 
                {
                    if ((m_AppRunState == EAppOverallRunState.eNoRun) ||
                        (m_AppRunState == EAppOverallRunState.eAborted) ||
                        (m_AppRunState == EAppOverallRunState.eStopped))
                    {
                        // new start situation
                        InternalSetAppRunState(EAppOverallRunState.ePrepStart);
                    }
                }
                else if (moduleRunState == EModuleRunState.eDeviceRunStarted)
                {
                    // Only the first module reported as running moves to eRun. Later modules find
                    // eRun already set and change nothing.
                    if (m_AppRunState == EAppOverallRunState.ePrepStart)
                    {
                        // First module started successfully. We assume the start of a real acquisition sequence.
                        InternalSetAppRunState(EAppOverallRunState.eRun);
                    }
                }
                else if (moduleRunState == EModuleRunState.eDeviceRunDone)
                {
                    // Any module reporting done returns the state to eNoRun, unless a stop or
                    // abort was recorded; in that case eStopped or eAborted is kept.
                    if ((m_AppRunState != EAppOverallRunState.eAborted) &&
                        (m_AppRunState != EAppOverallRunState.eStopped))
                    {
                        // Module completed run
                        InternalSetAppRunState(EAppOverallRunState.eNoRun);
                    }
                }
                else if ((moduleRunState == EModuleRunState.eStopRunCalled) ||
                         (moduleRunState == EModuleRunState.eAbortRunCalled))
                {
                    // stop and abort calls
                    if (
                        (m_AppRunState == EAppOverallRunState.ePrepStart) ||
                        (m_AppRunState == EAppOverallRunState.eRun)
                        )
                    {
                        // Stop and abort only take effect while a start is pending or a run is
                        // active.
                        if (moduleRunState == EModuleRunState.eStopRunCalled)
                            InternalSetAppRunState(EAppOverallRunState.eStopped);
                        else
                            InternalSetAppRunState(EAppOverallRunState.eAborted);
                    }
                    else
                    {
                        // Outside an active run, stop is ignored, and abort only replaces
                        // eStopped. For example, eNoRun plus eAbortRunCalled stays eNoRun.
                        if ((moduleRunState == EModuleRunState.eAbortRunCalled) &&
                            (m_AppRunState == EAppOverallRunState.eStopped))
                        {
                            InternalSetAppRunState(EAppOverallRunState.eAborted);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Takes objSync again even though its callers already hold it; C# lock is reentrant for
        /// the same thread, so this does not block.
        /// </summary>
        private void InternalSetAppRunState(EAppOverallRunState state)
        {
            lock (objSync)
            {
                if (state != m_AppRunState)
                {
                    m_AppRunState = state;
                }
            }
        }

        /// <summary>
        /// Starts as eNoRun, the enum's zero value, until the first transition.
        /// </summary>
        EAppOverallRunState m_AppRunState;

        readonly object objSync = new object();
    }
}

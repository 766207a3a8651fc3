using Agilent.Shared.CustomEnterpriseLogging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// This class implements a synchronization tool to execute synchronuous code in an
    /// asynchronuous manner.
    /// </summary>
    public class AsyncExecutionHelper : IDisposable
    {
        /// <summary>
        /// The execution context area.
        /// </summary>
        private class ExecutionContext
        {
            /// <summary>
            /// Synchonization object for list handling.
            /// </summary>
            private object m_listSync;

            /// <summary>
            /// Reference to the context pool of the AsyncExecuteHelper.
            /// </summary>
            private List<ExecutionContext> m_contextPool;

            /// <summary>
            /// Reference Counter used to control reuse of this context.
            /// </summary>
            private int m_refCount;

            /// <summary>
            /// Event triggered at completion of the execution.
            /// </summary>
            private EventWaitHandle m_completeEvent;

            /// <summary>
            /// This field can be used to communicate results.
            /// </summary>
            private Exception m_result;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="listSync">
            /// The synchronization object used for list access, resuse operations.
            /// </param>
            /// <param name="contextPool">
            /// The list used to return the context to the pool (reuse).
            /// </param>
            public ExecutionContext(object listSync, List<AsyncExecutionHelper.ExecutionContext> contextPool)
            {
                // A pooled context shares the helper's lock object and free list, so it can return
                // itself to the pool under the same lock that guards scheduling.
                m_listSync = listSync;

                m_contextPool = contextPool;

                m_refCount = 0;

                // ManualReset keeps the event signaled after completion, so every registered
                // waiter passes WaitOne until Reuse resets it.
                m_completeEvent = new EventWaitHandle(false, EventResetMode.ManualReset);

                m_result = null;
            }

            /// <summary>
            /// Reuse this instance.
            /// </summary>
            private void Reuse()
            {
                // The reference count, event and result are cleared before the context goes back
                // into the pool, so the next user starts unsignaled with no stale exception.
                m_refCount = 0;
                m_completeEvent.Reset();
                m_result = null;

                lock(m_listSync)
                {
                    m_contextPool.Add(this);
                }
            }

            /// <summary>
            /// Notifies completion of an execution, based on the value of the reference
            /// counter this instance might get re-used.
            /// </summary>
            /// <param name="result">
            /// Null if execution complete, else an exception.
            /// </param>
            public void NotifyCompletion(Exception result)
            {
                // No waiter registered means nobody will read the result, so the context returns
                // to the pool at once. Any exception is then dropped here; the worker has already
                // logged it.
                if(m_refCount == 0)
                {
                    Reuse();
                    return;
                }

                m_result = result;
                m_completeEvent.Set();
            }

            /// <summary>
            /// Registers this context for use with WaitForCompletion().
            /// </summary>
            public void RegisterForWait()
            {
                // This must be called under the helper lock before the execution completes.
                // Otherwise NotifyCompletion may already have pooled the context and the wait
                // would never end.
                ++m_refCount;
            }

            /// <summary>
            /// Waits for completion, retrieves (and throws) any exception, and then finally
            /// gets the instance available for reuse.
            /// </summary>
            /// <remarks>
            /// This method can only be called once per RegisterForWait instance. 
            /// </remarks>
            public void WaitForCompletion()
            {
                m_completeEvent.WaitOne();
                // The result is captured before Reuse, because Reuse clears it.
                Exception e = m_result;
                
                // The last waiter to leave returns the context to the pool.
                lock(m_listSync)
                {
                    --m_refCount;
                    if(m_refCount == 0) Reuse();
                }

                if(e != null) throw e;
            }

        }

        /// <summary>
        /// Delegate referencing to the actual code for synchronuous execution.
        /// </summary>
        private SyncExecutionDelegate m_synchronuousExecution;

        /// <summary>
        /// Sync Object for locking.
        /// </summary>
        private object m_sync = new Object();

        /// <summary>
        /// Event triggered if execution should start.
        /// </summary>
        private AutoResetEvent m_TriggerExecutionThread;

        /// <summary>
        /// Thread within this execution will be performed.
        /// </summary>
        private Thread m_executionThread;

        /// <summary>
        /// Pool of free execution contexts.
        /// </summary>
        private List<ExecutionContext> m_freeExecutionContexts = new List<ExecutionContext>();

        /// <summary>
        /// The next execution context with pending execution.
        /// </summary>
        private ExecutionContext m_scheduledExecutionContext;

        /// <summary>
        /// The execution context with ongoing execution.
        /// </summary>
        private ExecutionContext m_executingExecutionContext;

        /// <summary>
        /// Will be set in case of termination.
        /// </summary>
        private bool m_terminateThread;

        /// <summary>
        /// Lock reference counter, will prohibit execution of code if greater zero.
        /// </summary>
        private int m_lockCount;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="synchronuousExecution">
        /// Delegate refering the sync code.
        /// </param>
        public AsyncExecutionHelper(SyncExecutionDelegate synchronuousExecution)
        {
            // The worker thread starts at construction and runs until Dispose. It is not marked as
            // a background thread, so it keeps the process alive until disposed.
            m_synchronuousExecution = synchronuousExecution;

            m_TriggerExecutionThread = new AutoResetEvent(false);

            m_executionThread = new Thread(ExecutionThread);
            m_executionThread.Name = "AsyncExecutionHelper thread";
            m_executionThread.Start();
        }

        /// <summary>
        /// Destructor method.
        /// </summary>
        public void Dispose()
        {
            lock(m_sync)
            {
                // A second Dispose does nothing.
                if(m_terminateThread) 
                {
                    return;
                }
                
                m_terminateThread = true;
                // Wakes the worker so it sees the terminate flag and leaves its loop.
                m_TriggerExecutionThread.Set();
            }

            // Gives a running execution up to 3 seconds to finish before the thread is aborted.
            if(!m_executionThread.Join(3000)) 
            {
                m_executionThread.Abort();
            }
        }

        /// <summary>
        /// This is the asynchronuous execution thread.
        /// </summary>
        private void ExecutionThread()
        {   
            while(!m_terminateThread)
            {
                // This is an AutoResetEvent, so several Sets before the wait collapse into one
                // wake-up. That is enough because at most one context is ever scheduled.
                m_TriggerExecutionThread.WaitOne();

                lock(m_sync)
                {
                    // While the lock count is above zero, the scheduled context stays pending.
                    // Unlock signals the trigger again once the count drops to zero.
                    if(!m_terminateThread && m_scheduledExecutionContext != null && m_lockCount == 0)
                    {
                        // It is important transition exact from scheduled to executing state,
                        // as the isExecutionPending methods may run asynchronuously, then we 
                        // have any error-condition.

                        m_executingExecutionContext = m_scheduledExecutionContext;
                        m_scheduledExecutionContext = null;
                    }
                }

                // Sequential execution is garanted.
                if(m_executingExecutionContext != null)
                {
                    // The delegate runs outside m_sync, so AsyncExecute and Lock still work during
                    // a run. A request made meanwhile schedules a new context that runs
                    // afterwards.
                    Exception result = null;
                    try
                    {
                        m_synchronuousExecution();
                    }
                    catch(Exception e)
                    {
                        CustomLogger.AddErrorLog(string.Format(
                            "Exception caught in asyncExecutionHelper. Message: {0} {1} Stack: {2}", e.ToString(), 
                            Environment.NewLine, e.StackTrace), LoggingPriorities.Critical);
                        result = e;
                    }
                    finally
                    {
                        // Completion is signaled under m_sync, so Lock cannot register as a waiter
                        // on a context that is being returned to the pool.
                        lock(m_sync)
                        {
                            ExecutionContext executionContext = m_executingExecutionContext;
                            m_executingExecutionContext = null;

                            executionContext.NotifyCompletion(result);
                        }
                    }
                }
            }

            // A context still scheduled at termination will never run; release its waiters.
            lock(m_sync)
            {
                if(m_scheduledExecutionContext != null)
                {
                    ExecutionContext cancelledContext = m_scheduledExecutionContext;
                    m_scheduledExecutionContext = null;
                    cancelledContext.NotifyCompletion(new ObjectDisposedException(GetType().Name));
                }
            }
        }

        /// <summary>
        /// Returns scheduled or new ExecutionContext for further execution.
        /// </summary>
        /// <returns>
        /// An execution context.
        /// </returns>
        private ExecutionContext GetContext()
        {
            // There can only be one scheduled execution.
            if(m_scheduledExecutionContext != null) 
            {
                // Caller must hold m_sync. Requests made before the worker picks up the scheduled
                // context merge into that single pending execution.
                return m_scheduledExecutionContext;
            }

            // Use a pooled currently not used instance.
            ExecutionContext e;

            // Reuses a pooled context when available; the pool only grows when several contexts
            // are in use at once.
            if(m_freeExecutionContexts.Count > 0)
            {
                e = m_freeExecutionContexts[0];
                m_freeExecutionContexts.RemoveAt(0);
            }
            // Else create new one.
            else
            {
                e = new ExecutionContext(m_sync, m_freeExecutionContexts);
            }

            m_scheduledExecutionContext = e;
            return e;
        }

        /// <summary>
        /// Triggers an asynchronuous execution.
        /// </summary>
        public void AsyncExecute()
        {
            lock(m_sync)
            {
                if(m_terminateThread) 
                {
                    return;
                }

                // The returned context is not needed here; scheduling is the side effect.
                GetContext();

                m_TriggerExecutionThread.Set();                    
            }
        }

        /// <summary>
        /// Triggers an synchronuous execution.
        /// </summary>
        public void SyncExecute()
        {
            // Lock waits for any running execution. The request is then scheduled, but it cannot
            // start while locked. Unlock(true) releases the lock and blocks until that run
            // finishes, rethrowing its exception. If another caller still holds a lock, this call
            // waits until that caller unlocks too.
            try
            {
                Lock();
                AsyncExecute();
            }
            finally
            {
                Unlock(true);
            }
        }

        /// <summary>
        /// Returns true if either an execution is currently going on, or there is an execution
        /// pending.
        /// </summary>
        public bool IsExecutionPending
        {
            get
            {
                lock(m_sync)
                {
                    if(m_executingExecutionContext != null)
                    {
                        return true;
                    }
                    else if(m_scheduledExecutionContext != null) 
                    {
                        return true;
                    }
                    return false;
                }                
            }
        }

        /// <summary>
        /// Locks the asynchronuous execution.
        /// </summary>
        /// <remarks>
        /// WaitForExecutionCompletion() will wait for completion of the current execution,
        /// using the corresponding context. Typically no Pending execution will start if
        /// the asynchronous  execution lock is set.
        /// </remarks>
        public void Lock()
        {
            // Increments the lock count even if the wait then throws, so callers should pair Lock
            // with Unlock in a finally block, as SyncExecute does. An exception from the running
            // execution is rethrown here.
            ExecutionContext context = null;

            lock(m_sync)
            {
                // After Dispose both Lock and Unlock return without touching the count, which
                // keeps them balanced.
                if(m_terminateThread) 
                {
                    return;
                }
                ++m_lockCount;

                // Only an execution already in progress is waited for. A scheduled one cannot
                // start while the count is above zero.
                if(m_executingExecutionContext != null)
                {
                    context = m_executingExecutionContext;
                    context.RegisterForWait();
                }
            }

            // Blocking Wait not within global lock.
            if(context != null)
            {
                context.WaitForCompletion();
            }            
        }

        /// <summary>
        /// Unlocks
        /// </summary>
        /// <param name="waitForExecutionCompletion">
        /// If true the corresponding execution of the parameter will be
        /// waited for completion.
        /// </param>
        public void Unlock(bool waitForExecutionCompletion)
        {
            ExecutionContext context = null;            
				
        	lock(m_sync)
			{
				if(m_terminateThread) 
                {
                    return;
                }

				--m_lockCount;
				
				// Only the scheduled context is waited for, not one that is already running.
				context = m_scheduledExecutionContext;
				if(context != null)
				{
					if(waitForExecutionCompletion)
					{
						context.RegisterForWait();
					}
				}

				// Only the last Unlock wakes the worker, so nested locks hold back execution until
				// all are released.
				if(m_lockCount == 0)
				{
					m_TriggerExecutionThread.Set();
				}
			}

            // Blocking wait is made outside of global lock.
			if(context != null)
			{
				if(waitForExecutionCompletion)
				{
					context.WaitForCompletion();
				}					
			}            
        }
    }
}

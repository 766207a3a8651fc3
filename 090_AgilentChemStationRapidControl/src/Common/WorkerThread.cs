using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.WinSDKLib;

namespace Agilent.ChemStation.RapidControl.Common
{
    /// <summary>
    /// WorkerThread: Operates all calls to the HP Core, thus avoiding any unnecessary blocking of
    /// related threads (like HPINTEROP). Calls are being queued and processed in FIFO order.
    /// </summary>
    public class WorkerThread : IDisposable
    {
        /// <summary>
        /// Chooses how a synchronous ExecuteTask caller waits while its work item runs on the
        /// worker thread.
        /// </summary>
        public enum ExecuteTaskWaitMode
        {
            eWaitAndPumpCOMMessages = 0,
            /// <summary>
            /// Only pumps messages when the caller is the HP Core thread; from any other thread
            /// this mode falls through to a plain blocking wait.
            /// </summary>
            eWaitAndPumpCOMMessagesAndAllowHPCoreInvoke = 1,
            eWaitAndPumpAllApplicationMessages = 2
        }
        
        /// <summary>
        /// Stays 0 when HpCore.getInstance() returns null, so the core-thread check in ExecuteTask
        /// then only matches a thread whose managed id is 0.
        /// </summary>
        readonly int m_CoreThreadId;
        readonly ISynchronizeInvoke m_ExternalInvoker;
        /// <summary>
        /// -1 means no external thread; IsInvokeRequired then compares against the worker thread
        /// instead.
        /// </summary>
        readonly int m_ExternalThreadID = -1;
        readonly object m_DisposeSync = new object();
        readonly Queue m_WorkQueue = new Queue();
        /// <summary>
        /// Index 1 in m_eventArray; once set it stays signaled, so WorkerProc leaves its loop on
        /// the next wait.
        /// </summary>
        ManualResetEvent m_EventAbort;
        ExecuteTaskWaitMode m_DefaultExecuteTaskWaitMode = ExecuteTaskWaitMode.eWaitAndPumpCOMMessagesAndAllowHPCoreInvoke;
        Thread m_Thread;
        bool m_bDisposed;
        bool m_bDisposing;
        WaitHandle[] m_eventArray;
        /// <summary>
        /// Auto-reset, so several enqueues before the worker wakes collapse into one signal; the
        /// worker drains the whole queue per wake to cover this.
        /// </summary>
        AutoResetEvent m_newItemEvent;

        /// <summary>
        /// Creates and starts a new worker thread.
        /// </summary>
        /// <param name="threadName">Name of the worker thread.</param>
        public WorkerThread(string threadName)
        {
            // no external thread synchronization
            m_ExternalInvoker = null;
            m_ExternalThreadID = -1;

            // Check if there is a valid HP Core
            HpCore hpcoreInstance = HpCore.getInstance();
            if (hpcoreInstance != null)
                m_CoreThreadId = hpcoreInstance.CoreThreadId;
            
            // The thread is started last, after the core thread id is known, because queued work
            // may begin running at once.
            CreateThread(threadName, true, ApartmentState.MTA);
        }

        /// <summary>
        /// Creates and starts a new worker thread.
        /// </summary>
        /// <param name="threadName">Name of the worker thread.</param>
        /// <param name="bBackground"><c>true</c> if thread is a background thread, else <c>false</c>.</param>
        /// <param name="appartmentState">The COM apartment state for the thread.</param>
        public WorkerThread(string threadName, bool bBackground, ApartmentState appartmentState)
        {
            // no external thread synchronization
            m_ExternalInvoker = null;
            m_ExternalThreadID = -1;

            // Check if there is a valid HP Core
            HpCore hpcoreInstance = HpCore.getInstance();
            if (hpcoreInstance != null)
                m_CoreThreadId = hpcoreInstance.CoreThreadId;

            CreateThread(threadName, bBackground, appartmentState);
        }

        /// <summary>
        /// Creates a new worker thread with external thread synchronization.
        /// </summary>
        /// <param name="threadName">Name of the worker thread.</param>
        /// <param name="externalInvoker">  External invoker object which implements the
        /// ISynchronizeInvoke interface (like a form) to which all calls of the thread methods are
        /// passed to for synchronization.</param>
        /// <param name="nExternalThreadID">Thread id of the THE thread. This thread must live long
        /// enough to be still available when the WorkerThread gets shut down.</param>
        public WorkerThread(string threadName, ISynchronizeInvoke externalInvoker, int nExternalThreadID)
        {
            // set external thread sync and id
            m_ExternalInvoker = externalInvoker;
            // The invoker and thread id are taken as given; a mismatch between them changes which
            // calls run directly and which are queued.
            m_ExternalThreadID = nExternalThreadID;

            // Check if there is a valid HP Core
            HpCore hpcoreInstance = HpCore.getInstance();
            if (hpcoreInstance != null)
                m_CoreThreadId = hpcoreInstance.CoreThreadId;

            CreateThread(threadName, true, ApartmentState.MTA);
        }

        /// <summary>
        /// Creates and starts a new worker thread with control of Thread background and apartement state.
        /// </summary>
        /// <param name="threadName">Name of the worker thread.</param>
        /// <param name="bBackground"><c>true</c> if thread is a background thread, else <c>false</c>.</param>
        /// <param name="appartmentState">The COM apartment state for the thread.</param>
        /// <param name="externalInvoker">  External invoker object which implements the
        /// ISynchronizeInvoke interface (like a form) to which all calls of the thread methods are
        /// passed to for synchronization.</param>
        /// <param name="nExternalThreadID">Thread id of the THE thread. This thread must live long
        /// enough to be still available when the WorkerThread gets shut down.</param>
        public WorkerThread(string threadName, bool bBackground, ApartmentState appartmentState, 
            ISynchronizeInvoke externalInvoker, int nExternalThreadID)
        {
            // set external thread sync and id
            m_ExternalInvoker = externalInvoker;
            m_ExternalThreadID = nExternalThreadID;

            // Check if there is a valid HP Core
            HpCore hpcoreInstance = HpCore.getInstance();
            if (hpcoreInstance != null)
                m_CoreThreadId = hpcoreInstance.CoreThreadId;

            CreateThread(threadName, bBackground, appartmentState);
        }

        /// <summary>
        /// Gets or sets the default wait options for tasks executed with ExecuteTask.
        /// </summary>
        /// <value>Wait options for the task.</value>
        public ExecuteTaskWaitMode DefaultExecuteTaskWaitMode
        {
            get { return m_DefaultExecuteTaskWaitMode; }

            set { m_DefaultExecuteTaskWaitMode = value; }
        }

        /// <summary>
        /// Gets the external invoker object which implements the ISynchronizeInvoke interface 
        /// (like a form) to which all calls of the thread methods are passed to.
        /// </summary>
        /// <value>The external invoker object for synchronization.</value>
        public ISynchronizeInvoke ExternalInvoker
        {
            get { return m_ExternalInvoker; }
        }

        /// <summary>
        /// Gets the thread id of the external thread. This thread must live as long as the
        /// WorkerThread has external synchronization. 
        /// </summary>
        /// <value>The external thread ID.</value>
        public int ExternalThreadID
        {
            get { return m_ExternalThreadID; }
        }

        /// <summary>
        /// Executes a request asynchronously using EndInvoke with the IAsyncResult as parameter
        /// from the started asynchronous operation.
        /// </summary>
        /// <param name="method">Method to call for async execution.</param>
        /// <returns>IAyncResult as invocation handle for EndInvoke</returns>
        public IAsyncResult AsyncExecuteTask(Delegate method)
        {
            // Returns the work item itself; its AsyncState rethrows any exception from the call,
            // and the caller owns disposing it.
            return _AsyncExecuteTask(false, method, null);
        }

        /// <summary>
        /// Executes a request asynchronously using EndInvoke with the IAsyncResult as parameter
        /// from the started asynchronous operation.
        /// </summary>
        /// <param name="method">Method to call for async execution.</param>
        /// <param name="args">Optional parameters to pass to function.</param>
        /// <returns>IAyncResult as invocation handle for EndInvoke</returns>
        public IAsyncResult AsyncExecuteTask(Delegate method, params Object[] args)
        {
            return _AsyncExecuteTask(false, method, args);
        }

        /// <summary>
        /// Executes a request asynchronously without retrieving the return value. The HP Core
        /// object will be deleted automatically.
        /// </summary>
        /// <param name="method">Method to call for async execution.</param>
        public void AsyncExecuteTaskNoRetVal(Delegate method)
        {
            // Auto-dispose: the worker disposes the item right after running it, so no handle is
            // returned and any result or exception is dropped.
            _AsyncExecuteTask(true, method, null);
        }

        /// <summary>
        /// Executes a request asynchronously without retrieving the return value. The HP Core
        /// object will be deleted automatically.
        /// </summary>
        /// <param name="method">Method to call for async execution.</param>
        /// <param name="args">Optional parameters to pass to function.</param>
        public void AsyncExecuteTaskNoRetVal(Delegate method, params Object[] args)
        {
            _AsyncExecuteTask(true, method, args);
        }

        /// <summary>
        /// Aborts and disposes the thread. If this is the THE worker thread this method is called from
        /// the destructor of the HPCore object. 
        /// </summary>
        public void Dispose()
        {
            lock (m_DisposeSync)
            {
                // A second or concurrent Dispose returns at once; the flag is set under the lock
                // so only one caller stops the thread.
                if (m_bDisposed || m_bDisposing) return;
                m_bDisposing = true;
            }

            // The thread is stopped outside the lock so ExecuteTask callers checking the flags are
            // not held up for the whole join.
            try
            {
                // stop thread; on the target thread without waiting, since the worker may be
                // blocked on a call forwarded to it
                if (m_Thread != null)
                    StopThread(IsInvokeRequired() ? -1 : 0);
            }
            finally
            {
                m_Thread = null;

                lock (m_DisposeSync)
                {
                    m_bDisposed = true;
                }
            }
        }

        /// <summary>
        /// Execute the specified method synchronously, only return when work has been completed.
        /// Exceptions are being rethrown, return value passed back to the caller.
        /// </summary>
        /// <param name="method">Method to call for execution.</param>
        /// <param name="waitMode">The options for waiting for the invocation handle (IAsyncResult)
        ///                       of a task.</param>
        /// <returns>return value from method call</returns>
        public object ExecuteTask(Delegate method, ExecuteTaskWaitMode waitMode)
        {
            return ExecuteTask(method, waitMode, null);
        }

        /// <summary>
        /// Execute the specified method synchronously, only return when work has been completed.
        /// Exceptions are being rethrown, return value passed back to the caller.
        /// </summary>
        /// <param name="method">Method to call for execution.</param>
        /// <returns>return value from method call</returns>
        public object ExecuteTask(Delegate method)
        {
            return ExecuteTask(method, m_DefaultExecuteTaskWaitMode, null);
        }

        /// <summary>
        /// Execute the specified method synchronously, only return when work has been completed.
        /// Exceptions are being rethrown, return value passed back to the caller.
        /// </summary>
        /// <param name="method">Method to call for execution.</param>
        /// <param name="args">Optional parameters to pass to function.</param>
        /// <returns>return value from method call</returns>
        public object ExecuteTask(Delegate method, params Object[] args)
        {
            return ExecuteTask(method, m_DefaultExecuteTaskWaitMode, args);
        }

        /// <summary>
        /// Execute the specified method synchronously, only return when work has been completed.
        /// Exceptions are being rethrown, return value passed back to the caller.
        /// </summary>
        /// <param name="method">Method to call for execution.</param>
        /// <param name="waitMode">The options for waiting for the invocation handle (IAsyncResult)
        ///                       of a task.</param>
        /// <param name="args">Optional parameters to pass to function.</param>
        /// <returns>return value from method call</returns>
        public object ExecuteTask(Delegate method, ExecuteTaskWaitMode waitMode, params Object[] args)
        {
            MSG msg = default(MSG);
            object returnValue;
            WorkItem workItem;
            bool fCalledFromCoreThread;

            // Check whether the object has been disposed
            lock (m_DisposeSync)
            {
                // Checked at entry and again under this lock when the item is queued, so a Dispose
                // started in between rejects the call instead of leaving the item unhandled.
                if (m_bDisposed || m_bDisposing)
                    throw new ObjectDisposedException("WorkerThread");
            }

            // Stays null only if the delegate returns null or is void.
            returnValue = null;

            // Handle optional synchronization object
            if (!IsInvokeRequired())
            {
                // == Same Thread (External Thread id) -> direct call

                if (m_ExternalInvoker != null)
                    // External Thread id branch -> call method via object's Invoke
                    returnValue = m_ExternalInvoker.Invoke(method, args);
                else 
                    returnValue = method.DynamicInvoke(args);
            }
            else
            {
                // == Other thread -> call indirectly

                // Create a work item
                if (m_ExternalInvoker != null)
                    workItem = new WorkItem(m_ExternalInvoker, method, args);
                else
                    workItem = new WorkItem(method, args);

                // Queue the WorkItem for execution
                lock (m_DisposeSync)
                {
                    if (m_bDisposed || m_bDisposing)
                        throw new ObjectDisposedException("WorkerThread");

                    lock (m_WorkQueue.SyncRoot)
                    {
                        m_WorkQueue.Enqueue(workItem);
                    }
                }

                // Signaled after the enqueue so the worker always finds the item once it wakes.
                m_newItemEvent.Set();

                // if this call was invoked from the HPCore thread, we must take special care
                fCalledFromCoreThread = m_CoreThreadId == Thread.CurrentThread.ManagedThreadId;

                // A call made from the HP Core thread must keep dispatching that thread's window
                // messages, otherwise work that needs to call back into the core thread would wait
                // forever.
                if ((waitMode == ExecuteTaskWaitMode.eWaitAndPumpCOMMessagesAndAllowHPCoreInvoke) && fCalledFromCoreThread)
                {
                    // Wait in a PeekMessage style if AbortRequested or Finished is signaled
                    // In case of new message in queue or invoke by core, call DispatchMessage
                    HandleRef hWnd = new HandleRef(null, HpCore.getInstance().InvokeBroker.hThrdWnd);

                    // Polls every 10 ms so new messages are pumped between checks; the loop ends
                    // only when the item completes or is cancelled.
                    while (!workItem.AsyncWaitHandle.WaitOne(10, false))
                    {
                        // Only messages for the core invoke broker window are removed, leaving
                        // other application messages queued.
                        while (WinSDK.PeekMessage(ref msg, hWnd, 0, 0, (uint) PM.REMOVE))
                        {
                            WinSDK.TranslateMessage(ref msg);
                            WinSDK.DispatchMessage(ref msg);
                        }
                    }
                }
                else if (waitMode == ExecuteTaskWaitMode.eWaitAndPumpAllApplicationMessages)
                {
                    // Wait in a PeekMessage style if signaled and call Application.DoEvents
                    while (!workItem.AsyncWaitHandle.WaitOne(10, false))
                        Application.DoEvents();
                }
                else
                {
                    // Just wait for completion
                    workItem.AsyncWaitHandle.WaitOne();
                }

                // Process results
                returnValue = workItem.AsyncState;
                // Not reached when AsyncState throws, so the wait handle of a failed item is left
                // to the finalizer.
                workItem.Dispose();
            }

            return returnValue;
        }

        /// <summary>
        /// Determines whether or not it is necessary or not to marshall a call to an object (==Eventsink). 
        /// </summary>
        /// <returns>Returns <c>true</c> if invocation required, <c>false</c> otherwise.</returns>
        public bool IsInvokeRequired()
        {
            // With an external thread configured, only that thread calls directly; the worker
            // thread itself is treated as foreign.
            if (m_ExternalThreadID != -1)
                return Thread.CurrentThread.ManagedThreadId != m_ExternalThreadID ? true : false;

            // After Dispose clears m_Thread, every caller counts as the owning thread and
            // ExecuteTask runs the delegate inline.
            if (m_Thread == null)
                return false;

            // Same as in the Control class
            return Thread.CurrentThread.ManagedThreadId != m_Thread.ManagedThreadId ? true : false;
        }

        /// <summary>
        /// Shutdown the thread the hard way.
        /// </summary>
        /// <param name="nWaitMilliSeconds">number of milliseconds to wait while joining the thread before deciding to continue.</param>
        /// <returns>Boolean value indicating if the thread was successfully aborted.</returns>
        bool AbortThread(int nWaitMilliSeconds)
        {
            bool workerTerminated = false;

            try
            {
                // Raises ThreadAbortException inside WorkerProc; its catch-all lets it fall
                // through to the cancel loop, which still runs before the abort is rethrown at the
                // end of that catch.
                m_Thread.Abort();

                if (nWaitMilliSeconds == -1) // wait forever
                {
                    m_Thread.Join();
                    workerTerminated = true;
                }
                else
                    workerTerminated = m_Thread.Join(nWaitMilliSeconds);
            }
            catch (ThreadStateException ) // thread already terminated
            {
                workerTerminated = true;
            }

            return workerTerminated;
        }

        /// <summary>
        /// Creates the thread.
        /// </summary>
        /// <param name="threadName">Name of the worker thread.</param>
        /// <param name="bBackground"><c>true</c> if thread is a background thread, else <c>false</c>.</param>
        /// <param name="appartmentState">The COM apartment state for the thread.</param>
        void CreateThread(string threadName, bool bBackground, ApartmentState appartmentState)
        {
            m_EventAbort = new ManualResetEvent(false); // reset, initially not signaled
            m_newItemEvent = new AutoResetEvent(false); // reset, initially not signaled

            // Create array of events to wait for
            m_eventArray = new WaitHandle[2];
            // Order matters: WaitAny returns the lowest signaled index, so pending work is seen as
            // index 0 before abort.
            m_eventArray[0] = m_newItemEvent;
            m_eventArray[1] = m_EventAbort;

            // Start thread for calls to core thread
            m_Thread = new Thread(WorkerProc);
            m_Thread.Name = threadName;
            m_Thread.IsBackground = bBackground;
            // The return value is ignored; if the state cannot be set the thread starts with its
            // default apartment.
            m_Thread.TrySetApartmentState(appartmentState);
            m_Thread.Start();
        }

        /// <summary>
        /// Shutdown the thread in a graceful manner.
        /// </summary>
        /// <param name="nWaitMilliSeconds">Number of milliseconds to wait while joining the thread before deciding to continue.</param>
        /// <returns>Boolean value indicating if the thread was successfully shutdown gracefully.</returns>
        bool StopThread(int nWaitMilliSeconds)
        {
            bool workerTerminated = false;

            try
            {
                // The worker only sees this between items, so a running item finishes before
                // shutdown.
                m_EventAbort.Set();

                if (nWaitMilliSeconds == -1) // wait forever
                {
                    m_Thread.Join();
                    workerTerminated = true;
                }
                else
                    workerTerminated = m_Thread.Join(nWaitMilliSeconds);
            }
            catch (ThreadStateException)
            {
                workerTerminated = true;
            }

            return workerTerminated;
        }

        /// <summary>
        /// This thread handler function processes all incoming requests which need to be synchronized
        /// to the HP Core thread.
        /// </summary>
        void WorkerProc()
        {
            int nQueuedItems = 0;

            try
            {
                // loop until thread is terminated
                while (WaitHandle.WaitAny(m_eventArray, -1, false) != 1)
                {
                    lock (m_WorkQueue.SyncRoot)
                    {
                        nQueuedItems = m_WorkQueue.Count;
                    }

                    // handle queued_events
                    while (nQueuedItems > 0)
                    {
                        WorkItem workItem = null;

                        lock (m_WorkQueue.SyncRoot)
                        {
                            // Re-checked under the lock because the count read above may be stale.
                            if (m_WorkQueue.Count > 0)
                                workItem = (WorkItem)m_WorkQueue.Dequeue();
                        }

                        if (workItem != null)
                        {
                            // Execute catches exceptions from the delegate, so one failing item
                            // does not end the loop.
                            workItem.Execute();

                            if (workItem.AutoDispose)
                            {
                                workItem.Dispose();
                            }
                        }

                        lock (m_WorkQueue.SyncRoot)
                        {
                            nQueuedItems = m_WorkQueue.Count;
                        }
                    }

                    lock (m_WorkQueue.SyncRoot)
                    {
                        nQueuedItems = m_WorkQueue.Count;
                    }
                }
            }
            catch (Exception)
            {
                // unexpected exception
            }

            // All requests still pending will be terminated by receiving an exception OperationCanceledException.
            // All requests still pending must do cleanup of their resources.
            lock (m_WorkQueue.SyncRoot)
            {
                nQueuedItems = m_WorkQueue.Count;
            }

            while (nQueuedItems > 0)
            {
                WorkItem workItem = null;

                lock (m_WorkQueue.SyncRoot)
                {
                    if (m_WorkQueue.Count > 0)
                        workItem = (WorkItem)m_WorkQueue.Dequeue();
                }

                if (workItem != null)
                {
                    // Wakes each waiting ExecuteTask caller with OperationCanceledException
                    // instead of leaving it blocked.
                    workItem.CancelWorkItem(String.Format("Worker Thread {0} (#{1}) terminated", Thread.CurrentThread.Name, Thread.CurrentThread.ManagedThreadId));
                    if (workItem.AutoDispose)
                    {
                        workItem.Dispose();
                    }
                }

                lock (m_WorkQueue.SyncRoot)
                {
                    nQueuedItems = m_WorkQueue.Count;
                }
            }
            // All requests still pending have been terminated by OperationCanceledException.
            // Worker Thread can be terminated now.
        }

        /// <summary>
        /// Executes a request asynchronously using EndInvoke with the IAsyncResult as parameter
        /// from the started asynchronous operation.
        /// Consume an AsyncExecuteTask, if auto dispose should be done or an EndInvoke call 
        /// is necessary.
        /// </summary>
        /// <param name="bAutoDispose">if set to <c>true</c> [b automatic dispose].</param>
        /// <param name="method">The local operation to invoke for the thread.</param>
        /// <param name="args">The args for the method.</param>
        /// <returns> WorkItem as invocation handle for EndInvoke</returns>
        WorkItem _AsyncExecuteTask(bool bAutoDispose, Delegate method, params Object[] args)
        {
            WorkItem workItem;

            // Check whether the object has been disposed
            lock (m_DisposeSync)
            {
                if (m_bDisposed || m_bDisposing)
                    throw new ObjectDisposedException("WorkerThread");
            }

            // Create a work item
            if (m_ExternalInvoker != null)
                workItem = new WorkItem(m_ExternalInvoker, method, args);
            else
                workItem = new WorkItem(method, args);

            // Set before queuing, since the worker may dispose the item as soon as it is dequeued.
            workItem.AutoDispose = bAutoDispose;

            // Queue the WorkItem for execution
            lock (m_WorkQueue.SyncRoot)
            {
                m_WorkQueue.Enqueue(workItem);
            }

            m_newItemEvent.Set();

            return workItem;
        }

        /// <summary>
        /// Acts as both the queued request and its IAsyncResult; the wait handle is manual-reset so
        /// every waiter sees completion.
        /// </summary>
        internal class WorkItem : IAsyncResult,
                         IDisposable
        {
            Object[] m_Args;
            Exception m_Exception;
            ISynchronizeInvoke m_ExternalInvoker;
            Delegate m_Method;
            Object m_Result;
            EventWaitHandle m_WaitHandle;
            bool m_bDisposed;
            bool m_bIsCompleted;

            internal WorkItem(Delegate method, Object[] args)
            {
                m_ExternalInvoker = null;
                m_Method          = method;
                m_Args            = args;
                m_Result          = null;
                m_WaitHandle      = new ManualResetEvent(false);
                m_Exception       = null;
            }

            internal WorkItem(Delegate method)
            {
                m_ExternalInvoker = null;
                m_Method          = method;
                m_Args            = null;
                m_Result          = null;
                m_WaitHandle      = new ManualResetEvent(false);
                m_Exception       = null;
            }

            internal WorkItem(ISynchronizeInvoke invoker, Delegate method, Object[] args)
            {
                m_ExternalInvoker = invoker;
                m_Method          = method;
                m_Args            = args;
                m_Result          = null;
                m_WaitHandle      = new ManualResetEvent(false);
                m_Exception       = null;
            }

            internal WorkItem(ISynchronizeInvoke invoker, Delegate method)
            {
                m_ExternalInvoker = invoker;
                m_Method = method;
                m_Args = null;
                m_Result = null;
                m_WaitHandle = new ManualResetEvent(false);
                m_Exception = null;
            }

            public Object AsyncState
            {
                get { return GetResult(); }
            }

            public WaitHandle AsyncWaitHandle 
            {
                get { return m_WaitHandle; }
            }

            public bool AutoDispose { get; set; }

            public Boolean CompletedSynchronously 
            {
                // Always false, including for items cancelled at shutdown.
                get { return false; }
            }

            public bool IsCompleted 
            {
                // Never set by CancelWorkItem, so a cancelled item signals its handle while
                // IsCompleted stays false.
                get { return m_bIsCompleted; }
            }

            internal Object[] Args 
            {
                get { return m_Args; }
            }

            internal Delegate Method 
            {
                get { return m_Method; }
            }

            public void CancelWorkItem(string errorText)
            {
                m_Exception = new OperationCanceledException(errorText);
                m_WaitHandle.Set();
            }

            public void Dispose()
            {
                if (m_bDisposed)
                    return;

                // Closing the handle while a caller still waits on it makes that wait throw; the
                // owner must dispose only after the wait ends.
                if (m_WaitHandle != null)
                    m_WaitHandle.Close();

                m_Method = null;
                m_Exception = null;
                m_Args = null;
                m_ExternalInvoker = null;
                m_Result = null;
                m_WaitHandle = null;

                m_bDisposed = true;
            }

            internal void Execute()
            {
                try
                {
                    if (m_ExternalInvoker != null)
                        // External Thread id branch -> call method via object's Invoke
                        m_Result = m_ExternalInvoker.Invoke(m_Method, m_Args);
                    else
                        m_Result = m_Method.DynamicInvoke(m_Args);
                }
                catch (Exception e)
                {
                    m_Exception = e;
                }
                finally
                {
                    m_bIsCompleted = true;
                    // Set in finally so waiters wake on both success and failure.
                    m_WaitHandle.Set();
                }
            }

            internal object GetResult()
            {
                if (m_Exception != null)
                    throw m_Exception;

                return m_Result;
            }
        }
    }
}

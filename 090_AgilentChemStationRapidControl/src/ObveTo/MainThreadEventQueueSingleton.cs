using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// operate NonBlocking MainThreadEventQueueSingleton
    /// singleton of a queue that allows to enqueue methods which will later be executed in the main thread
    /// </summary>
    /// <remarks>
    /// this is part of event processing system to decouple event processing of rapid control from chemstation chain
    /// this class has to live throughout the life of RC GCIAdapter instance
    /// </remarks>
    class MainThreadEventQueueSingleton
    {
        /// <summary>
        /// Singleton that runs queued delegates on the main thread through AppContext.CoreInvoker,
        /// using one background worker thread. Start and stop calls are reference-counted.
        /// </summary>
        private static readonly TraceSource m_TraceSource = new TraceSource("ObveTo.ChemStationGenericControlIF");
        #region idefinition

        static readonly MainThreadEventQueueSingleton instance = new MainThreadEventQueueSingleton();
        // singleton instance counter
        int instanceCounter = 0;

        // Thread which will wait for new items in queue
        Thread m_EventThread;

        // state of event queue object
        readonly EventQueueState eventQueueState = new EventQueueState();

        // lock singleton instance
        readonly object lockThis = new object();

        // Container of queued events
        readonly Queue m_EventQueue = new Queue();

        // Raised if there were new Items added to the queue
        readonly AutoResetEvent m_evtNewItem = new AutoResetEvent(false);

        // Raised if we want to stop the thread
        readonly AutoResetEvent m_evtThreadStop = new AutoResetEvent(false);
        #endregion
        private MainThreadEventQueueSingleton()
        {
        }

        public static MainThreadEventQueueSingleton Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Determines if the queue is empty
        /// </summary>
        private bool Empty
        {
            get
            {

                bool bResult;
                lock (m_EventQueue.SyncRoot)
                {
                    bResult = m_EventQueue.Count == 0;
                }
                return (bResult);
            }
        }

        /// <summary>
        /// Continously waits for new elements in queue and executes its rpc
        ///  in the main thread
        /// </summary>
        /// <param name="objParam">rcDriver object</param>
        public void EventQueueThreadProc(object objParam)
        {
            // Get Queue-Element and execute it in main thread        
            using (ScopeTracer st = new ScopeTracer(m_TraceSource, "MainThreadEventQueueSingleton::EventQueueThreadProc"))
            {
                try
                {
                    // Create WaitHandle array, item and stop
                    WaitHandle[] waitHandles = new WaitHandle[2];
                    waitHandles[0] = m_evtNewItem;
                    waitHandles[1] = m_evtThreadStop;
                    long nCount;
                    // WaitAny returns index 1 only for the stop event; any other signal drains the
                    // queue. Since the events auto-reset, one signal can stand for several
                    // enqueued items, which is why each wake-up drains until the count reaches
                    // zero.
                    while (WaitHandle.WaitAny(waitHandles) != 1)
                    {
                        try
                        {
                            // work till event queue is empty
                            lock (m_EventQueue.SyncRoot)
                            {
                                nCount = m_EventQueue.Count;
                            }

                            while (nCount > 0)
                            {
                                // get sync handle
                                DoEventArgs e = null;
                                lock (m_EventQueue.SyncRoot)
                                {
                                    // Only the dequeue is done under the lock, so producers can
                                    // keep enqueuing while the item is invoked on the main thread.
                                    e = (DoEventArgs)m_EventQueue.Dequeue();
                                }

                                if (e != null)
                                {
                                    try
                                    {
                                        // Log 
                                        if (!string.IsNullOrEmpty(e.logText) &&
                                            null != e.logOutgoingCall)
                                        {
                                            e.logOutgoingCall(e.logText);
                                        }
                                        // Execute the function in main thread
                                        AppContext.CoreInvoker.Invoke(e.method, e.args);
                                    }
                                    catch (Exception ex)
                                    {
                                        string method = string.Empty;
                                        if (e.method != null)
                                        {
                                            method = e.method.ToString();
                                        }

                                        string arguments = string.Empty;
                                        if (e.args != null)
                                        {
                                            arguments = e.args.ToString();
                                        }
                                        string message = "AppContext.CoreInvoker.Invoke(" + method + "," + arguments + ") failed";
                                        // Log
                                        if (null != e.logException)
                                        {
                                            e.logException(new Exception(message, ex), e.logText);
                                        }
                                        // Pass this Exception to thread exception handler, so Rc.exe will be
                                        // killed if that has occured in a non-interactive session.
                                        throw new Exception(message, ex);
                                    }
                                }

                                lock (m_EventQueue.SyncRoot)
                                {
                                    nCount = m_EventQueue.Count;
                                }

                            }
                        }
                        catch (ThreadAbortException)
                        {
                            // Rethrown so that an abort reaches the outer handler and ends the
                            // thread instead of being logged and ignored.
                            throw;
                        }
                        catch (Exception e)
                        {
                            AppContext.getInstance().LogException(e);
                            st.TraceException(e);
                        }
                    }
                }
                catch (ThreadAbortException)
                {
                    st.TraceInfo(@"STOP THREAD: Thread Abort Requested (ThreadAbortException)");
                }
            }
        }

        /// <summary>
        /// Fire an event via Thread-insulation layer (MainThreadEventQueueSingleton)
        /// </summary>
        /// <param name="callbackMethods">List of callback methods (which allow reporting of function's errors, traces)</param>
        /// <param name="logText">Text to log if the event is executed</param>
        /// <param name="method">The method which is going to be called (from GCI)</param>
        /// <param name="args">Callback method arguments</param>
        public void FireAsyncEventOnMainThread(List<Delegate> callbackMethods, string logText, Delegate method, params object[] args)
        {
            using (new ScopeTracer(m_TraceSource, "MainThreadEventQueueSingleton::FireAsyncEventOnMainThread"))
            {
                try
                {
                    // A null method is caught right below and only logged, so the caller gets no
                    // exception.
                    if (null == method)
                    {
                        throw new ArgumentNullException("method");
                    }
                    // Construct new Object which contains method parameters
                    DoEventArgs doEvent = new DoEventArgs();
                    doEvent.logText = logText;
                    doEvent.method = method;
                    doEvent.args = args;
                    doEvent.logOutgoingCall = null;
                    doEvent.logError = null;
                    doEvent.logException = null;
                    // Callback methods for logging
                    foreach (Delegate callbackMethod in callbackMethods)
                    {
                        if (callbackMethod is GCIDeviceDriverClass.LogOutgoingCallDelegate)
                        {
                            doEvent.logOutgoingCall = (GCIDeviceDriverClass.LogOutgoingCallDelegate)callbackMethod;
                        }

                        if (callbackMethod is GCIDeviceDriverClass.LogErrorDelegate)
                        {
                            doEvent.logError = (GCIDeviceDriverClass.LogErrorDelegate)callbackMethod;
                        }

                        if (callbackMethod is GCIDeviceDriverClass.LogExceptionDelegate)
                        {
                            doEvent.logException = (GCIDeviceDriverClass.LogExceptionDelegate)callbackMethod;
                        }
                    }

                    int messages = 0;
                    // Publish Async Method call...
                    lock (m_EventQueue.SyncRoot)
                    {
                        m_EventQueue.Enqueue(doEvent);
                        messages = m_EventQueue.Count;
                    }
                    // Signalled after the enqueue, outside the lock, so the worker always finds
                    // the item once it wakes.
                    m_evtNewItem.Set();

                    // Check to see if there is an excessive messages still being processed by RC
                    if ((messages > 100) && (messages % 100 == 0) && (null != doEvent.logError))
                    {
                        doEvent.logError("DELAYED EVENTS" + " (Events in queue: " + messages.ToString() + ")", string.Empty);
                    }
                }
                catch (Exception e)
                {
                    AppContext.getInstance().LogException(e);
                }
            }
        }

        /// <summary>
        /// Starts the Message/Event - Queue only UI Thread
        /// </summary>
        public void StartEventQueue()
        {
            lock (lockThis)
            {
                using (new ScopeTracer(m_TraceSource, "MainThreadEventQueueSingleton::StartEventQueue"))
                {
                    // Only the first start creates the worker; later starts just raise the count,
                    // so every start needs a matching stop.
                    if (instanceCounter <= 0)
                    {
                        // Create and start thread if needed
                        m_EventThread = new Thread(this.EventQueueThreadProc);
                        m_EventThread.TrySetApartmentState(ApartmentState.MTA);
                        m_EventThread.Name = "RCNetAdapter.MainThreadEventQueueSingleton";
                        m_EventThread.Start(this);
                    }

                    ++instanceCounter;
                }
            }

        }

        /// <summary>
        /// Wait with aborting event queue thread until queue is empty and execute pending remote calls...
        /// </summary>
        public void StopEventQueue()
        {
            lock (lockThis)
            {
                using (ScopeTracer st = new ScopeTracer(m_TraceSource, "MainThreadEventQueueSingleton::StopEventQueue"))
                {
                    // Non-last callers block until the last caller has stopped the queue. They
                    // pump messages while they wait, since the lock is still held here.
                    --instanceCounter;

                    // Wait until last instance calls Singleton for closing
                    if (instanceCounter > 0)
                    {
                        this.eventQueueState.WaitUntilStopped();
                        return;
                    }

                    // Wait until all messages are processed
                    this.WaitUntilEmpty();
                    // Stop thread
                    this.StopEventThread();

                    this.Clear();
                    this.eventQueueState.SetStopped();
                }
            }
        }

        /// <summary>
        /// Clear whole queue content
        /// </summary>
        private void Clear()
        {
            lock (m_EventQueue.SyncRoot)
            {
                this.m_EventQueue.Clear();
            }
        }

        /// <summary>
        ///  Tells event-thread to stop
        /// </summary>
        private void StopEventThread()
        {
            using (ScopeTracer st = new ScopeTracer(m_TraceSource, "MainThreadEventQueueSingleton::StopEventThread"))
            {
                if (null == m_EventThread)
                {
                    return;
                }

                // On .NET, Set on an AutoResetEvent reports failure only in exceptional cases.
                // Here that failure is treated as fatal.
                bool setResult = m_evtThreadStop.Set();

                if (!setResult)
                {
                    const string errorstr = @"Failed to set m_evtThreadStop event!";
                    st.TraceCriticalError(errorstr);
                    throw (new AbandonedMutexException(errorstr));
                }
                // waitloop until event THread has ended
                while (!m_EventThread.Join(10))
                {
                    // wait 10 ms and check if RcNetAdapter is still in EventQueue (while waiting it might have pushed a new method call
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Wait for a empty queue
        /// </summary>
        private void WaitUntilEmpty()
        {
            while (!Empty)
            {
                Application.DoEvents();
            }
        }

        protected class DoEventArgs
        {
            public string logText;
            public GCIDeviceDriverClass.LogOutgoingCallDelegate logOutgoingCall;
            public GCIDeviceDriverClass.LogErrorDelegate logError;
            public GCIDeviceDriverClass.LogExceptionDelegate logException;
            public Delegate method;
            public object[] args;
        }
    }
}

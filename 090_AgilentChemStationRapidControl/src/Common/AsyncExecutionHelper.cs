using System;
using System.Collections;
using System.Threading;

namespace Agilent.ChemStation.RapidControl.Common
{
    /// <summary>
    /// Helper class which may be used when asynchronous calls must be executed in a separate thread; 
    /// calls are made in the order they have been requested and do not block the calling thread
    /// </summary>
    /// <typeparam name="T">Generic template parameter defining type of parameter used for event invocation</typeparam>
    public class AsyncExecutionHelper<T> : IDisposable
    {
        /// <summary>
        /// Delegate defining signature of event to be invoked asynchronously
        /// </summary>
        /// <param name="ID">Client defined ID</param>
        /// <param name="args">Client defined args</param>
        public delegate void AsyncExecutionHelperDelegate(string ID, T args);

        /// <summary>
        /// EventThread
        /// </summary>
        private Thread m_EventThread = null;

        /// <summary>
        /// Dispose flag
        /// </summary>
        private bool m_bDisposed = false;

        /// <summary>
        /// Queue containing event args in the order they were triggered
        /// </summary>
        private readonly Queue m_EventQueue = new Queue();

        /// <summary>
        /// Event synchronizer for items in queue
        /// </summary>
        private readonly AutoResetEvent m_evtNewItem = new AutoResetEvent(false);

        /// <summary>
        /// Event synchronizer for signalling thread termination
        /// </summary>
        private readonly AutoResetEvent m_evtThreadStop = new AutoResetEvent(false);

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identifier">Thread identifier</param>
        public AsyncExecutionHelper(string identifier)
        {
            // The worker thread starts at construction, so each instance owns one thread until
            // Dispose.
            StartThread(identifier);
        }

        /// <summary>
        /// Called to release resources
        /// </summary>
        public void Dispose()
        {
            if (this.m_bDisposed == false)
            {
                // Waits up to 10 seconds for the worker; a repeated Dispose does nothing.
                StopThread(true);
            }
            this.m_bDisposed = true;
        }

        /// <summary>
        /// Called to execute a callback method asynchronously on a separate thread
        /// </summary>
        /// <param name="callback">Callback method to be invoked</param>
        /// <param name="id">Server defined identifier to be passed to callback method</param>
        /// <param name="args">Client defined parameter to be passed to callback method</param>
        public void ExecuteAsynchronously(AsyncExecutionHelperDelegate callback, string id, T args)
        {
            try
            {
                // Exceptions while queuing are swallowed, so a failed enqueue is silently dropped.
                var eventArgs = new DoEventArgs<T> { Callback = callback, ID = id, Arguments = args };

                lock (m_EventQueue.SyncRoot)
                {
                    m_EventQueue.Enqueue(eventArgs);
                }
                // An AutoResetEvent set twice before the worker wakes still wakes it once; this is
                // enough because the worker drains the whole queue per wake.
                m_evtNewItem.Set();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Helper class defining data passed to callback
        /// </summary>
        /// <typeparam name="T1">Generic template parameter defining parameter type</typeparam>
        protected class DoEventArgs<T1>
        {
            public AsyncExecutionHelperDelegate Callback = null;
            public string ID;
            public T1 Arguments = default(T1);
        }

        /// <summary>
        /// Event thread
        /// </summary>
        /// <param name="objParam">Not used</param>
        private void EventQueueThreadProc(object objParam)
        {
            try
            {
                // WaitAny returns the lowest signalled index, so pending items (index 0) are
                // processed before a stop request (index 1) is seen.
                var Events = new WaitHandle[2];
                Events[0] = m_evtNewItem;
                Events[1] = m_evtThreadStop;

                int waitResult = 0;
                while ((waitResult = WaitHandle.WaitAny(Events)) != 1)
                {
                    try
                    {
                        var qCount = (long)0;
                        lock (m_EventQueue.SyncRoot)
                        {
                            qCount = m_EventQueue.Count;
                        }

                        // The count is re-read after each callback, so items added during a drain
                        // are handled in the same pass.
                        while (qCount > 0)
                        {
                            DoEventArgs<T> eventArgs = null;
                            lock (m_EventQueue.SyncRoot)
                            {
                                // Only one worker dequeues, so a count above zero guarantees
                                // Dequeue will not find the queue empty.
                                eventArgs = (DoEventArgs<T>)m_EventQueue.Dequeue();
                            }

                            if (eventArgs != null)
                            {
                                try
                                {
                                    eventArgs.Callback(eventArgs.ID, eventArgs.Arguments);
                                }
                                catch
                                {
                                    // A callback exception ends the current drain pass; remaining
                                    // items wait until the next signal.
                                    throw;
                                }
                            }

                            lock (m_EventQueue.SyncRoot)
                            {
                                qCount = m_EventQueue.Count;
                            }
                        }
                    }
                    catch (ThreadAbortException)
                    {
                        // ThreadAbortException is rethrown so an abort ends the loop; all other
                        // exceptions are swallowed and the thread keeps waiting.
                        throw;
                    }
                    catch { }
                }
            }
            catch (ThreadAbortException) { }
        }

        /// <summary>
        /// Starts the thread
        /// </summary>
        /// <param name="threadName">Thread name</param>
        private void StartThread(string threadName)
        {
            m_EventThread = new Thread(EventQueueThreadProc);
            // The result is ignored; setting the state only fails once the thread has started.
            bool val = m_EventThread.TrySetApartmentState(ApartmentState.MTA);
            m_EventThread.Name = threadName;
            // The argument is not used by the thread procedure.
            m_EventThread.Start(this);
        }

        /// <summary>
        /// Stops the thread
        /// </summary>
        /// <param name="bWaitForJoin">True to join thread</param>
        private void StopThread(bool bWaitForJoin)
        {
            var bJoined = false;
            if (m_EventThread != null)
            {
                bool bResult = m_evtThreadStop.Set();
                if (bWaitForJoin == true)
                {
                    // Join blocks for up to 10000 ms; a callback still running past that leaves
                    // the thread alive.
                    bJoined = m_EventThread.Join(10000);
                }
            }

            // Pending items are cleared only after the worker has exited, so the clear never races
            // with a dequeue; after a timed-out join the queue is left as is.
            if (bJoined == true)
            {
                lock (m_EventQueue.SyncRoot)
                {
                    m_EventQueue.Clear();
                }
            }
        }
    }
}

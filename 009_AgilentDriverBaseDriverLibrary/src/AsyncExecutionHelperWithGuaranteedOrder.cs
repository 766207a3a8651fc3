/*
 * Runs a caller-supplied handler, one item at a time and in enqueue order, on a single worker
 * thread that the constructor names and starts. Enqueue adds under the queue lock and signals an
 * auto-reset event. The worker wakes, drains the whole queue into a local list under the same
 * lock, then calls the handler on each item outside the lock. Dispose aborts the worker and clears
 * the reference, so a second call does nothing.
 */
using System;
using System.Threading;

namespace Agilent.DriverBase.DriverLibrary
{
    using System.Collections.Generic;

    public class AsyncExecutionHelperWithGuaranteedOrder<T>: IDisposable
    {
        private Thread m_thread;
        private readonly AsyncHandler<T> m_asyncHandler;
        private readonly Queue<T> m_stateQueue = new Queue<T>();
        private readonly AutoResetEvent m_newItemEvent = new AutoResetEvent(false);

        public AsyncExecutionHelperWithGuaranteedOrder(AsyncHandler<T> asyncHandler, string threadName)
        {
            m_asyncHandler = asyncHandler;
            m_thread = new Thread(ThreadFunc);
            // The type argument is appended to the name, e.g. threadName "Status" with T = Int32
            // gives "Status<Int32>".
            m_thread.Name = threadName + "<" + typeof (T).Name + ">";
            m_thread.Start();
        }


        public void Dispose()
        {
            if (m_thread!=null)
            {
                m_thread.Abort();
                m_thread = null;
            }
        }

        public  void Enqueue(T obj)
        {
            lock (m_stateQueue)
            {
                m_stateQueue.Enqueue(obj);
                // Setting the auto-reset event inside the lock is enough even when several items
                // arrive before the worker wakes: the signals collapse into one wake-up, but the
                // worker drains everything queued.
                m_newItemEvent.Set();
            }
        }


        private void ThreadFunc()
        {
            while (true)
            {
                if (m_newItemEvent.WaitOne())
                {
                    List<T> localCopyList = new List<T>();

                    // the lock is absolutely necessary; otherwise
                    // Queue is unstable!

                    lock (m_stateQueue)
                    {
                        while (m_stateQueue.Count > 0)
                        {
                            localCopyList.Add(m_stateQueue.Dequeue());
                        }
                    }

                    // The handler runs outside the lock, so a slow handler never blocks producers
                    // calling Enqueue.
                    foreach (T obj in localCopyList)
                    {
                        try
                        {
                            m_asyncHandler(obj);
                        }
                        catch (Exception ex)
                        {
#pragma warning disable 618
                            // The exception is logged and the loop moves on, so one failing item
                            // neither stops later items nor ends the worker thread.
                            Agilent.Shared.CustomEnterpriseLogging.CustomLogger.AddExceptionLog(ex);
#pragma warning restore 618
                        }
                    }
                }
            }
        }
    }
}

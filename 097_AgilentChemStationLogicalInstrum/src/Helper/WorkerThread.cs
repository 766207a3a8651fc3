using System;
using System.Collections;
using System.ComponentModel;
using System.Threading;

namespace Agilent.ChemStation.LogicalInstrument.Helper
{
	/// <summary>
	/// Internal implementation for asynchronously executing a cross thread worker task
	/// </summary>
	public class WorkerThread : IDisposable
	{
		#region cInternalWorkItem nested Private class declarations

		/// <summary>
		/// The queued unit of work. Its wait handle is set once Execute finishes or the item is
		/// cancelled, and any exception is kept to be rethrown to whoever reads the result.
		/// </summary>
		internal class WorkItem : IAsyncResult, IDisposable
		{
			#region private data members

			private object[] m_Args;
			private Exception m_Exception;
			private ISynchronizeInvoke m_ExternalInvoker;
			private Delegate m_Method;
			private object m_Result;
			private EventWaitHandle m_WaitHandle;
			private bool m_bDisposed;
			private bool m_bIsCompleted;

			#endregion

			#region Constructors
			internal WorkItem(Delegate method, object[] args)
			{
				m_ExternalInvoker = null;
				m_Method = method;
				m_Args = args;
				m_Result = null;
				m_WaitHandle = new ManualResetEvent(false);
				m_Exception = null;
			}

			internal WorkItem(Delegate method)
			{
				m_ExternalInvoker = null;
				m_Method = method;
				m_Args = null;
				m_Result = null;
				m_WaitHandle = new ManualResetEvent(false);
				m_Exception = null;
			}

			internal WorkItem(ISynchronizeInvoke invoker, Delegate method, object[] args)
			{
				m_ExternalInvoker = invoker;
				m_Method = method;
				m_Args = args;
				m_Result = null;
				m_WaitHandle = new ManualResetEvent(false);
				m_Exception = null;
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

			#endregion

			#region internal members

			internal object[] Args
			{
				get
				{
					return m_Args;
				}
			}

			internal Delegate Method
			{
				get
				{
					return m_Method;
				}
			}
			#endregion

			#region public IDisposable members

			public void Dispose()
			{
				if (!m_bDisposed)
				{
					if (m_WaitHandle != null)
					{
						m_WaitHandle.Close();
					}

					m_Method = null;
					m_Exception = null;
					m_Args = null;
					m_ExternalInvoker = null;
					m_Result = null;
					m_WaitHandle = null;
					m_bDisposed = true;
				}
			}

			#endregion

			#region public IAsyncResult members (for remoting)

			/// <summary>
			/// Returns the call result, not a user state object, and rethrows the stored exception
			/// if the call failed or was cancelled.
			/// </summary>
			public object AsyncState
			{
				get
				{
					return GetResult();
				}
			}

			public WaitHandle AsyncWaitHandle
			{
				get
				{
					return m_WaitHandle;
				}
			}

			public bool CompletedSynchronously
			{
				get
				{
					return false;
				}
			}

			public bool IsCompleted
			{
				get
				{
					return m_bIsCompleted;
				}
			}

			#endregion

			#region internal worker methods
			internal void Execute()
			{
				try
				{
					// When an invoker is set, the worker thread passes the call on through it and
					// blocks until it returns, so the delegate runs on the invoker's thread.
					if (m_ExternalInvoker != null)
					{
						m_Result = m_ExternalInvoker.Invoke(m_Method, m_Args);
					}
					else
					{
						m_Result = m_Method.DynamicInvoke(m_Args);
					}
				}
				catch (Exception e)
				{
					m_Exception = e;
				}
				finally
				{
					// Set in finally, so waiters are released even when the delegate throws.
					m_bIsCompleted = true;
					m_WaitHandle.Set();
				}
			}

			internal object GetResult()
			{
				if (m_Exception != null)
				{
					throw m_Exception;
				}
				else
				{
					return m_Result;
				}
			}

			#endregion

			public bool AutoDispose { get; set; }

			/// <summary>
			/// Leaves IsCompleted false, but still releases waiters; they get
			/// OperationCanceledException when they read the result.
			/// </summary>
			public void CancelWorkItem(string errorText)
			{
				m_Exception = new OperationCanceledException(errorText);
				m_WaitHandle.Set();
			}
		}

		#endregion

		#region cWorkerThread Private data declarations

		private readonly ISynchronizeInvoke m_ExternalInvoker;
		/// <summary>
		/// -1 means no external thread, in which case IsInvokeRequired compares against the worker
		/// thread.
		/// </summary>
		private readonly int m_ExternalThreadID = -1;

		private ManualResetEvent m_EventAbort;
		private Thread m_Thread;
		private bool m_bDisposed;
		private bool m_bDisposing;
		private WaitHandle[] m_eventArray;
		private readonly object m_DisposeSync = new object();
		private AutoResetEvent m_newItemEvent;
		private readonly Queue m_WorkQueue = new Queue();

		#endregion

		#region public Constructors

		public WorkerThread(string threadName)
		{
			m_ExternalInvoker = null;
			m_ExternalThreadID = -1;
			CreateThread(threadName, true, ApartmentState.MTA);
		}

		public WorkerThread(string threadName, bool bBackground, ApartmentState appartmentState)
		{
			m_ExternalInvoker = null;
			m_ExternalThreadID = -1;
			CreateThread(threadName, bBackground, appartmentState);
		}

		public WorkerThread(string threadName, ISynchronizeInvoke externalInvoker, int nExternalThreadID)
		{
			m_ExternalInvoker = externalInvoker;
			m_ExternalThreadID = nExternalThreadID;
			CreateThread(threadName, true, ApartmentState.MTA);
		}

		public WorkerThread(string threadName, bool bBackground, ApartmentState appartmentState, ISynchronizeInvoke externalInvoker, int nExternalThreadID)
		{
			m_ExternalInvoker = externalInvoker;
			m_ExternalThreadID = nExternalThreadID;
			CreateThread(threadName, bBackground, appartmentState);
		}

		#endregion

		#region public properties
		public ISynchronizeInvoke ExternalInvoker
		{
			get
			{
				return m_ExternalInvoker;
			}
		}

		public int ExternalThreadID
		{
			get
			{
				return m_ExternalThreadID;
			}
		}
		#endregion

		#region public IDisposable members

		/// <summary>
		/// Dispose resources
		/// </summary>
		public void Dispose()
		{
			lock (m_DisposeSync)
			{
				// A second call, or one made while disposal is running, returns at once; the flag
				// is set under the lock so only one caller stops the thread.
				if (m_bDisposed || m_bDisposing)
					return;

				m_bDisposing = true;
			}

			try
			{
				// Stop the thread
				if (m_Thread != null)
				{
					// -1 waits with no time limit, so Dispose blocks until the worker loop exits
					// and has cancelled whatever items were still queued. On the target thread it
					// does not wait, since the worker may be blocked on a call forwarded to it.
					StopThread(IsInvokeRequired() ? -1 : 0);
				}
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

		#endregion

		#region public thread execution members (and private implementing members)

		/// <summary>
		/// Call a delegate in a cross thread safe manner asynchronously. Also provides a return value.
		/// </summary>
		public IAsyncResult AsyncExecuteTask(Delegate method)
		{
			return _AsyncExecuteTask(false, method, null);
		}

		public IAsyncResult AsyncExecuteTask(Delegate method, params object[] args)
		{
			return _AsyncExecuteTask(false, method, args);
		}

		/// <summary>
		/// Call a delegate in a cross thread safe manner asynchronously
		/// </summary>
		public void AsyncExecuteTaskNoRetVal(Delegate method)
		{
			_AsyncExecuteTask(true, method, null);
		}

		public void AsyncExecuteTaskNoRetVal(Delegate method, params object[] args)
		{
			_AsyncExecuteTask(true, method, args);
		}

        public object ExecuteTask(Delegate method)
        {
            return ExecuteTask(method, null);
        }

		/// <summary>
		/// Call a delegate in a cross thread safe manner synchronously. The caller
		/// blocks until the thread execution has finished.	Also provides a
		/// return value.
		/// </summary>
		public object ExecuteTask(Delegate method, params object[] args)
		{
			lock (m_DisposeSync)
			{
				if (m_bDisposed || m_bDisposing)
					throw new ObjectDisposedException("WorkerThread");
			}

			object retVal = null;

			// Runs inline when the caller is already on the target thread; queuing and waiting
			// here would deadlock the worker on itself.
			if (!IsInvokeRequired())
			{
				if (m_ExternalInvoker != null)
				{
					retVal = m_ExternalInvoker.Invoke(method, args);
				}
				else
				{
					retVal = method.DynamicInvoke(args);
				}
			}
			else
			{
				WorkItem workItem;
				if (m_ExternalInvoker != null)
				{
					workItem = new WorkItem(m_ExternalInvoker, method, args);
				}
				else
				{
					workItem = new WorkItem(method, args);
				}

				lock (m_DisposeSync)
				{
					if (m_bDisposed || m_bDisposing)
						throw new ObjectDisposedException("WorkerThread");

					lock (m_WorkQueue.SyncRoot)
						m_WorkQueue.Enqueue(workItem);
				}

				m_newItemEvent.Set();

				// Blocks until the item has run or been cancelled at shutdown; reading AsyncState
				// then rethrows any exception from the call.
				workItem.AsyncWaitHandle.WaitOne();

				retVal = workItem.AsyncState;

				// Sync items are not AutoDispose, so the caller disposes them here after reading
				// the result.
				workItem.Dispose();
			}

			return retVal;
		}

		public bool IsInvokeRequired()
		{
			if (m_ExternalThreadID != -1)
			{
				// With an external thread id, the check is against that thread and not against the
				// worker.
				return (Thread.CurrentThread.ManagedThreadId != m_ExternalThreadID);
			}
			else
			{
				if (m_Thread == null)
				{
					return false;
				}
				else
				{
					return (Thread.CurrentThread.ManagedThreadId != m_Thread.ManagedThreadId);
				}
			}
		}
		
		private bool AbortThread(int nWaitMilliSeconds)
		{
			bool bRetVal = false;

			try
			{
				m_Thread.Abort();
				if (nWaitMilliSeconds == -1)
				{
					m_Thread.Join();
					bRetVal = true;
				}
				else
				{
					bRetVal = m_Thread.Join(nWaitMilliSeconds);
				}
			}
			catch (ThreadStateException)
			{
				//Calling Join on an unstarted thread throws an exception
				bRetVal=true;
			}

			return bRetVal;
		}

		private void CreateThread(string threadName, bool bBackground, ApartmentState appartmentState)
		{
			m_EventAbort = new ManualResetEvent(false);
			m_newItemEvent = new AutoResetEvent(false);

			// Order matters: WorkaAny's index 0 means new work and 1 means abort, which is what
			// the worker loop tests for.
			m_eventArray = new WaitHandle[2];
			m_eventArray[0] = m_newItemEvent;
			m_eventArray[1] = m_EventAbort;

			m_Thread = new Thread(WorkerProc);

			m_Thread.Name = threadName;

			m_Thread.IsBackground = bBackground;

			// Apartment state has to be set before Start; TrySetApartmentState does not throw if
			// the request cannot be met.
			m_Thread.TrySetApartmentState(appartmentState);

			m_Thread.Start();
		}

		private bool StopThread(int nWaitMilliSeconds)
		{
			bool bRetVal = false;

			try
			{
				//This event causes the worker loop to exit
				m_EventAbort.Set();
				if (nWaitMilliSeconds == -1)
				{
					m_Thread.Join();
					bRetVal = true;
				}
				else
				{
					bRetVal = m_Thread.Join(nWaitMilliSeconds);
				}
			}
			catch (ThreadStateException)
			{
				//Calling Join on an unstarted thread throws an exception
				bRetVal = true;
			}
                
			return bRetVal;
		}

		private void WorkerProc()
		{
			int nQueueCount = 0;

			try
			{
				//WaitAny returns 0 for m_newItemEvent and 1 for m_EventAbort. If WaitAny throws,
				// we break out of our endless loop and clean out the local queue, then the worker
				// function terminates
				while (WaitHandle.WaitAny(m_eventArray) != 1)
				{
					//Must get item count within a lock operation
					lock (m_WorkQueue.SyncRoot)
						nQueueCount = m_WorkQueue.Count;

					//Make sure we work the queued items until the queue is drained
					while (nQueueCount > 0)
					{
						WorkItem workItem = null;

						lock (m_WorkQueue.SyncRoot)
						{
							if (m_WorkQueue.Count > 0)
							{
								workItem = (WorkItem)m_WorkQueue.Dequeue();
							}
						}

						if (workItem != null)
						{
							workItem.Execute();
							if (workItem.AutoDispose)
								workItem.Dispose();
						}

						//Must get item count within a lock operation
						lock (m_WorkQueue.SyncRoot)
							nQueueCount = m_WorkQueue.Count;
					}

					//Run the loop again if there are still items in the queue
					lock (m_WorkQueue.SyncRoot)
						nQueueCount = m_WorkQueue.Count;
				}
			}
			catch (Exception)
			{
			}

			// Items still queued after abort are cancelled and not run, so no synchronous caller
			// is left blocked on WaitOne.
			lock (m_WorkQueue.SyncRoot)
				nQueueCount = m_WorkQueue.Count;

			//Make sure any tasks that were queued before abort are terminated
			while (nQueueCount > 0)
			{
				WorkItem workItem = null;

				lock (m_WorkQueue.SyncRoot)
				{
					if (m_WorkQueue.Count > 0)
					{
						workItem = (WorkItem)m_WorkQueue.Dequeue();
					}
				}

				if (workItem != null)
				{
					workItem.CancelWorkItem("Worker Thread " + Thread.CurrentThread.Name + " (#" + Thread.CurrentThread.ManagedThreadId + ") terminated");
					if (workItem.AutoDispose)
						workItem.Dispose();
				}
				
				//Must get item count within a lock operation
				lock (m_WorkQueue.SyncRoot)
					nQueueCount = m_WorkQueue.Count;
			}
		}

		private WorkItem _AsyncExecuteTask(bool bAutoDispose, Delegate method, params object[] args)
		{
			lock (m_DisposeSync)
			{
				if (m_bDisposed || m_bDisposing)
					throw new ObjectDisposedException("WorkerThread");
			}

			WorkItem workItem;
			if (m_ExternalInvoker != null)
			{
				workItem = new WorkItem(m_ExternalInvoker, method, args);
			}
			else
			{
				workItem = new WorkItem(method, args);
			}

			// Items for the NoRetVal calls are disposed by the worker right after they run, so
			// their returned handle must not be used; items that return a value are left to the
			// caller to dispose.
			workItem.AutoDispose = bAutoDispose;

			lock (m_WorkQueue.SyncRoot)
				m_WorkQueue.Enqueue(workItem);

			// Enqueue comes before the signal so the woken worker is sure to find the item.
			m_newItemEvent.Set();

			//Return of the workerthread
			return workItem;
		}
		#endregion
	}
}

/*
 * Implements ISynchronizeInvoke without switching threads: Invoke runs the delegate on the
 * caller's thread, BeginInvoke queues an AsyncTask to the thread pool, and EndInvoke waits on that
 * task and then disposes it.
 */
using System;
using System.Threading;

namespace Agilent.ChemStation.RapidControl.Common
{
	/// <summary>
	/// Fallback invoke broker: invokes synchronously on the calling thread
	/// and asynchronously on the thread pool.
	/// </summary>
	public class DefaultInvokeBroker : System.ComponentModel.ISynchronizeInvoke
	{
		#region ISynchronousInvoke Members
		/// <summary>
		/// Always false, so callers that check this property call Invoke directly from whatever
		/// thread they are on.
		/// </summary>
		public bool InvokeRequired
		{
			get
			{
				return false;
			}
		}

		public IAsyncResult BeginInvoke(Delegate method, object[] args)
		{
			AsyncTask asyncTask = new AsyncTask(method, args);
			ThreadPool.QueueUserWorkItem(new WaitCallback(WaitCallback), asyncTask);
			return asyncTask;
		}

		/// <summary>
		/// Thread-pool callback; state that is not an AsyncTask is ignored.
		/// </summary>
		private void WaitCallback(Object state)
		{
			AsyncTask asyncTask = state as AsyncTask;
			if ( asyncTask != null )
			{
				asyncTask.Execute();
			}
		}

		/// <summary>
		/// Blocks on the task's wait handle before reading the result; the finally disposes the
		/// task even if GetResult throws.
		/// </summary>
		public object EndInvoke(IAsyncResult result)
		{
			AsyncTask asyncTask = (AsyncTask)result;
			asyncTask.AsyncWaitHandle.WaitOne();
			try
			{
				return asyncTask.GetResult();
			}
			finally
			{
				asyncTask.Dispose();
			}
		}

		public object Invoke(Delegate method, object[] args)
		{
			return method.DynamicInvoke(args);
		}

		#endregion
	}
}

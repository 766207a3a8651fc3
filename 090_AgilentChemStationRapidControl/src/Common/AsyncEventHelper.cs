using System;
using System.Threading;

namespace Agilent.ChemStation.RapidControl.Common
{
	/// <summary>
	/// Runs a delegate on a thread-pool thread with no ordering and no result; use
	/// AsyncExecutionHelper when call order matters.
	/// </summary>
	public class AsyncEventHelper
	{
		/// <summary>
		/// One cached delegate instance is reused for every queued work item.
		/// </summary>
		private static readonly WaitCallback workItemCallback = WorkItemCallback;
        
		private class TargetInfo
		{
			internal readonly object[] Args;
			internal readonly Delegate Target;

			internal TargetInfo(Delegate d, object[] args)
			{
				Target = d;
				Args = args;
			}
		}

		public static void FireAndForget(Delegate d, params object[] args)
		{
			ThreadPool.QueueUserWorkItem(workItemCallback, new TargetInfo(d, args));
		}

		private static void WorkItemCallback(object o)
		{
			TargetInfo ti = (TargetInfo)o;
			// DynamicInvoke matches args to the delegate's parameters at run time, so a count or
			// type mismatch only fails on the pool thread, where it is caught and traced here.
			try
			{
				ti.Target.DynamicInvoke(ti.Args);
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.TraceError(ex.ToString());
			}
		}
	}
}

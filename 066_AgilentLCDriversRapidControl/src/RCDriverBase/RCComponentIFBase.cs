using System;
using Agilent.DriverBase.DriverLibrary;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
	/// <summary>
	/// Provides base functionality, such as debug logging, for the RapidControl component IFs.
	/// </summary>
	public abstract class RCComponentIFBase : IDisposable
	{
		#region Constructor, Destructor, Dispose()

		/// <summary>
		/// Each instance gets a unique, increasing ID used in its log tag, for example
		/// "Namespace.Type[3]" for the third instance created in the process.
		/// </summary>
		protected RCComponentIFBase()
		{
			StaticAppLogger.Init();

			// logging-wise
			m_instanceID = System.Threading.Interlocked.Increment(ref m_nextInstanceID); // thread safe way of incrementing
			m_idString = GetType().FullName + "[" + m_instanceID.ToString() + "]";
			CustomLogger.AddDebugLog("RC component " + m_idString + " constructed");
		}

		/// <summary>
		/// Runs only when Dispose was never called, since Dispose suppresses finalization, so this
		/// warning marks a missed Dispose.
		/// </summary>
		~RCComponentIFBase()
		{
			// logging-wise
			CustomLogger.AddDebugLog("RC component " + m_idString + " finalized without being disposed before", LoggingPriorities.WARNING);

			// finalizer is a last resort - make sure resources are released by (re)calling dispose from here
			Dispose(false);
		}

		/// <summary>
		/// Must be called by clients already from finally clause if there is a try clause.
		/// </summary>
		public void Dispose()
		{
			// logging-wise
			CustomLogger.AddDebugLog("RC component " + m_idString + " disposed");
			
			// dispose resources we hold
			Dispose(true);

			// prevent GC from calling the destructor (finalizer), only still needed if the destructor exists
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose(bool disposing) executes in two distinct scenarios.
		/// If disposing equals true, the method has been called either directly or indirectly by a users code.
		/// </summary>
		/// <param name="disposing"> True if this has been called by a user. False if finalizer/destructor has called. </param>
		protected virtual void Dispose(bool disposing)
		{
		}

		#endregion Constructor, Destructor, Dispose()

		#region Public Properties

		public int InstanceID
		{
			get { return m_instanceID; }
		}

		#endregion Public Properties

		#region Private Data Members

		// logging-wise
		static private int m_nextInstanceID;
		private int					m_instanceID;
		private string				m_idString;

		#endregion Private Data Members
	}
}

using System;
using Agilent.LCDrivers.RapidControl.DriverPlugIn;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.IIF;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
	/// <summary>
	/// Abstract resource class for resources that depend on a specific <see cref="IConfiguration"/>.
	/// When ever a new configuration is selected, the <see cref="UpdateConfiguration"/> method
	/// should be called before this resource can be used again.
	/// </summary>
	/// <remarks>
	/// This class serves as a foundation class for managing the config aware resources safely.
	/// We suspend reads and writes during the configuration update so we never access a resource with
	/// the wrong (not yet commited) config.
	/// </remarks>
	public abstract class RCConfigDependentResources : RCResources
	{
		/// <summary>
		/// This cache holds the backend configuration that this resource uses.
		/// </summary>
		private readonly IConfiguration m_config;

		/// <summary>
		/// True while the resource is suspended.
		/// </summary>
		private bool m_suspended;

		/// <summary>
		/// Global read/write lock for current config.
		/// </summary>
		private readonly ReadWriteLock m_currentLock = new ReadWriteLock();

		/// <summary>
		/// Global read/write lock for write cache config.
		/// </summary>
		private readonly ReadWriteLock m_writeCacheLock = new ReadWriteLock();

		/// <summary>
		/// Create new resource.
		/// </summary>
		/// <param name="config">Config to copy from. We will make a copy.</param>
		protected RCConfigDependentResources(IConfiguration config)
		{
			// Create new config and copy from the given config
			IGenericConfigBO configBO = config.Service.Create(config.ServiceProvider, config.ModuleType);
			// Own a private copy so the resource keeps working with the config it was built for
			// until UpdateConfiguration replaces its values.
			m_config = configBO.Config;
			m_config.CopyFrom(config);
		}

		/// <summary>
		/// Value of config object used to connect. Will stay valid for the complete lifetime.
		/// </summary>
		protected IConfiguration LocalConfig
		{
			get
			{
				return m_config;
			}
		}

		/// <summary>
		/// Current business object lock.
		/// </summary>
		protected ReadWriteLock CurrentLock
		{
			get
			{
				return m_currentLock;
			}
		}

		/// <summary>
		/// Suspend resource from read and write operations.
		/// After calling Suspend, UpdateConfiguration should be called to synchronize with the new transport config.
		/// Raises <see cref="InvalidOperationException"/> if already suspended.
		/// </summary>
		public void Suspend()
		{
			// Suspending twice would enter the writer locks twice from one thread, so the second
			// call is rejected instead.
			if (m_suspended)
			{
				throw new InvalidOperationException("Already suspended. Call Resume first.");
			}

			// Enter write locks which makes it safe to update configuration
			m_writeCacheLock.EnterWriterLock();
			// The write cache lock is taken before the current lock, the same order as in
			// OnBeforeWriteProperties, so the two cannot deadlock.
			m_currentLock.EnterWriterLock();

			// The flag is set only after both locks are held; if taking a lock throws, the
			// resource does not report itself as suspended.
			m_suspended = true;
		}

		/// <summary>
		/// Resume read and write operations.
		/// Raises <see cref="InvalidOperationException"/> if not suspended.
		/// </summary>
		public void Resume()
		{
			if (!m_suspended)
			{
				throw new InvalidOperationException("Not suspended. Call Suspend first.");
			}

			// Locks are released in the reverse order they were taken.
			m_suspended = false;
			m_currentLock.ExitWriterLock();
			m_writeCacheLock.ExitWriterLock();
		}

		/// <summary>
		/// True if this resource is suspended.
		/// </summary>
		protected bool IsSuspended
		{
			get
			{
				return m_suspended;
			}
		}

		/// <summary>
		/// Update the backend configuration used for this resource. The <see cref="Suspend"/> method
		/// MUST be called before this method can be used.
		/// </summary>
		/// <param name="newConfig">Config to set.</param>
		public void UpdateConfiguration(IConfiguration newConfig)
		{
			// Without the writer locks from Suspend, readers could see the config halfway through
			// the copy below.
			if (!m_suspended)
			{
				throw new InvalidOperationException("Call Suspend before calling UpdateConfiguration.");
			}

			// Check if config has actually changed
			bool changed = ObjectChangedHelper.CheckForChanges(newConfig, m_config);

			// Set new configuration
			m_config.CopyFrom(newConfig);

			// Re-initializing and derived updates run only on a real change, so selecting an equal
			// config costs nothing.
			if (changed)
			{
				// Try to re-initialize
				if (ReInit())
				{
					// DescriptionsChanged is queued only if ReInit succeeds;
					// OnConfigurationChanged runs either way.
					EnqueueResourceEvent(ResourceEventType.DescriptionsChanged);
				}

				// Let implementing classes do additional updates if necessary
				OnConfigurationChanged(m_config);
			}
		}

		/// <summary>
		/// Handler called when configuration has been changed and locked internally for writer access.
		/// This allows to update the current method and/or writecache or do other tasks using a new
		/// configuration.
		/// </summary>
		/// <param name="config">Reference to new configuration. Do not save
		/// for later use or you will access invalid config as this class will return another reference
		/// from UpdateConfiguration</param>
		protected virtual void OnConfigurationChanged(IConfiguration config)
		{
		}

		#region RCResources implementation
		/// <summary>
		/// Handler called when attempting to read automation properties. This happens before
		/// the controller is ticked.
		/// </summary>
		protected override sealed void OnBeforeReadProperties()
		{
			// Enter current lock as reader
			m_currentLock.EnterReaderLock();
		}

		/// <summary>
		/// Handler called when automation properties have been read. This happens after
		/// the controller has been ticked.
		/// </summary>
		protected override sealed void OnAfterReadProperties()
		{
			// Leave current lock as reader
			m_currentLock.ExitReaderLock();
		}

		/// <summary>
		/// Handler called when attempting to apply automation properties. This happens before
		/// the controller is ticked.
		/// </summary>
		protected override sealed void OnBeforeWriteProperties()
		{
			// Lock write cache and current config
			m_writeCacheLock.EnterWriterLock();
			using (new LockedReadAccess(m_currentLock))
			{
				// Runs while the reader lock on the current object is held, so a derived class can
				// copy current values into its write cache without an update racing it.
				OnBeforeWriteCacheAccess();
			}
		}

		/// <summary>
		/// Handler called after automation properties have been applied. This happens after
		/// the controller has been ticked.
		/// </summary>
		/// <param name="success">True if the configuration was valid and successfully committed.</param>
		protected override sealed void OnAfterWriteProperties(bool success)
		{
			try
			{
				// Derived handlers may throw; the finally block still releases the write cache
				// lock.
				OnAfterWriteCacheAccess(success);
			}
			finally
			{
				// Release write cache lock
				m_writeCacheLock.ExitWriterLock();
			}
		}
		#endregion

		/// <summary>
		/// Handler called when write cache can be accessed.
		/// </summary>
		protected abstract void OnBeforeWriteCacheAccess();

		/// <summary>
		/// Handler called after write cache access, but before locks are released. This method should raise
		/// an object specific event.
		/// </summary>
		/// <param name="writeCacheValid">True is write cache validation was successful.</param>
		protected abstract void OnAfterWriteCacheAccess(bool writeCacheValid);
	}
}

using System;
using Agilent.LCDrivers.RapidControl.DriverPlugIn;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.IIF;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
	/// <summary>
	/// Special resource that handles reads and writes to a config.
	/// </summary>
	internal sealed class RCConfigResources : RCResources
	{
		/// <summary>
		/// Global read/write lock for current config.
		/// </summary>
		private readonly ReadWriteLock m_currentLock = new ReadWriteLock();

		/// <summary>
		/// Global read/write lock for write cache config.
		/// </summary>
		private readonly ReadWriteLock m_writeCacheLock = new ReadWriteLock();

		/// <summary>
		/// Current config used by transport. Will not change during life time of this object.
		/// </summary>
		private readonly IConfiguration m_currentConfig;

		/// <summary>
		/// Write cache that is operated on by controller.
		/// </summary>
		private readonly ConfigBaseType m_configWriteCache;

		/// <summary>
		/// Create new resource.
		/// </summary>
		/// <param name="config">Config to start with. Values will be copied.</param>
		/// <param name="mode">Mode the driver starts up in.</param>
		public RCConfigResources(IConfiguration config, DriverMode mode)
		{
			// Create config and write cache
			IGenericConfigBO baseConfig = config.Service.Create(config.ServiceProvider, config.ModuleType);
			// A second, independent business object so that edits in the write cache never touch
			// the current config until they are committed.
			IGenericConfigBO writeCache = config.Service.Create(config.ServiceProvider, config.ModuleType);

			// Get configs
			m_currentConfig = baseConfig.Config;
			// Copy values rather than keep the caller's reference, so later changes by the caller
			// cannot alter the config seen by readers.
			m_currentConfig.CopyFrom(config);
			// The cast assumes the service always returns a ConfigBaseType; any other config type
			// throws InvalidCastException here.
			m_configWriteCache = (ConfigBaseType)writeCache.Config;

			// Add engines
			Add(new ConfigAutomationEngine(m_currentConfig, m_configWriteCache, mode, baseConfig));
			// This engine only receives the current config, never the write cache, so it only
			// reads values.
			Add(new DeviceCapabilitiesAutomationEngine(m_currentConfig, mode));
		}

		/// <summary>
		/// Event arguments passed to the <see cref="AfterWriteAccess"/> event.
		/// The <see cref="Configuration"/> property will reflect the newly updated configuration.
		/// </summary>
		public class ConfigEventArgs : EventArgs
		{
			/// <summary>
			/// Create new arguments.
			/// </summary>
			/// <param name="source">Newly committed configuration. A clone will be made.</param>
			public ConfigEventArgs(IConfiguration source)
			{
				// Clone configuration to detach from internal reference
				m_config = source.CreateTemporaryClone();
			}

			/// <summary>
			/// Get the new configuration committed to internal cache.
			/// </summary>
			public IConfiguration Configuration
			{
				get
				{
					return m_config;
				}
			}

			/// <summary>
			/// Backing config (detached from internal reference).
			/// </summary>
			private readonly IConfiguration m_config;
		}

		/// <summary>
		/// Replace and update current configuration.
		/// </summary>
		/// <param name="newConfig">Config to copy from. Will not take on the same reference.</param>
		public void UpdateConfiguration(IConfiguration newConfig)
		{
			// Readers hold the reader side of this lock for the whole controller tick, so the copy
			// below waits until no read is in progress.
			using (LockedWriteAccess lockCurrent = new LockedWriteAccess(m_currentLock))
			{
				// Compare values
				bool changed = ObjectChangedHelper.CheckForChanges(newConfig, m_currentConfig);

				// The comparison must run before the copy; once copied, the two objects are equal
				// and the change would be lost.
				m_currentConfig.CopyFrom(newConfig);

				// Notify config changed
				if (changed)
				{
					// No event is queued when the new values equal the old ones, so repeated
					// updates with the same config stay silent.
					EnqueueResourceEvent(ResourceEventType.ValuesChanged);
				}
			}
		}

		/// <summary>
		/// Event raised for every successful (atomic) non read-only operation. Information can
		/// be retrieved from event arguments.
		/// </summary>
		public event EventHandler<ConfigEventArgs> AfterWriteAccess;

		#region RCResources implementation
		/// <summary>
		/// Perform business validation on write cache.
		/// </summary>
		/// <returns>True if the write cache is valid.</returns>
		protected override bool PerformBusinessValidationOnWriteCache()
		{
			// Any validation error, even a single one, rejects the whole write.
			return m_configWriteCache.Validate().Count == 0;
		}

		/// <summary>
		/// Handler called when attempting to read automation properties. This happens before
		/// the controller is ticked.
		/// </summary>
		protected override void OnBeforeReadProperties()
		{
			// Lock current config
			m_currentLock.EnterReaderLock();
		}

		/// <summary>
		/// Handler called when automation properties have been read. This happens after
		/// the controller has been ticked.
		/// </summary>
		protected override void OnAfterReadProperties()
		{
			// Unlock current config
			m_currentLock.ExitReaderLock();
		}

		/// <summary>
		/// Handler called when attempting to apply automation properties. This happens before
		/// the controller is ticked.
		/// </summary>
		protected override void OnBeforeWriteProperties()
		{
			// Lock write cache and current config
			m_writeCacheLock.EnterWriterLock();
			// The write cache lock is taken before the reader lock on the current config; keeping
			// this order avoids deadlock with other paths that take both locks.
			using (new LockedReadAccess(m_currentLock))
			{
				// Refresh the write cache from the current config at the start of every write, so
				// edits always start from the latest committed values.
				m_configWriteCache.CopyFrom(m_currentConfig);
			}
		}

		/// <summary>
		/// Handler called after automation properties have been applied. This happens after
		/// the controller has been ticked.
		/// </summary>
		/// <param name="success">True if the configuration was valid and successfully committed.</param>
		protected override void OnAfterWriteProperties(bool success)
		{
			// The writer lock taken in OnBeforeWriteProperties must be released even if a handler
			// throws, or every later write would block.
			try
			{
				if (success && AfterWriteAccess != null)
				{
					// Handlers receive a clone, because the write cache is overwritten at the
					// start of the next write.
					AfterWriteAccess(this, new ConfigEventArgs(m_configWriteCache));
				}
			}
			finally
			{
				// Release write cache lock
				m_writeCacheLock.ExitWriterLock();
			}
		}
		#endregion
	}
}

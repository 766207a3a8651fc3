using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.RapidControl.DriverPlugIn;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
	/// <summary>
	/// Special resource that handles reads of a status.
	/// </summary>
	internal sealed class RCStatusResources : RCConfigDependentResources
	{
		/// <summary>
		/// Current status is the object that we read from.
		/// </summary>
		private readonly IStatus m_currentStatus;

		/// <summary>
		/// Create new resource.
		/// </summary>
		/// <param name="configBO">Configuration business object to create a config from. A copy will be made.</param>
		/// <param name="status">Status to start with. Values will be copied.</param>
		/// <param name="mode">Mode the driver starts up in.</param>
		public RCStatusResources(IGenericConfigBO configBO, IStatus status, DriverMode mode)
			: base(configBO.Config)
		{
			// Create status
			IGenericStatusBO statusBO = configBO.Config.Service.Create(configBO);

			// Get status
			m_currentStatus = statusBO.Status;
			// Copy values so the caller's status object is never shared with readers.
			m_currentStatus.CopyFrom(status);

			// Add engines
			Add(new StatusAutomationEngine(LocalConfig, m_currentStatus, mode));
		}

		#region RCResources implementation
		/// <summary>
		/// Perform business validation on write cache.
		/// </summary>
		/// <returns>True if the write cache is valid.</returns>
		protected override bool PerformBusinessValidationOnWriteCache()
		{
			// No write cache
			return true;
		}
		#endregion

		/// <summary>
		/// Handler called when configuration has been changed and locked internally for writer access.
		/// </summary>
		/// <param name="config">Reference to new configuration. Do not save
		/// for later use or you will access invalid config as this class will return another reference
		/// from UpdateConfiguration</param>
		protected override void OnConfigurationChanged(IConfiguration config)
		{
			// The base handler is empty, but calling it keeps this override correct if one is
			// added.
			base.OnConfigurationChanged(config);

			// Check status for changes
			bool statusChanged = ObjectChangedHelper.CheckForChanges(m_currentStatus, () => { });

			// Notify status changed
			if (statusChanged)
			{
				// The status is not updated to the new config, so the empty action leaves nothing
				// to change; an event is queued only if CheckForChanges reports one.
				EnqueueResourceEvent(ResourceEventType.ValuesChanged);
			}
		}

		/// <summary>
		/// Handler called when write cache can be accessed.
		/// </summary>
		protected override void OnBeforeWriteCacheAccess()
		{
			// Nothing to do
		}

		/// <summary>
		/// Handler called after write cache access, but before locks are released. This method should raise
		/// an object specific event.
		/// </summary>
		/// <param name="writeCacheValid">True is write cache validation was successful.</param>
		protected override void OnAfterWriteCacheAccess(bool writeCacheValid)
		{
			// Nothing to do
		}

		/// <summary>
		/// Replace and update current status.
		/// </summary>
		/// <param name="newStatus">Status to copy from. Will not take on the same reference.</param>
		public void UpdateStatus(IStatus newStatus)
		{
			// Takes the writer lock so the status does not change while readers hold the reader
			// lock during a controller tick.
			using (LockedWriteAccess lockCurrent = new LockedWriteAccess(CurrentLock))
			{
				// Compare values and copy
				if (ObjectChangedHelper.CopyAndCheckForChanges(newStatus, m_currentStatus))
				{
					// Notify status changed
					EnqueueResourceEvent(ResourceEventType.ValuesChanged);
				}
			}
		}
	}
}

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.RapidControl.DriverPlugIn;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
	/// <summary>
	/// Special resource that handles reads of a Diag.
	/// </summary>
	internal sealed class RCDiagResources : RCConfigDependentResources
	{
		/// <summary>
		/// Current Diag is the object that we read from.
		/// </summary>
		private readonly IDiag m_currentDiag;

		/// <summary>
		/// Create new resource.
		/// </summary>
		/// <param name="configBO">Configuration business object to create a config from. A copy will be made.</param>
		/// <param name="diag">Diag to start with. Values will be copied.</param>
		/// <param name="mode">Mode the driver starts up in.</param>
		public RCDiagResources(IGenericConfigBO configBO, IDiag diag, DriverMode mode)
			: base(configBO.Config)
		{
			// Create Diag
			IGenericDiagBO DiagBO = configBO.Config.Service.Create(configBO);

			// Get Diag
			m_currentDiag = DiagBO.Diag;
			// Copy values so the caller's diag object is never shared with readers.
			m_currentDiag.CopyFrom(diag);

			// Add engines
			Add(new DiagAutomationEngine(LocalConfig, m_currentDiag, mode));
		}

		#region RCResources implementation
		/// <summary>
		/// Perform business validation on write cache.
		/// </summary>
		/// <returns>True if the write cache is valid.</returns>
		protected override bool PerformBusinessValidationOnWriteCache()
		{
			// Diag is read-only here, so there is no write cache to validate and writes always
			// pass.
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

			// Check Diag for changes
			bool DiagChanged = ObjectChangedHelper.CheckForChanges(m_currentDiag, () => { });

			// Notify Diag changed
			if (DiagChanged)
			{
				// The diag is not updated to the new config, so an event is queued only if
				// CheckForChanges reports a change.
				EnqueueResourceEvent(ResourceEventType.ValuesChanged);
			}
		}

		/// <summary>
		/// Handler called when write cache can be accessed.
		/// </summary>
		protected override void OnBeforeWriteCacheAccess()
		{
		}

		/// <summary>
		/// Handler called after write cache access, but before locks are released. This method should raise
		/// an object specific event.
		/// </summary>
		/// <param name="writeCacheValid">True is write cache validation was successful.</param>
		protected override void OnAfterWriteCacheAccess(bool writeCacheValid)
		{
		}

		/// <summary>
		/// Replace and update current Diag.
		/// </summary>
		/// <param name="newDiag">Diag to copy from. Will not take on the same reference.</param>
		public void UpdateDiag(IDiag newDiag)
		{
			// Takes the writer lock so the diag does not change while readers hold the reader lock
			// during a controller tick.
			using (LockedWriteAccess lockCurrent = new LockedWriteAccess(CurrentLock))
			{
				// Compare values and copy
				bool changed = ObjectChangedHelper.CopyAndCheckForChanges(newDiag, m_currentDiag);

				// Notify Diag changed
				if (changed)
				{
					// An unchanged diag queues no event.
					EnqueueResourceEvent(ResourceEventType.ValuesChanged);
				}
			}
		}
	}
}

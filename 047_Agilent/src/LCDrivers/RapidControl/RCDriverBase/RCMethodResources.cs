using System;
using Agilent.LCDrivers.RapidControl.DriverPlugIn;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.IIF;
using Agilent.DriverBase.DriverLibrary;
using System.Collections.Generic;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
	/// <summary>
	/// Special resource that handles reads and writes to a method.
	/// </summary>
	internal sealed class RCMethodResources : RCConfigDependentResources
	{
		/// <summary>
		/// Current method is the object that we read from.
		/// </summary>
		private readonly IMethod m_currentMethod;

		/// <summary>
		/// The method that we write on is the cache of the current method at the point of writer access.
		/// </summary>
		private readonly IMethod m_methodWriteCache;

		/// <summary>
		/// Create new resource.
		/// </summary>
		/// <param name="config">Config that this method instance belongs to. We will make a copy.</param>
		/// <param name="method">Method to start with. Values will be copied.</param>
		/// <param name="mode">Mode the driver starts up in.</param>
		public RCMethodResources(IConfiguration config, IMethod method, DriverMode mode)
			: base(config)
		{
			// Create method and write cache
			IGenericMethodBO baseMethod = config.Service.Create(config);
			// A separate business object for the write cache keeps uncommitted edits apart from
			// the current method.
			IGenericMethodBO writeCache = config.Service.Create(config);

			// Get methods
			m_currentMethod = baseMethod.Method;
			// Values are copied, so the caller's method object is never shared with readers.
			m_currentMethod.CopyFrom(method);
			m_methodWriteCache = writeCache.Method;

			// Add engines
			Add(new MethodAutomationEngine(LocalConfig, m_currentMethod, m_methodWriteCache, mode, baseMethod));
		}

		#region RCResources implementation
		/// <summary>
		/// Perform business validation on write cache.
		/// </summary>
		/// <returns>True if the write cache is valid.</returns>
		protected override bool PerformBusinessValidationOnWriteCache()
		{
			// Both validation passes must add to the same list; the method is valid only if
			// neither reported an error.
			System.Collections.Generic.List<BOValidationError> validationResults = m_methodWriteCache.Validate();
			m_methodWriteCache.ValidateFinal(validationResults);

			return validationResults.Count == 0;
		}
		#endregion

		/// <summary>
		/// Event arguments passed to the <see cref="AfterWriteAccess"/> event.
		/// The <see cref="Method"/> property will reflect the newly updated method.
		/// </summary>
		public class MethodEventArgs : EventArgs
		{
			/// <summary>
			/// Create new arguments.
			/// </summary>
			/// <param name="source">Newly committed method.</param>
			public MethodEventArgs(IMethod source)
			{
				m_method = source;
			}

			/// <summary>
			/// Get the new method committed to internal cache.
			/// </summary>
			public IMethod Method
			{
				get
				{
					return m_method;
				}
			}

			/// <summary>
			/// Backing method.
			/// </summary>
			private readonly IMethod m_method;
		}

		/// <summary>
		/// Event raised for every successful (atomic) non read-only operation. Information can
		/// be retrieved from event arguments.
		/// </summary>
		public event EventHandler<MethodEventArgs> AfterWriteAccess;

		/// <summary>
		/// Handler called when configuration has been changed and locked internally for writer access.
		/// Updates the current method and the write cache using the new configuration.
		/// </summary>
		/// <param name="config">Reference to new configuration. Do not save
		/// for later use or you will access invalid config as this class will return another reference
		/// from UpdateConfiguration</param>
		protected override void OnConfigurationChanged(IConfiguration config)
		{
			// The base handler is empty, but calling it keeps this override correct if one is
			// added.
			base.OnConfigurationChanged(config);

			// Update method and write cache
			bool methodChanged = ObjectChangedHelper.CheckForChanges(m_currentMethod, () => m_currentMethod.UpdateConfiguration(config));

			// Notify method changed
			if (methodChanged)
			{
				// Updating the method to a new config can change its values, so readers are told
				// only when that happened.
				EnqueueResourceEvent(ResourceEventType.ValuesChanged);
			}

			// The write cache is updated too, though its values are overwritten at the start of
			// the next write.
			m_methodWriteCache.UpdateConfiguration(config);
		}

		/// <summary>
		/// Handler called when write cache can be accessed.
		/// </summary>
		protected override void OnBeforeWriteCacheAccess()
		{
			// Every write starts from the current method, so edits from a failed earlier write do
			// not carry over.
			m_methodWriteCache.CopyFrom(m_currentMethod);
		}

		/// <summary>
		/// Handler called after write cache access, but before locks are released. This method should raise
		/// an object specific event.
		/// </summary>
		/// <param name="writeCacheValid">True is write cache validation was successful.</param>
		protected override void OnAfterWriteCacheAccess(bool writeCacheValid)
		{
			if (writeCacheValid && AfterWriteAccess != null)
			{
				// Handlers receive the write cache itself, not a copy; its values are replaced at
				// the start of the next write.
				AfterWriteAccess(this, new MethodEventArgs(m_methodWriteCache));
			}
		}

		/// <summary>
		/// Replace and update current method.
		/// </summary>
		/// <param name="newMethod">Method to copy from. Will not take on the same reference.</param>
		public void UpdateMethod(IMethod newMethod)
		{
			// Taking the writer lock waits for any reader that is in the middle of a controller
			// tick.
			using (LockedWriteAccess lockCurrent = new LockedWriteAccess(CurrentLock))
			{
				// Compare values
				bool changed = ObjectChangedHelper.CheckForChanges(newMethod, m_currentMethod);

				// The comparison must run before this copy, or the change would never be seen.
				m_currentMethod.CopyFrom(newMethod);

				// Notify method changed
				if (changed)
				{
					// Nothing is queued when the new method equals the current one.
					EnqueueResourceEvent(ResourceEventType.ValuesChanged);
				}
			}
		}
	}
}

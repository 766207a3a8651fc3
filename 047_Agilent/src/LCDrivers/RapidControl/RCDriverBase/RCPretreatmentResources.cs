using System;
using Agilent.LCDrivers.RapidControl.DriverPlugIn;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.DriverItems;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.IIF;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Special resource that handles reads and writes to a pretreatment.
    /// </summary>
    public sealed class RCPretreatmentResources : RCConfigDependentResources
    {
        /// <summary>
        /// Current Pretreatment is the object that we read from.
        /// </summary>
        private readonly IPretreatment m_currentPretreatment;

        /// <summary>
        /// The pretreatment that we write on is the cache of the current Pretreatment at the point of writer access.
        /// </summary>
        private readonly IPretreatment m_pretreatmentWriteCache;

        /// <summary>
        /// Create new resource.
        /// </summary>
        /// <param name="config">Config that this Pretreatment instance belongs to. We will make a copy.</param>
        /// <param name="pretreatment">Pretreatment to start with. Values will be copied.</param>
        /// <param name="mode">Mode the driver starts up in.</param>
        public RCPretreatmentResources(ILCConfiguration config, IPretreatment pretreatment, DriverMode mode)
            : base(config)
        {
            // Create Pretreatment and write cache
            IGenericLCPretreatmentBO basePretreatment = config.Service.Create(config);
            // A second business object keeps pretreatment edits apart from the current
            // pretreatment until commit.
            IGenericLCPretreatmentBO writeCache = config.Service.Create(config);

            // Get pretreatments
            m_currentPretreatment = basePretreatment.Pretreatment;
            // Values are copied so later changes by the caller do not reach readers.
            m_currentPretreatment.CopyFrom(pretreatment);
            // The engine below casts LocalConfig to LCConfigBaseType; the constructor requires an
            // ILCConfiguration for this reason.
            m_pretreatmentWriteCache = writeCache.Pretreatment;

            // Add engines
            Add(new PretreatmentAutomationEngine((LCConfigBaseType)LocalConfig, m_currentPretreatment, m_pretreatmentWriteCache, mode, basePretreatment));
        }

        #region RCResources implementation
        /// <summary>
        /// Perform business validation on write cache.
        /// </summary>
        /// <returns>True if the write cache is valid.</returns>
        protected override bool PerformBusinessValidationOnWriteCache()
        {
            // Unlike the method, only one validation pass is run; any error rejects the write.
            return m_pretreatmentWriteCache.Validate().Count == 0;
        }
        #endregion

        /// <summary>
        /// Event arguments passed to the <see cref="AfterWriteAccess"/> event.
        /// The <see cref="Pretreatment"/> property will reflect the newly updated pretreatment.
        /// </summary>
        public class PretreatmentEventArgs : EventArgs
        {
            /// <summary>
            /// Create new arguments.
            /// </summary>
            /// <param name="source">Newly committed pretreatment.</param>
            public PretreatmentEventArgs(IPretreatment source)
            {
                // The reference is stored without copying, so the value seen by a handler changes
                // with the next write.
                m_method = source;
            }

            /// <summary>
            /// Get the new pretreatment committed to internal cache.
            /// </summary>
            public IPretreatment Pretreatment
            {
                get
                {
                    // Returns the write cache that was passed in, not a snapshot.
                    return m_method;
                }
            }

            /// <summary>
            /// Backing pretreatment.
            /// </summary>
            private readonly IPretreatment m_method;
        }

        /// <summary>
        /// Event raised for every successful (atomic) non read-only operation. Information can
        /// be retrieved from event arguments.
        /// </summary>
        public event EventHandler<PretreatmentEventArgs> AfterWriteAccess;

        /// <summary>
        /// Handler called when configuration has been changed and locked internally for writer access.
        /// Updates the current pretreatment and the write cache using the new configuration.
        /// </summary>
        /// <param name="config">Reference to new configuration. Do not save
        /// for later use or you will access invalid config as this class will return another reference
        /// from UpdateConfiguration</param>
        protected override void OnConfigurationChanged(IConfiguration config)
        {
            // The base handler is empty, but calling it keeps this override correct if one is
            // added.
            base.OnConfigurationChanged(config);

            // Update pretreatment and write cache
            bool methodChanged = ObjectChangedHelper.CheckForChanges(m_currentPretreatment, () => m_currentPretreatment.UpdateConfiguration(config));

            // Updating to a new config may change pretreatment values; readers are told only when
            // something actually changed.
            if (methodChanged)
            {
                EnqueueResourceEvent(ResourceEventType.ValuesChanged);
            }

            // The write cache follows the new config as well, so it cannot hold values from the
            // old one.
            m_pretreatmentWriteCache.UpdateConfiguration(config);
        }

        /// <summary>
        /// Handler called when write cache can be accessed.
        /// </summary>
        protected override void OnBeforeWriteCacheAccess()
        {
            // Each write starts from the current pretreatment so edits from a rejected write are
            // dropped.
            m_pretreatmentWriteCache.CopyFrom(m_currentPretreatment);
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
                // Handlers get the live write cache, valid only until the next write begins.
                AfterWriteAccess(this, new PretreatmentEventArgs(m_pretreatmentWriteCache));
            }
        }

        /// <summary>
        /// Replace and update current pretreatment.
        /// </summary>
        /// <param name="newPretreatment">Pretreatment to copy from. Will not take on the same reference.</param>
        public void UpdatePretreatment(IPretreatment newPretreatment)
        {
            // Waits for readers that hold the reader lock during a controller tick.
            using (LockedWriteAccess lockCurrent = new LockedWriteAccess(CurrentLock))
            {
                // Compare values
                bool changed = LCObjectChangedHelper.CheckForChanges(newPretreatment, m_currentPretreatment);

                // Copy after comparing; the other order would always report no change.
                m_currentPretreatment.CopyFrom(newPretreatment);

                // Notify pretreatment changed
                if (changed)
                {
                    // An unchanged pretreatment queues no event.
                    EnqueueResourceEvent(ResourceEventType.ValuesChanged);
                }
            }
        }
    }
}

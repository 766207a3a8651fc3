/*
 * Holds the installed-wellplates data for a sampler as two independent objects built from the
 * sampler configuration: a current copy filled from the given wellplates, and a write cache. An
 * automation engine registered over both receives them along with the mode. Before each write
 * access the cache is refilled from the current copy. After a valid write, AfterWriteAccess
 * subscribers receive the cache, and business validation checks the cache's consistency.
 * UpdateInstalledWellplates copies new data into the current copy under the write lock and queues
 * an InstalledWellplatesChanged event only if the copy changed it.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.DriverItems;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    internal sealed class RCInstalledWellplatesResources : RCConfigDependentResources
    {
        private readonly IInstalledWellplates m_currentInstalledWellplates;

        private readonly IInstalledWellplates m_installedWellplatesWriteCache;
        /// <summary>
        /// The same object whose Wellplates is the write cache, so validation sees exactly what was
        /// written.
        /// </summary>
        private readonly InstalledWellplatesBO m_wellplatesBOForValidation;

        public RCInstalledWellplatesResources(SamplerConfigBO configBO, IInstalledWellplates wellplates, AutomationEngineMode mode)
            : base(configBO.Config)
        {
            var current = new InstalledWellplatesBO(configBO.Config);
            // Separate objects for current and cache, so edits in the cache do not touch the
            // current data.
            var writeCache = new InstalledWellplatesBO(configBO.Config);

            m_wellplatesBOForValidation = writeCache;
            m_currentInstalledWellplates = current.Wellplates;
            // Keeps its own object and fills it from the argument instead of storing the caller's
            // reference.
            m_currentInstalledWellplates.CopyFrom(wellplates);
            m_installedWellplatesWriteCache = writeCache.Wellplates;

            // Throws if LocalConfig is not an ISamplerConfiguration.
            Add(new InstalledWellplatesAutomationEngine((ISamplerConfiguration)LocalConfig, m_currentInstalledWellplates, m_installedWellplatesWriteCache, mode));
        }

        protected override bool PerformBusinessValidationOnWriteCache()
        {
            // Throws if the cache object is not the concrete InstalledWellplates type.
            return m_wellplatesBOForValidation.AreInstalledWellplatesConsistent((InstalledWellplates)m_installedWellplatesWriteCache);
        }

        public event EventHandler<InstalledWellplatesEventArgs> AfterWriteAccess;

        protected override void OnConfigurationChanged(IConfiguration config)
        {
            base.OnConfigurationChanged(config);

            var currentChanged = false;

            EventHandler handler = (e, p) => currentChanged = true;
            m_currentInstalledWellplates.ObjectChanged += handler;
            try
            {
            }
            finally
            {
                m_currentInstalledWellplates.ObjectChanged -= handler;
            }

            // A resource event is queued only when the flag was set while the handler was
            // attached.
            if (currentChanged)
            {
                base.EnqueueResourceEvent(ResourceEventType.InstalledWellplatesChanged);
            }
        }

        protected override void OnBeforeWriteCacheAccess()
        {
            // Refilling from the current data means each write session starts from the live state
            // rather than from earlier cache contents.
            m_installedWellplatesWriteCache.CopyFrom(m_currentInstalledWellplates);
        }

        protected override void OnAfterWriteCacheAccess(bool writeCacheValid)
        {
            if (writeCacheValid && (AfterWriteAccess != null))
            {
                // Raised only for a valid cache and when there are subscribers; they get the cache
                // object itself, not a copy.
                AfterWriteAccess(this, new InstalledWellplatesEventArgs(m_installedWellplatesWriteCache));
            }
        }

        public void UpdateInstalledWellplates(IInstalledWellplates newInstalledWellplates)
        {
            // The using block releases the write lock even if copying throws.
            using (new LockedWriteAccess(CurrentLock))
            {
                var currentChanged = false;

                EventHandler handler = (e, p) => currentChanged = true;
                m_currentInstalledWellplates.ObjectChanged += handler;
                // The try/finally always detaches the temporary handler, so its closure does not
                // stay subscribed after an exception.
                try
                {
                    m_currentInstalledWellplates.CopyFrom(newInstalledWellplates);
                }
                finally
                {
                    m_currentInstalledWellplates.ObjectChanged -= handler;
                }

                // Queued while the lock is still held, and only if ObjectChanged fired during the
                // copy.
                if (currentChanged)
                {
                    EnqueueResourceEvent(ResourceEventType.InstalledWellplatesChanged);
                }
            }
        }

        // -------------------- class types ------------------------- //

        public class InstalledWellplatesEventArgs : EventArgs
        {
            /// <summary>
            /// Holds the reference it was given, so handlers see the same wellplates object the
            /// sender passed in.
            /// </summary>
            private readonly IInstalledWellplates m_installedWellplates;

            public InstalledWellplatesEventArgs(IInstalledWellplates source)
            {
                m_installedWellplates = source;
            }

            public IInstalledWellplates InstalledWellplates
            {
                get { return m_installedWellplates; }
            }
        }
    }
}

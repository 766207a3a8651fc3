/*
 * Holds two ColumnTags objects built from the cluster config: the current tags, seeded from the
 * tags passed in, and a write cache. Before each write access the cache is overwritten with the
 * current tags, and after a valid write the cache is handed to AfterWriteAccess subscribers.
 * Configuration changes and UpdateColumnTags refresh the current tags. They queue a CurrentChanged
 * event only when ObjectChanged fired during that refresh.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.DriverItems;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    /// <summary>
    /// The column tags of the cluster's compartments as the host's "columntags" resources: the
    /// current tags shown to the host, and a write cache that host edits go into before
    /// AfterWriteAccess hands them on.
    /// </summary>
    internal sealed class RCColumnTagsResources : RCConfigDependentResources
    {
        private readonly ColumnTags m_currentColumnTags;
        private readonly ColumnTags m_columnTagsWriteCache;

        public RCColumnTagsResources(ColumnCompClusterConfigBO configBO, IColumnTags columnTags, AutomationEngineMode mode)
            : base(configBO.Config)
        {
            m_currentColumnTags = ((IColumnTagsBOService)Services.Service).Create(configBO.Config).Tags;
            m_currentColumnTags.CopyFrom(columnTags);
            m_columnTagsWriteCache = ((IColumnTagsBOService)Services.Service).Create(configBO.Config).Tags;

            Add(new ColumnTagsAutomationEngine((IColumnCompClusterConfig)LocalConfig, m_currentColumnTags, m_columnTagsWriteCache, mode));
        }

        protected override bool PerformBusinessValidationOnWriteCache()
        {
            // No business validation is run on the cache, so this check passes every write.
            return true;
        }

        public class ColumnTagsEventArgs : EventArgs
        {
            private readonly IColumnTags m_columnTags;

            public ColumnTagsEventArgs(IColumnTags source)
            {
                m_columnTags = source;
            }

            public IColumnTags ColumnTags
            {
                get { return m_columnTags; }
            }
        }

        public event EventHandler<ColumnTagsEventArgs> AfterWriteAccess;

        protected override void OnConfigurationChanged(IConfiguration config)
        {
            base.OnConfigurationChanged(config);

            bool currentChanged = false;
            // The handler only records that ObjectChanged fired. It is removed in finally, so it
            // never outlives this call, even when UpdateConfiguration throws.
            EventHandler handler = delegate { currentChanged = true; };
            m_currentColumnTags.ObjectChanged += handler;
            try
            {
                ((IColumnTags)m_currentColumnTags).UpdateConfiguration((IColumnCompClusterConfig)config);
            }
            finally
            {
                m_currentColumnTags.ObjectChanged -= handler;
            }

            if (currentChanged)
                EnqueueResourceEvent(ResourceEventType.CurrentChanged);

            // The host learns of the write cache's tags through the download that follows.
            ((IColumnTags)m_columnTagsWriteCache).UpdateConfiguration((IColumnCompClusterConfig)config);
        }

        protected override void OnBeforeWriteCacheAccess()
        {
            // Every write access starts from a copy of the current tags, so an edit left
            // unfinished in an earlier access never carries over into the next one.
            m_columnTagsWriteCache.CopyFrom(m_currentColumnTags);
        }

        protected override void OnAfterWriteCacheAccess(bool writeCacheValid)
        {
            // An invalid write raises nothing, and with no subscribers a valid cache is not passed
            // on.
            if (writeCacheValid && AfterWriteAccess != null)
                AfterWriteAccess(this, new ColumnTagsEventArgs(m_columnTagsWriteCache));
        }

        /// <summary>
        /// Takes over the tags the compartments hold, and tells the host when they changed.
        /// </summary>
        public void UpdateColumnTags(IColumnTags newColumnTags)
        {
            // The write lock on CurrentLock is held across the copy and the enqueue, so readers
            // never see the current tags half copied.
            using (new LockedWriteAccess(CurrentLock))
            {
                bool changed = false;
                EventHandler handler = delegate { changed = true; };
                m_currentColumnTags.ObjectChanged += handler;
                try
                {
                    m_currentColumnTags.CopyFrom(newColumnTags);
                }
                finally
                {
                    m_currentColumnTags.ObjectChanged -= handler;
                }

                if (changed)
                    EnqueueResourceEvent(ResourceEventType.CurrentChanged);
            }
        }
    }
}

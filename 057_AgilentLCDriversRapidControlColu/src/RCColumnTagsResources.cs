/*
 * RapidControl resources for column tags, holding two separate tag copies: the current tags, which
 * act as the read cache, and a write cache. Before a client writes, the write cache is reset from
 * the current tags. After a valid write, AfterWriteAccess hands the write cache to subscribers.
 * The current tags change only through UpdateColumnTags or a configuration change, and a
 * CurrentChanged resource event is queued only when the tags report ObjectChanged. The automation
 * engine added in the constructor works on both copies.
 */
using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnComp.DriverItems;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
    internal sealed class RCColumnTagsResources : RCConfigDependentResources
    {
        /// <summary>
        /// Read side; changed only through UpdateColumnTags and configuration updates.
        /// </summary>
        private readonly IColumnTags m_currentColumnTags;
        /// <summary>
        /// Write side; overwritten from the current tags before each write access.
        /// </summary>
        private readonly IColumnTags m_columnTagsWriteCache;

        public RCColumnTagsResources(ColumnCompConfig config, IColumnTags columnTags, AutomationEngineMode mode) : 
            base(config)
        {
            // Each Create call yields a separate business object, so the current tags and the
            // write cache are independent instances.
            ColumnTagsBO currentColumnTagsBO = ((IColumnTagsBOService)Agilent.LCDrivers.ColumnComp.BusinessObjects.Services.Service).Create(config); // to use internal reference counting
            ColumnTagsBO columnTagWriteCacheBO = ((IColumnTagsBOService)Agilent.LCDrivers.ColumnComp.BusinessObjects.Services.Service).Create(config); // to use internal reference counting

            this.m_currentColumnTags = currentColumnTagsBO.Tags;
            // The given tags are copied, not kept, so later changes to the caller's object arrive
            // here only through UpdateColumnTags.
            m_currentColumnTags.CopyFrom(columnTags);

            m_columnTagsWriteCache = columnTagWriteCacheBO.Tags;

            Add(new ColumnTagsAutomationEngine((ColumnCompConfig)LocalConfig,
                                                m_currentColumnTags,
                                                m_columnTagsWriteCache,
                                                mode));
        }

        #region Overriden from RCLCResources

        /// <summary>
        /// Business validation of the write cache always succeeds for column tags.
        /// </summary>
        protected override bool PerformBusinessValidationOnWriteCache()
        {
            return true;
        }

        #endregion

        #region AfterWriteAccess events

        public class ColumnTagsEventArgs : EventArgs
        {
            private readonly IColumnTags m_columnTags;

            public ColumnTagsEventArgs(IColumnTags source)
            { m_columnTags = source; }

            public IColumnTags ColumnTags { get { return m_columnTags; } }
        }

        private EventHandler<ColumnTagsEventArgs> m_columnTagsChanged;
        /// <summary>
        /// Backed by a private delegate that only OnAfterWriteCacheAccess invokes.
        /// </summary>
        public event EventHandler<ColumnTagsEventArgs> AfterWriteAccess
        {
            add { m_columnTagsChanged += value; }
            remove { m_columnTagsChanged -= value; }
        }

        #endregion AfterWriteAccess events


        #region Manage configuration access

        protected override void OnConfigurationChanged(IConfiguration config)
        {
            base.OnConfigurationChanged(config);

            bool currentChanged = false;
            // The temporary handler records whether UpdateConfiguration changed the current tags.
            // The finally block removes it even if the update throws.
            EventHandler handler = delegate { currentChanged = true; };
            
            //Inform the read cache (i.e. the RapidControl itself) about the new configuration when the event is triggered
            m_currentColumnTags.ObjectChanged += handler;
            try
            { m_currentColumnTags.UpdateConfiguration((IColumnCompConfiguration)config); }
            finally
            { m_currentColumnTags.ObjectChanged -= handler; }
            
            // If a new configuration leaves the tags as they were, no CurrentChanged event is
            // queued.
            if (currentChanged)
                EnqueueResourceEvent(ResourceEventType.CurrentChanged);

            //Do the same for the write cache, omitting the trigger since AM will be informed with "DownloadColumnTag" afterwards.
            m_columnTagsWriteCache.UpdateConfiguration((IColumnCompConfiguration)config);
        }

        #endregion

        #region Manage write cache access

        protected override void OnBeforeWriteCacheAccess()
        {
            // Every write starts from the current values. Without this copy, edits would build on
            // whatever the previous write left in the cache.
            m_columnTagsWriteCache.CopyFrom(m_currentColumnTags);
        }

        protected override void OnAfterWriteCacheAccess(bool writeCacheValid)
        {
            // An invalid write cache raises no event, so nothing is downloaded. The event
            // arguments hold the write cache object itself.
            if (writeCacheValid && m_columnTagsChanged != null)
                m_columnTagsChanged(this, new ColumnTagsEventArgs(m_columnTagsWriteCache));
        }

        #endregion

        #region Simulate read access

        public void UpdateColumnTags(IColumnTags newColumnTags)
        {
            // The copy and the event are done under the current-side lock. As in
            // OnConfigurationChanged, CurrentChanged is queued only when the copy fired
            // ObjectChanged.
            using (LockedWriteAccess block = new LockedWriteAccess(CurrentLock))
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

        #endregion Simulate read access
    }
}

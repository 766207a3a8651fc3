using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FractionCollector.DriverItems;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using System;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// Rapid-Control resource for installed wellplates.
    /// </summary>
    internal sealed class RCInstalledWellplatesResources : RCConfigDependentResources
    {
        /// <summary>Provides event arguments for resource events.</summary>
        public class InstalledWellplatesEventArgs : EventArgs
        {
            private readonly IInstalledWellplates m_installedWellplates;

            /// <summary>Initializes a new instance of <see cref="InstalledWellplatesEventArgs"/>.
            /// </summary>
            /// <param name="source">The context or source of the event.</param>
            public InstalledWellplatesEventArgs(IInstalledWellplates source)
            {
                m_installedWellplates = source;
            }

            /// <summary>The supported installed wellplates.</summary>
            /// <value>Type: <see cref="InstalledWellplates"/>
            /// <para>The supported installed wellplates.</para>
            /// </value>
            /// <seealso cref="T:InstalledWellplates"/>
            /// <remarks>R/O.</remarks>
            public IInstalledWellplates InstalledWellplates
            {
                get
                {
                    return m_installedWellplates;
                }
            }
        }

        /// <summary>Event is fired after changes of the write cache have been committed</summary>
        public event EventHandler<InstalledWellplatesEventArgs> AfterWriteAccess;

        private readonly InstalledWellplatesBO m_wellplatesBOForValidation;
        private readonly IInstalledWellplates m_currentInstalledWellplates;
        private readonly IInstalledWellplates m_installedWellplatesWriteCache;

#region Constructors
        /// <summary>
        /// Constructs <see cref="RCInstalledWellplatesResources"/>.
        /// </summary>
        /// <param name="configBO">Configuration.</param>
        /// <param name="wellplates">Installed wellplate types.</param>
        /// <param name="mode">Automation engine mode that is active when automation engines will run.</param>
        public RCInstalledWellplatesResources(FractionCollectorConfigBO configBO, IInstalledWellplates wellplates, AutomationEngineMode mode)
            : base(configBO.Config)
        {
            // Two separate business objects are built so that the live data and the write cache
            // never share one instance; the second object is also the one that validates the write
            // cache.
            InstalledWellplatesBO installedWellplatesBO1 = new InstalledWellplatesBO(configBO.Config);
            InstalledWellplatesBO installedWellplatesBO2 = new InstalledWellplatesBO(configBO.Config);
            m_wellplatesBOForValidation = installedWellplatesBO2;
            // The live copy starts as a copy of the passed wellplates, so later edits to the
            // caller's object do not reach this resource.
            m_currentInstalledWellplates = installedWellplatesBO1.Wellplates;
            ((IBusinessObject)m_currentInstalledWellplates).CopyFrom((IBusinessObject)wellplates);
            m_installedWellplatesWriteCache = installedWellplatesBO2.Wellplates;
            // The automation engine gets both the live data and the write cache; it reads the one
            // and writes the other, so both fields must be set before this line.
            this.Add(new InstalledWellplatesAutomationEngine((IFractionCollectorConfiguration)this.LocalConfig, m_currentInstalledWellplates, m_installedWellplatesWriteCache, mode));
        }
#endregion Constructors

#region Overrides
        /// <summary>Perform business validation on the write cache that is subject of
        /// method calls on this resource.</summary>
        /// <returns>'True' if validation of data on the write cache succeeded, otherwise
        /// 'false'.</returns>
        /// <remarks>Must be overridden by every resource that implements a business validation.
        /// This method is called within the context of a successful
        /// <see cref="RCResources.ConfigRead"/> operation but before the resource's
        /// <see cref="OnAfterRead"/> event.
        /// </remarks>
        protected override bool PerformBusinessValidationOnWriteCache()
        {
            // Validation runs on the write cache, not on the live data, so a rejected change never
            // reaches the live wellplates.
            return m_wellplatesBOForValidation.AreInstalledWellplatesConsistent(
                (InstalledWellplates)m_installedWellplatesWriteCache);
        }

        /// <summary>
        /// Initiates that this resource passes its configuration to all resources on which it depends on.
        /// </summary>
        /// <param name="config">New configuration of this resource class.</param>
        protected override void OnConfigurationChanged(IConfiguration config)
        {
            // The base class runs first so that LocalConfig already holds the new configuration
            // before the wellplate objects are updated.
            base.OnConfigurationChanged(config);

            bool currentChanged = false;

            // The flag is set only by ObjectChanged raised while UpdateConfiguration runs, so a
            // write event is queued only when the new configuration really altered the live
            // wellplates.
            EventHandler changedHandler = (EventHandler)((a, b) => { currentChanged = true;});
            m_currentInstalledWellplates.ObjectChanged += changedHandler;
            try
            {
                m_currentInstalledWellplates.UpdateConfiguration(config as IFractionCollectorConfiguration);
            }
            finally
            {
                // The handler is removed in finally so a throwing update cannot leave it attached
                // and set the flag on later, unrelated changes.
                m_currentInstalledWellplates.ObjectChanged -= changedHandler;
            }

            if (currentChanged)
            {
                this.EnqueueResourceEvent(ResourceEventType.Write);
            }

            // The write cache gets the new configuration too, but without raising an event; it is
            // refilled from the live data before the next write anyway.
            m_installedWellplatesWriteCache.UpdateConfiguration(config as IFractionCollectorConfiguration);
        }

        /// <summary>Actions to perform before the write cache is modified.
        /// Usually a copy from the live data object in manual or semi automaic mode.
        /// </summary>
        protected override void OnBeforeWriteCacheAccess()
        {
            //copy data from reality, so that every write parameter maintains its value
            m_installedWellplatesWriteCache.CopyFrom(m_currentInstalledWellplates);
        }

        /// <summary>Actions to perform at write access to resources</summary>
        /// <param name="writeCacheValid">
        /// 'True' if any required operation on the automation engine associated with
        /// this resource can be processed, otherwise 'false'.
        /// </param>
        protected override void OnAfterWriteCacheAccess(bool writeCacheValid)
        {
            // Subscribers are told only about a write cache that passed validation; an invalid
            // cache is dropped silently.
            if (writeCacheValid && AfterWriteAccess != null)
            {
                AfterWriteAccess(this,
                    new InstalledWellplatesEventArgs(m_installedWellplatesWriteCache));
            }
        }
#endregion Overrides

#region Instance methods
        /// <summary>Implements <see cref="IInstalledWellplates.UpdateOnUserRequest"/> update link to
        /// exchange data with installed wellplate types automation.
        /// </summary>
        /// <param name="newInstalledWellplates">New supported wellplate types.</param>
        public void UpdateInstalledWellplates(IInstalledWellplates newInstalledWellplates)
        {
            // The copy and the event decision happen under the write lock, so no write-cache
            // access can see a half-copied live object.
            using (LockedWriteAccess lak = new LockedWriteAccess(this.CurrentLock))
            {
                bool changed = false;
                // Same pattern as in OnConfigurationChanged: an unchanged copy queues no write
                // event, so copying identical data is a no-op for listeners.
                EventHandler resetGroupCache = (a, b) => changed = true;
                m_currentInstalledWellplates.ObjectChanged += resetGroupCache;
                try
                {
                    m_currentInstalledWellplates.CopyFrom(newInstalledWellplates);
                }
                finally
                {
                    // Removed in finally so an exception from CopyFrom does not leave the handler
                    // attached to the live object.
                    m_currentInstalledWellplates.ObjectChanged -= resetGroupCache;
                }
                if (changed)
                {
                    this.EnqueueResourceEvent(ResourceEventType.Write);
                }
            }
        }
#endregion Instance methods
    }
}

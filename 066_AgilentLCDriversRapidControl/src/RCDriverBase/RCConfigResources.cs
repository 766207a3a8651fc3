/*
 * Keeps per-module copies of configuration, method, pretreatment, status and diagnostic objects,
 * and registers an automation engine for each copy. Configuration, method and pretreatment
 * resources each hold a current object and a separate write cache. A write access copies the
 * current object into the cache under a write-cache lock and, after a successful write, raises
 * AfterWriteAccess with the cache's data. Updates coming from outside are compared with the
 * current copy first, and ValuesChanged is queued only on a real difference. Subclasses of
 * RCConfigDependentResources also hold a local configuration that can only be replaced between
 * Suspend and Resume.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverLibrary;
using IConfiguration = Agilent.DriverBase.DriverBaseBO.IConfiguration;
using IMethod = Agilent.DriverBase.DriverBaseBO.IMethod;
using IStatus = Agilent.DriverBase.DriverBaseBO.IStatus;
using IDiag = Agilent.DriverBase.DriverBaseBO.IDiag;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Holds two configuration objects, each from its own Create call: m_currentConfig, which
    /// readers see, and m_configWriteCache, which takes the edits of a write access.
    /// </summary>
    internal sealed class RCConfigResources : RCResources
    {
        public RCConfigResources(IConfiguration config, AutomationEngineMode mode)
        {
            IGenericConfigBO readConfigBO = ((IConfigBOService)config.Service).Create(config.ServiceProvider, config.ModuleType);
            IGenericConfigBO writeConfigBO = ((IConfigBOService)config.Service).Create(config.ServiceProvider, config.ModuleType);

            // take ownership of the read config object
            m_currentConfig = readConfigBO.Config;
            // Only the current copy is seeded here; the write cache is filled with the current
            // values each time OnBeforeWriteProperties runs.
            m_currentConfig.CopyFrom(config);

            // take ownership of the write config object
            m_configWriteCache = (ConfigBaseType)writeConfigBO.Config;

            // The configuration engine receives both the current copy and the write cache, plus
            // the business object that owns the current copy.
            Add(new ConfigAutomationEngine(m_currentConfig, m_configWriteCache, mode, readConfigBO));

            Add(new DeviceCapabilitiesAutomationEngine(m_currentConfig, mode));
        }

        public void UpdateConfiguration(IConfiguration newConfig)
        {
            // Compares before copying, because once CopyFrom has run the two objects would match
            // and the change would be lost.
            bool changed;
            // Holding the write side of m_currentLock keeps readers from seeing a half-copied
            // configuration and keeps a write access from snapshotting it mid-copy.
            using (new LockedWriteAccess(m_currentLock))
            {
                changed = ObjectChangedHelper.CheckForChanges(newConfig, m_currentConfig);
                m_currentConfig.CopyFrom(newConfig);
                if (changed)
                {
                    EnqueueResourceEvent(ResourceEventType.ValuesChanged);
                }
            }
        }

        private readonly IConfiguration m_currentConfig;
        private readonly ConfigBaseType m_configWriteCache;

        /// <summary>
        /// m_currentLock guards m_currentConfig; m_writeCacheLock is held from the start to the end
        /// of a write access, so only one write access runs at a time.
        /// </summary>
        private readonly ReadWriteLock m_currentLock = new ReadWriteLock();
        private readonly ReadWriteLock m_writeCacheLock = new ReadWriteLock();

        /// <summary>
        /// Raised only after a successful write, while the write-cache lock is still held.
        /// </summary>
        public event EventHandler<ConfigEventArgs> AfterWriteAccess;

        public class ConfigEventArgs : EventArgs
        {
            private readonly IConfiguration m_config;

            public ConfigEventArgs(IConfiguration source)
            {
                // Stores a temporary clone made when the event args are created, so handlers keep
                // this snapshot even after the write cache is reused by a later write access.
                m_config = source.CreateTemporaryClone();
            }

            public IConfiguration Configuration
            {
                get
                {
                    return m_config;
                }
            }
        }

        protected override bool PerformBusinessValidationOnWriteCache()
        {
            // The write is valid only if Validate reports zero errors.
            return m_configWriteCache.Validate().Count == 0;
        }

        /// <summary>
        /// Each read access holds the reader side of m_currentLock from this call until
        /// OnAfterReadProperties.
        /// </summary>
        protected override void OnBeforeReadProperties()
        {
            m_currentLock.EnterReaderLock();
        }
        protected override void OnAfterReadProperties()
        {
            m_currentLock.ExitReaderLock();
        }
        protected override void OnBeforeWriteProperties()
        {
            // The write-cache lock is taken before any lock on m_currentLock, the same order
            // Suspend uses in the dependent resources.
            m_writeCacheLock.EnterWriterLock();
            // Write into the write cache using the guard protected current lock
            using (new LockedReadAccess(m_currentLock))
            {
                // Starts every write access from the current values, so edits left over from an
                // earlier or failed write are discarded.
                m_configWriteCache.CopyFrom(m_currentConfig);
            }
        }

        protected override void OnAfterWriteProperties(bool success)
        {
            // The finally block releases the write-cache lock even if an AfterWriteAccess handler
            // throws; skipping that would block every later write access.
            try
            {
                if (success && AfterWriteAccess != null)
                {
                    AfterWriteAccess(this, new ConfigEventArgs(m_configWriteCache));
                }
            }
            finally
            {
                m_writeCacheLock.ExitWriterLock();
            }
        }
    }

    /// <summary>
    /// Base for resources whose objects depend on a configuration. Reads take m_currentLock as
    /// readers, and writes take m_writeCacheLock before calling the derived cache hooks.
    /// Configuration updates run only while both locks are held through Suspend.
    /// </summary>
    public abstract class RCConfigDependentResources : RCResources
    {
        private readonly IConfiguration m_config;
        private bool m_suspended;

        // Must be provided by derived classes
        protected abstract void OnBeforeWriteCacheAccess();
        /// <summary>
        /// writeCacheValid is the success flag that OnAfterWriteProperties receives.
        /// </summary>
        protected abstract void OnAfterWriteCacheAccess(bool writeCacheValid);

        private readonly ReadWriteLock m_currentLock = new ReadWriteLock();
        private readonly ReadWriteLock m_writeCacheLock = new ReadWriteLock();

        protected RCConfigDependentResources(IConfiguration config)
        {
            // Creates a separate configuration object, so later changes to the caller's object do
            // not reach LocalConfig until UpdateConfiguration copies them.
            IGenericConfigBO configBO = ((IConfigBOService)config.Service).Create(config.ServiceProvider, config.ModuleType);

            // take ownership of the read config object
            m_config = configBO.Config;
            m_config.CopyFrom(config);
        }

        /// <summary>
        /// The configuration engines in derived classes get this local copy, so they see updates
        /// made through UpdateConfiguration.
        /// </summary>
        protected IConfiguration LocalConfig
        {
            get
            {
                return m_config;
            }
        }

        /// <summary>
        /// The current lock, for derived classes
        /// </summary>
        protected ReadWriteLock CurrentLock
        {
            get
            {
                return m_currentLock;
            }
        }

        /// <summary>
        /// lock for suspending in a batch of resources
        /// throws if already suspended
        /// </summary>
        public void Suspend()
        {
            if (m_suspended)
            {
                // Suspend is not nested: a second call before Resume throws and leaves the locks
                // as they are.
                throw new InvalidOperationException("Already suspended. Call Resume first.");
            }
            // lock for suspending in a batch of resources
            /*
             * We can't enter the write cache lock
             * after entering the current lock!
             */
            m_writeCacheLock.EnterWriterLock();
            // With both writer locks held, no read access or write access can run until Resume.
            m_currentLock.EnterWriterLock();
            // The flag is set only after both locks are taken.
            m_suspended = true;
        }

        /// <summary>
        /// throws if not already suspended
        /// </summary>
        public void Resume()
        {
            if (!m_suspended)
            {
                throw new InvalidOperationException("Not suspended. Call Suspend first.");
            }

            // Releases the locks in the reverse order of Suspend, after clearing the flag.
            m_suspended = false;
            m_currentLock.ExitWriterLock();
            m_writeCacheLock.ExitWriterLock();
        }

        protected bool IsSuspended
        {
            get
            {
                return m_suspended;
            }
        }

        public void UpdateConfiguration(IConfiguration newConfig)
        {
            // Does no locking of its own and relies on the writer locks taken by Suspend, so
            // calling it outside Suspend/Resume throws.
            if (!m_suspended)
            {
                throw new InvalidOperationException("Call Suspend before calling UpdateConfiguration.");
            }

            var changed = ObjectChangedHelper.CheckForChanges(newConfig, m_config);
            m_config.CopyFrom(newConfig);
            if (changed)
            {
                // ReInit's result decides only whether DescriptionsChanged is queued;
                // OnConfigurationChanged runs for every detected change either way.
                if (ReInit())
                {
                    EnqueueResourceEvent(ResourceEventType.DescriptionsChanged);
                }

                OnConfigurationChanged(m_config);
            }
        }

        protected virtual void OnConfigurationChanged(IConfiguration config)
        {
            
        }

        /// <summary>
        /// These overrides are sealed so derived classes cannot change the lock pairing; they plug
        /// in through OnBeforeWriteCacheAccess and OnAfterWriteCacheAccess instead.
        /// </summary>
        protected sealed override void OnBeforeReadProperties()
        {
            m_currentLock.EnterReaderLock();
        }
        protected sealed override void OnAfterReadProperties()
        {
            m_currentLock.ExitReaderLock();
        }
        protected sealed override void OnBeforeWriteProperties()
        {
            m_writeCacheLock.EnterWriterLock();
            // Write into the write cache using the guard protected current lock
            using (new LockedReadAccess(m_currentLock))
            {
                // Runs while m_currentLock is held for reading, so the derived class can copy its
                // current object into the cache without it changing mid-copy.
                OnBeforeWriteCacheAccess();
            }
        }

        protected sealed override void OnAfterWriteProperties(bool success)
        {
            // As in the configuration resources, the finally block releases the write-cache lock
            // even if the derived hook throws.
            try
            {
                OnAfterWriteCacheAccess(success);
            }
            finally
            {
                m_writeCacheLock.ExitWriterLock();
            }
        }
    }

    /// <summary>
    /// Holds the current method and its write cache, both built from the configuration's method
    /// service.
    /// </summary>
    internal sealed class RCMethodResources : RCConfigDependentResources
    {
        public RCMethodResources(Agilent.DriverBase.DriverBaseBO.IConfiguration config, Agilent.DriverBase.DriverBaseBO.IMethod method, AutomationEngineMode mode)
            : base(config)
        {
            // The two Create calls give the current method and the write cache separate objects.
            IGenericMethodBO readMethodBO = ((IMethodBOService)config.Service).Create(config);
            IGenericMethodBO writeMethodBO = ((IMethodBOService)config.Service).Create(config);

            // take ownership of the read method object
            m_currentMethod = readMethodBO.Method;
            m_currentMethod.CopyFrom(method);

            // take ownership of the write method object
            m_methodWriteCache = writeMethodBO.Method;

            Add(new MethodAutomationEngine(
                LocalConfig,
                m_currentMethod,
                m_methodWriteCache,
                mode,
                readMethodBO));
        }

        protected override bool PerformBusinessValidationOnWriteCache()
        {
            List<BOValidationError> bOValidationErrors = m_methodWriteCache.Validate();
            // ValidateFinal is given the same error list, so its findings count together with
            // those from Validate.
            m_methodWriteCache.ValidateFinal(bOValidationErrors);
            return bOValidationErrors.Count == 0;
        }

        public event EventHandler<MethodEventArgs> AfterWriteAccess;

        public class MethodEventArgs : EventArgs
        {
            private readonly Agilent.DriverBase.DriverBaseBO.IMethod m_method;

            public MethodEventArgs(Agilent.DriverBase.DriverBaseBO.IMethod source)
            {
                m_method = source;
            }

            public Agilent.DriverBase.DriverBaseBO.IMethod Method
            {
                get
                {
                    return m_method;
                }
            }
        }

        /// <summary>
        /// Runs inside UpdateConfiguration, while Suspend holds both locks.
        /// </summary>
        protected override void OnConfigurationChanged(IConfiguration config)
        {
            base.OnConfigurationChanged(config);
            // Applies the new configuration to the current method through the helper overload that
            // takes an action; ValuesChanged is queued only when the helper reports a change.
            if (ObjectChangedHelper.CheckForChanges(m_currentMethod, () => m_currentMethod.UpdateConfiguration(config)))
            {
                EnqueueResourceEvent(ResourceEventType.ValuesChanged);
            }
            // The write cache gets the configuration too but is not checked, because the next
            // write access overwrites it from the current method anyway.
            m_methodWriteCache.UpdateConfiguration(config);
        }

        protected override void OnBeforeWriteCacheAccess()
        {
            m_methodWriteCache.CopyFrom(m_currentMethod);
        }

        protected override void OnAfterWriteCacheAccess(bool writeCacheValid)
        {
            if (writeCacheValid && AfterWriteAccess != null)
            {
                // Unlike the configuration event, the args wrap the write cache object itself
                // rather than a clone.
                AfterWriteAccess(this, new MethodEventArgs(m_methodWriteCache));
            }
        }

        public void UpdateMethod(IMethod newMethod)
        {
            bool changed;
            // Uses the same lock as read access through CurrentLock. The new values are compared
            // before the copy, so the change is still detected.
            using (new LockedWriteAccess(CurrentLock))
            {
                changed = ObjectChangedHelper.CheckForChanges(newMethod, m_currentMethod);
                m_currentMethod.CopyFrom(newMethod);
                if (changed)
                {
                    EnqueueResourceEvent(ResourceEventType.ValuesChanged);
                }
            }
        }

        private readonly IMethod m_currentMethod;
        private readonly IMethod m_methodWriteCache;
    }

    /// <summary>
    /// Same layout as the method resources, for pretreatment objects created by the LC pretreatment
    /// service.
    /// </summary>
    public sealed class RCPretreatmentResources : RCConfigDependentResources
    {
        public RCPretreatmentResources(Agilent.LCDrivers.LCBaseBO.ILCConfiguration config, Agilent.LCDrivers.LCBaseBO.IPretreatment pretreatment, AutomationEngineMode mode)
            : base(config)
        {
            Agilent.LCDrivers.LCBaseBO.IGenericLCPretreatmentBO readPretreatmentBO = ((Agilent.LCDrivers.LCBaseBO.IPretreatmentBOService)config.Service).Create(config);
            Agilent.LCDrivers.LCBaseBO.IGenericLCPretreatmentBO writePretreatmentBO = ((Agilent.LCDrivers.LCBaseBO.IPretreatmentBOService)config.Service).Create(config);

            // take ownership of the read pretreatment object
            m_currentPretreatment = readPretreatmentBO.Pretreatment;
            m_currentPretreatment.CopyFrom(pretreatment);

            // take ownership of the write pretreatment object
            m_pretreatmentWriteCache = writePretreatmentBO.Pretreatment;

            // The cast requires LocalConfig to be an ILCConfiguration; any other configuration
            // type makes it throw InvalidCastException.
            Add(new Agilent.LCDrivers.DriverItems.PretreatmentAutomationEngine(
                (Agilent.LCDrivers.LCBaseBO.ILCConfiguration)LocalConfig,
                m_currentPretreatment,
                m_pretreatmentWriteCache,
                mode,
                readPretreatmentBO));
        }

        protected override bool PerformBusinessValidationOnWriteCache()
        {
            return m_pretreatmentWriteCache.Validate().Count == 0;
        }

        public event EventHandler<PretreatmentEventArgs> AfterWriteAccess;

        public class PretreatmentEventArgs : EventArgs
        {
            private readonly Agilent.LCDrivers.LCBaseBO.IPretreatment m_method;

            public PretreatmentEventArgs(Agilent.LCDrivers.LCBaseBO.IPretreatment source)
            {
                m_method = source;
            }

            public Agilent.LCDrivers.LCBaseBO.IPretreatment Pretreatment
            {
                get
                {
                    return m_method;
                }
            }
        }

        protected override void OnConfigurationChanged(IConfiguration config)
        {
            base.OnConfigurationChanged(config);
            // As for methods: the configuration is applied to the current pretreatment, and
            // ValuesChanged is queued only if the helper reports a change.
            if (ObjectChangedHelper.CheckForChanges(m_currentPretreatment, () => m_currentPretreatment.UpdateConfiguration(config)))
            {
                EnqueueResourceEvent(ResourceEventType.ValuesChanged);
            }
            m_pretreatmentWriteCache.UpdateConfiguration(config);
        }

        protected override void OnBeforeWriteCacheAccess()
        {
            m_pretreatmentWriteCache.CopyFrom(m_currentPretreatment);
        }

        protected override void OnAfterWriteCacheAccess(bool writeCacheValid)
        {
            if (writeCacheValid && AfterWriteAccess != null)
            {
                // The args hold the pretreatment write cache object itself.
                AfterWriteAccess(this, new PretreatmentEventArgs(m_pretreatmentWriteCache));
            }
        }

        public void UpdatePretreatment(Agilent.LCDrivers.LCBaseBO.IPretreatment newPretreatment)
        {
            bool changed;
            using (new LockedWriteAccess(CurrentLock))
            {
                // Changes are detected with the LC-specific helper rather than
                // ObjectChangedHelper.
                changed = Agilent.LCDrivers.LCBaseBO.LCObjectChangedHelper.CheckForChanges(newPretreatment, m_currentPretreatment);
                m_currentPretreatment.CopyFrom(newPretreatment);
                if (changed)
                {
                    EnqueueResourceEvent(ResourceEventType.ValuesChanged);
                }
            }
        }

        private readonly Agilent.LCDrivers.LCBaseBO.IPretreatment m_currentPretreatment;
        private readonly Agilent.LCDrivers.LCBaseBO.IPretreatment m_pretreatmentWriteCache;
    }

    /// <summary>
    /// Holds only a current status object with no write cache, so validation always passes and both
    /// write-cache hooks do nothing.
    /// </summary>
    internal sealed class RCStatusResources : RCConfigDependentResources
    {
        public RCStatusResources(Agilent.DriverBase.DriverBaseBO.IGenericConfigBO configBO, Agilent.DriverBase.DriverBaseBO.IStatus status, AutomationEngineMode mode)
            : base(configBO.Config)
        {
            Agilent.DriverBase.DriverBaseBO.IGenericStatusBO readStatusBO = ((Agilent.DriverBase.DriverBaseBO.IStatusBOService)configBO.Config.Service).Create(configBO);

            // take ownership of the read status object
            m_currentStatus = readStatusBO.Status;
            m_currentStatus.CopyFrom(status);

            Add(new StatusAutomationEngine(LocalConfig, m_currentStatus, mode));
        }

        protected override bool PerformBusinessValidationOnWriteCache()
        {
            return true;
        }

        protected override void OnConfigurationChanged(IConfiguration config)
        {
            base.OnConfigurationChanged(config);
            // The action is empty, so nothing is applied to the status here; whatever the helper
            // reports decides whether ValuesChanged is queued.
            if (ObjectChangedHelper.CheckForChanges(m_currentStatus, () => { }))
            {
                EnqueueResourceEvent(ResourceEventType.ValuesChanged);
            }
        }


        protected override void OnBeforeWriteCacheAccess()
        {
            
        }

        protected override void OnAfterWriteCacheAccess(bool writeCacheValid)
        {
            
        }

        public void UpdateStatus(IStatus newStatus)
        {
            using (new LockedWriteAccess(CurrentLock))
            {
                // A single helper call does both the copy and the change check, while CurrentLock
                // is held for writing.
                if (ObjectChangedHelper.CopyAndCheckForChanges(newStatus, m_currentStatus))
                {
                    EnqueueResourceEvent(ResourceEventType.ValuesChanged);
                }
            }
        }

        private readonly Agilent.DriverBase.DriverBaseBO.IStatus m_currentStatus;
    }

    /// <summary>
    /// Same layout as the status resources, for the diagnostic object.
    /// </summary>
    internal sealed class RCDiagResources : RCConfigDependentResources
    {
        public RCDiagResources(Agilent.DriverBase.DriverBaseBO.IGenericConfigBO configBO, Agilent.DriverBase.DriverBaseBO.IDiag diag, AutomationEngineMode mode)
            : base(configBO.Config)
        {
            Agilent.DriverBase.DriverBaseBO.IGenericDiagBO readDiagBO = ((Agilent.DriverBase.DriverBaseBO.IDiagBOService)configBO.Config.Service).Create(configBO);

            // take ownership of the read diag object
            m_currentDiag = readDiagBO.Diag;
            m_currentDiag.CopyFrom(diag);

            Add(new DiagAutomationEngine(LocalConfig, m_currentDiag, mode));
        }

        protected override bool PerformBusinessValidationOnWriteCache()
        {
            return true;
        }

        protected override void OnConfigurationChanged(IConfiguration config)
        {
            base.OnConfigurationChanged(config);
            // As for status, an empty action is passed and the helper's result alone decides the
            // event.
            if (ObjectChangedHelper.CheckForChanges(m_currentDiag, () => { }))
            {
                EnqueueResourceEvent(ResourceEventType.ValuesChanged);
            }
        }


        protected override void OnBeforeWriteCacheAccess()
        {

        }

        protected override void OnAfterWriteCacheAccess(bool writeCacheValid)
        {

        }

        public void UpdateDiag(IDiag newDiag)
        {
            bool changed;
            using (new LockedWriteAccess(CurrentLock))
            {
                // The copy and the comparison happen in one call while the write side of
                // CurrentLock is held.
                changed = ObjectChangedHelper.CopyAndCheckForChanges(newDiag, m_currentDiag);
                if (changed)
                {
                    EnqueueResourceEvent(ResourceEventType.ValuesChanged);
                }
            }
        }

        private readonly Agilent.DriverBase.DriverBaseBO.IDiag m_currentDiag;
    }
}

/*
 * Combines the modules of all registered service providers into one logical instrument, answers
 * service lookups by asking those providers, drives the instrument through CP commands, and
 * reports configuration and status changes as events. A provider enters through RegisterProvider;
 * if it offers a module provider service, the module list is rebuilt from every module provider
 * and this object re-subscribes to each module's state events. Any module state event then becomes
 * an instrument status event, and a change of the CP string variable GUISystemStatus$, watched
 * through CpNotificationHelper, becomes GuiSystemStatusChanged. Nested locks are always taken as
 * service provider dictionary, then module provider list, then module list. Static members hold
 * the first constructed instance, one shared worker thread, and CP and rollout objects created by
 * the first constructor.
 */
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.LogicalInstrument
{
    using Agilent.ChemStation.hpcoreApi;
    using Agilent.ChemStation.LogicalInstrument.Contract;
    using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;
    using Agilent.ChemStation.LogicalInstrument.Contract.Internal;
    using Agilent.ChemStation.LogicalInstrument.Helper;
    using Agilent.ChemStation.Util.CpProxyLib;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    /// <summary>
    /// Here GetService searches the registered providers rather than this object, so asking it for
    /// one of the interfaces it implements returns null unless some provider answers.
    /// </summary>
    public class LogicalInstrument : IChemLogicalInstrument, IChemLogicalInstrumentConfiguration, IChemLogicalInstrumentControl, IChemLogicalInstrumentStatus, IServiceProvider, Contract.Internal.IChemLogicalInstrumentInternal, Contract.Internal.IChemLogicalInstrumentInternalRegisterServiceProvider
    {
        /// <summary>
        /// Bound to the main CP handle of the HpCore singleton; TurnOn and TurnOff execute their
        /// commands through it.
        /// </summary>
        private readonly CpProxy mainCp = new CpProxy(hpcoreApi.HpCore.getInstance().hCpMain);
        /// <summary>
        /// Flattened modules of all module providers; UpdateModuleList clears and refills it, and
        /// readers only get copies taken under its lock.
        /// </summary>
        private readonly List<IChemModule> moduleList = new List<IChemModule>();
        /// <summary>
        /// Keyed by provider id; it also serves as the lock for registration, unregistration and
        /// service lookup.
        /// </summary>
        private readonly Dictionary<string, IServiceProvider> serviceProviderDictionary = new Dictionary<string, IServiceProvider>();
        /// <summary>
        /// Module providers currently subscribed; its lock also guards the whole module list
        /// rebuild.
        /// </summary>
        private readonly List<IChemLogicalInstrumentModuleProviderService> moduleProviderList = new List<IChemLogicalInstrumentModuleProviderService>();
        private readonly CpNotificationHelper notificationHelper = new CpNotificationHelper();
        /// <summary>
        /// Shared by every instance; configuration and status events are handed to it so
        /// subscribers run off the thread that reported the change.
        /// </summary>
        private static WorkerThread logicalInstrumentWorkerThread = new WorkerThread("LogicalInstrumentThread");
        private static readonly object staticLock = new object();
        private static LogicalInstrument staticInstance = null;
        /// <summary>
        /// Null until the first constructor runs, and afterwards always that first instance.
        /// </summary>
        public static LogicalInstrument Instance { get { lock (staticLock) { return staticInstance; } } }

        /// <summary>
        /// Both static objects are created by the first constructor that finds them null and are
        /// never replaced.
        /// </summary>
        private static LogicalInstrumentCP staticLogicalInstrumentCp;
        private static LogicalInstrumentDopRollout staticLogicalInstrumentDopRollout;

        public LogicalInstrument()
        {
            lock (staticLock)
            {
                // A later instance leaves the existing singleton in place, so Instance keeps
                // pointing at the first one.
                if (staticInstance == null)
                {
                    staticInstance = this;
                }
            }

            lock (staticLock)
            {
                if (staticLogicalInstrumentCp == null)
                {
                    staticLogicalInstrumentCp = new LogicalInstrumentCP();
                    // Install runs once per process, right after creation, inside the same lock.
                    staticLogicalInstrumentCp.Install();
                }
            }

            lock (staticLock)
            {
                if (staticLogicalInstrumentDopRollout == null)
                {
                    // Receives the instance whose constructor created it, which is the first
                    // instance.
                    staticLogicalInstrumentDopRollout = new LogicalInstrumentDopRollout(this);
                }
            }

            // The handler is attached before Add, because the helper drops notifications while
            // ChangedEvent has no subscriber.
            this.notificationHelper.ChangedEvent += this.OnCpVarValueChanged;
            // The trailing $ makes the helper read the value as a string, so StringValue is filled
            // when OnCpVarValueChanged runs.
            this.notificationHelper.Add("GUISystemStatus$");
        }

        #region Implementation of IChemLogicalInstrument
        #region Events

        public event GuiSystemStatusChangedEventHandler GuiSystemStatusChanged;
        public event InstrumentConfigurationChangedEventHandler InstrumentConfigurationChanged;
        public event InstrumentStatusChangedEventHandler InstrumentStatusChanged;
        #endregion Events


        #region Properties

        /// <summary>
        /// Gets the GUI System Status
        /// </summary>
        public IChemGuiSystemStatus GuiSystemStatus
        {
            // Each read builds a fresh status from CP, so two reads can differ.
            get { return Helper.GuiSystemStatus.FromCp(); }
        }

        /// <summary>
        /// Gets the Instrument Status
        /// </summary>
        /// <value>Instrument Status</value>
        public IChemInstrumentStatus InstrumentStatus
        {
            // Built from a copy of the modules taken at the moment of the call.
            get { return new InstrumentStatusHelper(this.Modules); }
        }

        /// <summary>
        /// Gets the module list
        /// </summary>
        /// <Value>The module array</Value>
        public IChemModule[] Modules
        {
            get
            {
                lock (this.moduleList)
                {
                    // Returning a copy lets callers iterate without the lock and keeps them
                    // unaffected by a later rebuild.
                    return this.moduleList.ToArray();
                }
            }
        }

        #endregion Properties
        #endregion Implementation of IChemLogicalInstrument

        #region Static DataMembers
        public static WorkerThread LogicalInstrumentWorkerThread
        {
            get { return logicalInstrumentWorkerThread; }
        }

        #endregion Static DataMembers
        #region Implementation of IChemLogicalInstrumentControl
        #region Methods

        /// <summary>
        /// Executes the CP method "Standby".
        /// </summary>
        public void TurnOff()
        {
            // Any result other than eOK becomes an exception carrying the error code name; nothing
            // retries.
            CpProxy.CpErrorNumbers errorCode = (CpProxy.CpErrorNumbers)this.mainCp.Execute("Standby", false);
            if (errorCode != CpProxy.CpErrorNumbers.eOK)
            {
                throw new Exception("CpExecute(Standby) returned error code: " + errorCode.ToString());
            }
        }

        /// <summary>
        /// Executes the CP method "Preprun"
        /// </summary>
        public void TurnOn()
        {
            CpProxy.CpErrorNumbers errorCode = (CpProxy.CpErrorNumbers)this.mainCp.Execute("Preprun", false);
            if (errorCode != CpProxy.CpErrorNumbers.eOK)
            {
                throw new Exception("CpExecute(Preprun) returned error code: " + errorCode.ToString());
            }
        }
        #endregion Methods
        #endregion Implementation of IChemLogicalInstrumentControl

        #region Implementation of IServiceProvider
        #region Methods

        /// <summary>
        /// Find a matching service in internal service table
        /// </summary>
        /// <param name="serviceType">Type of the service</param>
        /// <returns>Interface from internal service table</returns>
        public object GetService(Type serviceType)
        {
            // Providers are asked in dictionary order, and the first non-null answer wins. This
            // loop takes the dictionary lock that Register and Unregister hold.
            lock (this.serviceProviderDictionary)
            {
                foreach (IServiceProvider serviceProvider in this.serviceProviderDictionary.Values)
                {
                    object serviceObject = serviceProvider.GetService(serviceType);
                    if (serviceObject != null)
                    {
                        return serviceObject;
                    }
                }
            }

            // Also reached when no provider is registered.
            return null;
        }


        #endregion Methods
        #endregion Implementation of IServiceProvider

        #region Implementation of IChemLogicalInstrumentInternalRegisterServiceProvider
        #region Methods
        public void RegisterProvider(string providerId, IServiceProvider provider)
        {
            lock (this.serviceProviderDictionary)
            {
                // A second registration under an existing id is ignored silently; the first
                // provider stays.
                if (!this.serviceProviderDictionary.ContainsKey(providerId))
                {
                    this.serviceProviderDictionary.Add(providerId, provider);
                    // Looked up right after insertion; a provider without a module provider
                    // service only takes part in GetService lookups.
                    IChemLogicalInstrumentModuleProviderService serviceObject = this.serviceProviderDictionary[providerId].GetService(typeof(Contract.Internal.IChemLogicalInstrumentModuleProviderService)) as IChemLogicalInstrumentModuleProviderService;
                    if (serviceObject != null)
                    {
                        this.RegisterModuleProvider(serviceObject);
                    }
                }
            }
        }

        public void UnregisterProvider(string providerId)
        {
            lock (this.serviceProviderDictionary)
            {
                if (this.serviceProviderDictionary.ContainsKey(providerId))
                {
                    // The module provider is taken from the entry before removal so its modules
                    // can be detached first.
                    IChemLogicalInstrumentModuleProviderService serviceObject = this.serviceProviderDictionary[providerId].GetService(typeof(Contract.Internal.IChemLogicalInstrumentModuleProviderService)) as IChemLogicalInstrumentModuleProviderService;
                    if (serviceObject != null)
                    {
                        this.UnregisterModuleProvider(serviceObject);
                    }
                    this.serviceProviderDictionary.Remove(providerId);
                }
            }
        }
        #endregion Methods
        #endregion Implementation of IChemLogicalInstrumentInternalRegisterServiceProvider

        #region Local Methods
        private void RegisterModuleProvider(IChemLogicalInstrumentModuleProviderService provider)
        {
            lock (this.moduleProviderList)
            {
                // Registering the same module provider twice adds it once, so its configuration
                // event is not subscribed twice.
                if (!this.moduleProviderList.Contains(provider))
                {
                    this.moduleProviderList.Add(provider);
                    // Subscribing, then rebuilding, then firing means subscribers of the
                    // configuration event see the new provider's modules in Modules.
                    provider.ModuleConfigurationChanged += this.ModuleProvider_ModuleConfigurationChanged;
                    this.UpdateModuleList();
                    this.Fire_InstrumentConfigChangedEvent();
                }
            }
        }

        /// <summary>
        /// This raises the configuration event synchronously on the calling thread, while the lock
        /// is held, after rebuilding the module list so modules from the removed provider are gone.
        /// </summary>
        private void UnregisterModuleProvider(IChemLogicalInstrumentModuleProviderService provider)
        {
            lock (this.moduleProviderList)
            {
                if (this.moduleProviderList.Contains(provider))
                {
                    // Unsubscribing before removal stops the departing provider from triggering
                    // another rebuild.
                    provider.ModuleConfigurationChanged -= this.ModuleProvider_ModuleConfigurationChanged;
                    this.moduleProviderList.Remove(provider);
                    this.UpdateModuleList();
                    if (this.InstrumentConfigurationChanged != null)
                    {
                        this.InstrumentConfigurationChanged(this);
                    }
                }
            }
        }

        private void Fire_InstrumentConfigChangedEvent()
        {
            if (this.InstrumentConfigurationChanged != null)
            {
                try
                {
                    // The event delegate and its single argument are queued on the shared worker
                    // thread; an exception from queuing is only traced.
                    LogicalInstrumentWorkerThread.AsyncExecuteTaskNoRetVal(this.InstrumentConfigurationChanged, new object[] { this });
                }
                catch (Exception ex)
                {
                    Trace.TraceError(ex.ToString());
                }
            }
        }

        private void Fire_InstrumentStatusChangedEvent()
        {
            if (this.InstrumentStatusChanged != null)
            {
                try
                {
                    // The status snapshot asks every module for its state descriptions, each on its
                    // module's worker thread: it is taken on the logical instrument's thread, since the
                    // calling thread is often a module's worker thread, and two modules reporting a
                    // change at once would each wait for the other's.
                    InstrumentStatusChangedEventHandler handler = this.InstrumentStatusChanged;
                    // Copying the delegate first means the queued task calls the subscribers
                    // present when it was queued, even if the event is emptied before it runs.
                    LogicalInstrumentWorkerThread.AsyncExecuteTaskNoRetVal(new Action(() => handler(this, new InstrumentStatusEventArgs(new InstrumentStatusHelper(this.Modules)))));
                }
                catch (Exception ex)
                {
                    // Only failures while queuing are traced here; whether a subscriber's
                    // exception reaches this catch depends on the worker thread.
                    Trace.TraceError(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Connection, error, ready, run and state description handlers all ignore their arguments
        /// and lead to the same status event.
        /// </summary>
        private void ModuleConnectionStateChangedEvent(object sender, ModuleConnectionStateEventArgs eventArgs)
        {
            this.UpdateModuleStatus();
        }

        private void ModuleErrorStateChangedEvent(object sender, ModuleErrorStateEventArgs eventArgs)
        {
            this.UpdateModuleStatus();
        }

        /// <summary>
        /// A provider's configuration change rebuilds the whole module list, not just that
        /// provider's part, then queues the configuration event.
        /// </summary>
        private void ModuleProvider_ModuleConfigurationChanged(object sender)
        {
            this.UpdateModuleList();
            this.Fire_InstrumentConfigChangedEvent();
        }

        private void ModuleReadyStateChangedEvent(object sender, ModuleReadyStateEventArgs eventArgs)
        {
            this.UpdateModuleStatus();
        }

        private void ModuleRunStateChangedEvent(object sender, ModuleRunStateEventArgs eventArgs)
        {
            this.UpdateModuleStatus();
        }

        /// <summary>
        /// Update module state if StateDescription changed.
        /// </summary>
        /// <param name="sender">Originator of the event.</param>
        /// <param name="eventArgs">Event argument providing the state description.</param>
        private void ModuleStateDescriptionChangedEvent(object sender, ModuleStateDescriptionEventArgs eventArgs)
        {
            this.UpdateModuleStatus();
        }

        private void OnCpVarValueChanged(object sender, CpNotificationHelper.CpVarEventArgs eventArg)
        {
            // Comparison is trimmed and case-insensitive; notifications for other variables are
            // ignored.
            if (eventArg.VariableEquals("GUISystemStatus$") && this.GuiSystemStatusChanged != null)
            {
                // The new status is parsed from the value the helper read, not fetched again from
                // CP.
                this.GuiSystemStatusChanged(this, new GuiSystemStatusEventArgs(new Helper.GuiSystemStatus(eventArg.StringValue)));
            }
        }

        private void UpdateModuleList()
        {
            // Taking the provider list lock first keeps the same order as RegisterModuleProvider,
            // which already holds it when calling here.
            lock (this.moduleProviderList)
            {
                lock (this.moduleList)
                {
                    // Old modules are unsubscribed first; a module present before and after the
                    // rebuild would otherwise receive a second subscription and raise duplicate
                    // status events.
                    foreach (IChemModule module in
                              this.moduleList)
                    {
                        // A failure for one module is traced and the loop continues with the next,
                        // so one faulty module does not block the rebuild.
                        try
                        {
                            IChemModuleStatesService moduleStateService = module.GetService(typeof(IChemModuleStatesService)) as IChemModuleStatesService;
                            IChemDetailedModuleStatesService detailedModuleStateService = module.GetService(typeof(IChemDetailedModuleStatesService)) as IChemDetailedModuleStatesService;

                            if (moduleStateService != null)
                            {
                                moduleStateService.ConnectionStateChangedEvent -= this.ModuleConnectionStateChangedEvent;
                                moduleStateService.ErrorStateChangedEvent -= this.ModuleErrorStateChangedEvent;
                                moduleStateService.ReadyStateChangedEvent -= this.ModuleReadyStateChangedEvent;
                                moduleStateService.RunStateChangedEvent -= this.ModuleRunStateChangedEvent;
                            }

                            if (detailedModuleStateService != null)
                            {
                                detailedModuleStateService.StateDescriptionChangedEvent -= this.ModuleStateDescriptionChangedEvent;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A module that threw here may keep its old handlers attached.
                            Trace.TraceError(ex.ToString());
                        }
                    }

                    // Reset global module list
                    this.moduleList.Clear();

                    // Fill global module list with new items
                    foreach (IChemLogicalInstrumentModuleProviderService service in this.moduleProviderList)
                    {
                        // Null providers and providers whose Modules is null add nothing; order
                        // follows registration order.
                        if (service != null)
                        {
                            if (service.Modules != null)
                            {
                                this.moduleList.AddRange(service.Modules);
                            }
                        }
                    }

                    // install event handler for all modules
                    foreach (IChemModule module in this.moduleList)
                    {
                        try
                        {
                            // Each module is asked for its state services again; a module offering
                            // neither is listed but never raises status events.
                            IChemModuleStatesService moduleStateService = module.GetService(typeof(IChemModuleStatesService)) as IChemModuleStatesService;
                            IChemDetailedModuleStatesService detailedModuleStateService = module.GetService(typeof(IChemDetailedModuleStatesService)) as IChemDetailedModuleStatesService;

                            if (moduleStateService != null)
                            {
                                moduleStateService.ConnectionStateChangedEvent += this.ModuleConnectionStateChangedEvent;
                                moduleStateService.ErrorStateChangedEvent += this.ModuleErrorStateChangedEvent;
                                moduleStateService.ReadyStateChangedEvent += this.ModuleReadyStateChangedEvent;
                                moduleStateService.RunStateChangedEvent += this.ModuleRunStateChangedEvent;
                            }

                            if (detailedModuleStateService != null)
                            {
                                detailedModuleStateService.StateDescriptionChangedEvent += this.ModuleStateDescriptionChangedEvent;
                            }
                        }
                        catch (Exception ex)
                        {
                            Trace.TraceError(ex.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// If something related to the module states changed, the event InstrumentStatusChanged is fired.
        /// </summary>
        private void UpdateModuleStatus()
        {
            // Every state event queues its own status event; nothing merges several changes into
            // one.
            this.Fire_InstrumentStatusChangedEvent();
        }
        #endregion Local Methods
    }
}

/*
 * Coordinates several instrument control adapters under one shared unified control interface,
 * where one adapter acts as master and the others register with it as devices. RegisterDevice
 * gives each device the lowest free number and hands it the master's interface, after which
 * InitUnifiedControlDevice subscribes the device to the master's operation, initialization and
 * termination events. The master then pushes work to every device through
 * UnifiedMaster_BroadcastOperation, either one after another or in parallel, and polls the devices
 * through GetValue to learn pre/post sequence wishes and the active injector. The same class also
 * answers activity-state and detailed module-state queries, choosing the unified or the
 * single-device interface.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Agilent.ChemStation.LogicalInstrument.Contract;
using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;
using Agilent.RapidControl.DataInterfaces;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.ObveTo.Common;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Provider Control Adapter implementation
    /// </summary>
    internal partial class ControlAdapter : AdapterBase, IUnifiedControlMaster, IUnifiedControlDevice, IChemDetailedModuleStatesService, IChemModuleControlActivityStateService
    {
        #region Types

        private enum ENrdySyncType
        {
            eBlockPrepRun,
            eOverwriteNrdySate,
            eUndefined,
            /// <summary>
            /// eSync has the same underlying value as eBlockPrepRun, so comparisons treat them as
            /// equal and a switch cannot have a case for each.
            /// </summary>
            eSync = eBlockPrepRun
        }

        private enum EPollAndWaitResult
        {
            eWaitHandleSignaled,
            ePollingDone,
            eTimeout,
            /// <summary>
            /// eHandleWaited has the same underlying value as eWaitHandleSignaled and is
            /// indistinguishable from it at run time.
            /// </summary>
            eHandleWaited = eWaitHandleSignaled
        }

        public delegate void OnRogueStartRunHandler();
        /// <summary>
        /// The callback reports through its bool whether polling is finished and hands any result
        /// back through the out parameter.
        /// </summary>
        private delegate bool PollAndWaitCallback(out object objResult);
        public delegate void RunTracePollingStartedHandler();
        public delegate void RunTracePollingStoppedHandler();
        #endregion

        #region IUnifiedControlMaster Members

        public event UnifiedControlTerminatingHandler OnUnifiedControlTerminating
        {
            add
            {
                // Lock-free subscription: the combined delegate is written to hn only if hn still
                // holds the value read; if another thread changed it in between, the loop retries
                // with the newer value, so no concurrent add or remove is lost.
                UnifiedControlTerminatingHandler previous;
                UnifiedControlTerminatingHandler current = hn;
                do
                {
                    previous = current;
                    UnifiedControlTerminatingHandler combined = (UnifiedControlTerminatingHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref hn, combined, previous);
                }
                while (current != previous);
            }
            remove
            {
                // Same compare-and-swap retry as the add accessor; removing a handler that was
                // never added leaves the invocation list unchanged.
                UnifiedControlTerminatingHandler previous;
                UnifiedControlTerminatingHandler current = hn;
                do
                {
                    previous = current;
                    UnifiedControlTerminatingHandler reduced = (UnifiedControlTerminatingHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref hn, reduced, previous);
                }
                while (current != previous);
            }
        }

        public event UnifiedControlTerminatedHandler OnUnifiedControlTerminated
        {
            add
            {
                UnifiedControlTerminatedHandler previous;
                // Same lock-free compare-and-swap pattern as the terminating event, applied to ho.
                UnifiedControlTerminatedHandler current = ho;
                do
                {
                    previous = current;
                    UnifiedControlTerminatedHandler combined = (UnifiedControlTerminatedHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref ho, combined, previous);
                }
                while (current != previous);
            }
            remove
            {
                UnifiedControlTerminatedHandler previous;
                UnifiedControlTerminatedHandler current = ho;
                do
                {
                    previous = current;
                    UnifiedControlTerminatedHandler reduced = (UnifiedControlTerminatedHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref ho, reduced, previous);
                }
                while (current != previous);
            }
        }

        /// <summary>
        /// Must be called on the master; a non-master throws InvalidOperationException before
        /// touching the device list, and the list lock is held while the device is initialized.
        /// </summary>
        public void RegisterDevice(IUnifiedControlDevice device)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::IUnifiedControlMaster::RegisterClient"))
            {

                if (!IsUnifiedControlMaster())
                    throw new InvalidOperationException("Object is not the UnifiedControl Master");

                lock (m_UnifiedControlDevices)
                {

                    //Add device & get unified instrument no.
                    // The number is the lowest one not held by a registered device, so the first
                    // device gets 1 and the third gets 3. Removing a device does not renumber the remaining ones.
                    int nUnifiedInstrumentNumber = 1;
                    while (m_UnifiedControlDevices.Exists(d => d.GetUnifiedDeviceNumber() == nUnifiedInstrumentNumber))
                        nUnifiedInstrumentNumber++;
                    m_UnifiedControlDevices.Add(device);

                    // The master passes itself, so the device's event subscriptions in
                    // InitUnifiedControlDevice attach to this object's events.
                    device.InitUnifiedControlDevice(this, nUnifiedInstrumentNumber, m_UnifiedControlIF);
                }

            }
        }

        /// <summary>
        /// Removing a device that is not registered does nothing; the numbers of the remaining
        /// devices are left as they are.
        /// </summary>
        public void UnregisterDevice(IUnifiedControlDevice device)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::IUnifiedControlMaster::UnregisterDevice"))
            {

                if (!IsUnifiedControlMaster())
                    throw new InvalidOperationException("Object is not the UnifiedControl Master");

                lock (m_UnifiedControlDevices)
                {

                    if (m_UnifiedControlDevices.Contains(device))
                    {
                        m_UnifiedControlDevices.Remove(device);
                    }
                }
            }
        }

        public IUnifiedControlDevice[] GetDevices()
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::IUnifiedControlMaster::GetDevices"))
            {

                if (!IsUnifiedControlMaster())
                    throw new InvalidOperationException("Object is not the UnifiedControl Master");

                lock (m_UnifiedControlDevices)
                {

                    // Returns a copy taken under the lock, so callers can iterate it while other
                    // threads register or unregister devices.
                    return m_UnifiedControlDevices.ToArray();
                }
            }
        }

        /// <summary>
        /// Returns eOperationSucceeded unless the asynchronous path catches an exception from at
        /// least one handler; with no subscribers it returns success without doing anything.
        /// </summary>
        private DeviceOperationReturnCode UnifiedMaster_BroadcastOperation(DeviceOperationCode code, bool bAsyncInvoke, params object[] args)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::Master_BroadcastOperation"))
            {

                DeviceOperationReturnCode eRet = DeviceOperationReturnCode.eOperationSucceeded;
                if (!IsUnifiedControlMaster())
                    throw new InvalidOperationException("Object is not the UnifiedControl Master");

                if (OnDeviceSpecificOperation != null)
                {
                    if (bAsyncInvoke)
                    {
                        //Parallelized invokation, using asynchronous methodinvocation

                        List<IAsyncResult> rgInvocationResults = new List<IAsyncResult>();
                        // Each subscriber is started separately with the handler itself as async
                        // state, so the matching EndInvoke can be called on that same delegate
                        // later.
                        Delegate[] rgDelegates = OnDeviceSpecificOperation.GetInvocationList();
                        foreach (Delegate del in rgDelegates)
                        {
                            DeviceSpecificOperationHandler handler = (DeviceSpecificOperationHandler)del;
                            IAsyncResult result = handler.BeginInvoke(code, args, null, handler);
                            rgInvocationResults.Add(result);
                        }

                        // Polls every 10 ms until every started call reports IsCompleted;
                        // bCompleted is set when any call is still running, and it keeps the loop
                        // going.
                        bool bFinished = false;
                        while (!bFinished)
                        {
                            //This is a polling wait
                            Thread.CurrentThread.Join(10);
                            bool bCompleted = false;
                            foreach (IAsyncResult result in rgInvocationResults)
                            {
                                if (!result.IsCompleted)
                                {
                                    bCompleted = true;
                                }
                            }
                            bFinished = !bCompleted;
                        }

                        // EndInvoke rethrows an exception raised inside a handler; each one is
                        // caught on its own, so with three devices of which one throws, the other
                        // two are still ended and the method returns eOperationFailed.
                        foreach (IAsyncResult result in rgInvocationResults)
                        {
                            try
                            {
                                DeviceSpecificOperationHandler el = result.AsyncState as DeviceSpecificOperationHandler;
                                if (el != null)
                                {
                                    el.EndInvoke(result);
                                }
                            }
                            catch (Exception ex)
                            {
                                HandleException(ex);
                                eRet = DeviceOperationReturnCode.eOperationFailed;
                            }
                        }

                    }
                    else
                    {
                        //Synchronous, sequential invokation
                        OnDeviceSpecificOperation(code, args);
                    }
                }

                return eRet;
            }
        }

        /// <summary>
        /// True as soon as any registered device reports the option as True; other option values do
        /// not count, and with no devices the answer is false.
        /// </summary>
        private bool UnifiedMaster_WantPrePostSequencePhases()
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::Master_BroadcastOperation"))
            {

                if (!IsUnifiedControlMaster())
                    throw new InvalidOperationException("Object is not the UnifiedControl Master");

                // Works on a snapshot so the device list lock is not held while each device is
                // queried.
                IUnifiedControlDevice[] rgDevices = this.GetDevices();

                //If one instrument is on, it is called to run pre/post phases.
                foreach (IUnifiedControlDevice device in rgDevices)
                {
                    ConfigModuleInfo conf = device.GetValue(RCAValueCode.eConfigModuleInfo) as ConfigModuleInfo;
                    if (null != conf &&
                        conf.WantPrePostSequencePhases == ConfigModuleInfo.DeviceOption.True)
                        return true;
                }
                return false;
            }
        }

        private bool UnifiedMaster_IsInternalInjectorActive()
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::UnifiedMaster_IsInternalInjectorActive"))
            {

                if (!IsUnifiedControlMaster())
                    throw new InvalidOperationException("Object is not the UnifiedControl Master");

                IUnifiedControlDevice[] rgDevices = this.GetDevices();

                // Checks devices in registration order and stops at the first one whose injector
                // collection has an active internal injector.
                foreach (IUnifiedControlDevice device in rgDevices)
                {
                    Injectors j = device.GetValue(RCAValueCode.eInjectors) as Injectors;
                    if (j != null && j.IsInternalInjectorActive())
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Like UnifiedMaster_IsInternalInjectorActive, but returns that first matching collection,
        /// or null when no device has an active internal injector.
        /// </summary>
        private Injectors UnifiedMaster_FindActiveInjectorCollection()
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::UnifiedMaster_FindActiveInjectorCollection"))
            {

                if (!IsUnifiedControlMaster())
                    throw new InvalidOperationException("Object is not the UnifiedControl Master");

                IUnifiedControlDevice[] rgDevices = this.GetDevices();

                foreach (IUnifiedControlDevice device in rgDevices)
                {
                    Injectors j = device.GetValue(RCAValueCode.eInjectors) as Injectors;
                    if (j != null && j.IsInternalInjectorActive())
                        return j;
                }
                return null;
            }
        }

        #endregion

        #region IUnifiedControlDevice Members

        /// <summary>
        /// Stores the master, number and shared interface, then attaches this device's handlers to
        /// the master's four events, so later broadcasts, initialization and termination from the
        /// master reach this instance.
        /// </summary>
        public void InitUnifiedControlDevice(IUnifiedControlMaster Master, int nUnifiedDeviceNumber, InterfaceWrapper.RCUnifiedControlIF UnifiedControlIF)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::IUnifiedControlDevice::InitUnifiedControlDevice"))
            {

                m_UnifiedControlMaster = Master;
                m_nUnifiedDeviceNumber = nUnifiedDeviceNumber;
                // The device reads m_UnifiedControlIF when it handles operations, for example when
                // it sets its worker threads or initializes the access provider.
                m_UnifiedControlIF = UnifiedControlIF;				 //Set the new interface

                //Map operations from unified control master
                m_UnifiedControlMaster.OnDeviceSpecificOperation += new DeviceSpecificOperationHandler(UnifiedControlMaster_OnDeviceSpecificOperation);
                m_UnifiedControlMaster.OnUnifiedControlInitialized += new UnifiedControlInitializedHandler(UnifiedControlMaster_OnUnifiedControlInitialized);
                m_UnifiedControlMaster.OnUnifiedControlTerminating += new UnifiedControlTerminatingHandler(UnifiedControlMaster_OnUnifiedControlTerminating);
                m_UnifiedControlMaster.OnUnifiedControlTerminated += new UnifiedControlTerminatedHandler(UnifiedControlMaster_OnUnifiedControlTerminated);

            }
        }

        private void UnifiedControlMaster_OnUnifiedControlTerminating()
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::IUnifiedControlDevice::UnifiedControlMaster_OnUnifiedControlTerminating"))
            {
                InternalTerminateControl();
            }
        }

        private void UnifiedControlMaster_OnUnifiedControlTerminated()
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::IUnifiedControlDevice::UnifiedControlMaster_OnUnifiedControlTerminated"))
            {
                // Only signals an event; code waiting on m_UnifiedMasterTerminatedEvent is
                // released once the master has finished terminating.
                m_UnifiedMasterTerminatedEvent.Set();
            }
        }

        private void UnifiedControlMaster_OnUnifiedControlInitialized()
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::IUnifiedControlDevice::UnifiedControlMaster_OnUnifiedControlInitialized"))
            {
                InternalInitializeControl();
            }
        }

        /// <summary>
        /// Returns eInterfaceNotSupported unless a case sets another code; only initialization and
        /// a successful config download report eOperationSucceeded, and the other handled cases
        /// still return the default.
        /// </summary>
        private DeviceOperationReturnCode UnifiedControlMaster_OnDeviceSpecificOperation(DeviceOperationCode code, params object[] args)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::IUnifiedControlDevice::UnifiedControlMaster_OnDeviceSpecificOperation"))
            {

                DeviceOperationReturnCode eRet = DeviceOperationReturnCode.eInterfaceNotSupported;  //Default value if not implemented in derived class

                switch (code)
                {
                    case DeviceOperationCode.eSetWorkerThreads:
                        // Registers this device's worker thread and event worker thread with the
                        // shared interface under this device's unified number.
                        m_UnifiedControlIF.SetDeviceWorkerThreads(this.GetUnifiedDeviceNumber(), m_ModuleInfo.WorkerThread, m_ModuleInfo.EventWorkerThread);
                        break;

                    case DeviceOperationCode.eInitUnifiedControlDevice:
                        InititializeRCInterfaceAcccessProvider(m_UnifiedControlIF, this.GetUnifiedDeviceNumber());
                        eRet = DeviceOperationReturnCode.eOperationSucceeded;
                        break;

                    case DeviceOperationCode.eSetCurrentConfigSettings:
                        // The flag is cleared before the stored configuration XML is sent; if
                        // Raw_SetConfigSettings returns false the default code is returned.
                        m_bConfigChangedDuringInitialization = false;
                        bool retCode = Raw_SetConfigSettings(m_CurrentConfigXML);
                        if (retCode)
                            eRet = DeviceOperationReturnCode.eOperationSucceeded;
                        break;

                    case DeviceOperationCode.eDownloadWholeMethodForRun:
                        this.DownloadWholeMethod(false);
                        break;
                    case DeviceOperationCode.eCompleteRun:
                        CompleteRun();
                        break;
                    case DeviceOperationCode.eSetCollectAuxTraceInfo:
                        SetCollectAuxTraceInfo();
                        break;

                }

                return eRet;
            }
        }

        /// <summary>
        /// Retrieves this unified ControlAdapter instrument number (1, 2, 3, etc...)
        /// </summary>
        /// <returns></returns>
        public int GetUnifiedDeviceNumber()
        {
            return m_nUnifiedDeviceNumber;
        }

        /// <summary>
        /// Only the two codes used by the master's queries are answered; any other code throws
        /// NotSupportedException.
        /// </summary>
        public object GetValue(RCAValueCode Value)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::IUnifiedControlDevice::GetValue"))
            {

                switch (Value)
                {
                    case RCAValueCode.eConfigModuleInfo: return this.GetConfigModuleInfo();
                    case RCAValueCode.eInjectors: return this.GetInjectors();

                    default: throw new NotSupportedException("Value '" + Value + "' is not supported");
                }
            }
        }

        #endregion

        #region IChemModuleActivityStateService_Members

        /// <summary>
        /// Asks the shared unified interface when this adapter runs under unified control,
        /// otherwise the adapter's own control interface.
        /// </summary>
        public bool IsActivityStateSupported()
        {
            //if this instance is using an unified control interface
            if (this.IsUnifiedControl())
            {
                //ask the unified interface
                return m_UnifiedControlIF.IsIRCUnifiedControlDeviceActivityStateSupported();
            }
            else
            {
                //get info from normal device interface
                return m_ControlIF.IsIRCControlDeviceActivityStateSupported();
            }
        }

        #endregion

        #region IChemSwitchActivityService Members

		public void TurnOff()
		{
            SetModuleActive(false);
		}

		public void TurnOn()
		{
            SetModuleActive(true);
		}

        #endregion

        #region IChemDetailedModuleStatesService Members

        //<doc/>
        public string[] ConnectionStateDescription
        {
            get 
            {
                // When basic state info is not supported an empty array is returned instead of
                // null; otherwise all three lists are fetched and only the offline descriptions
                // are kept.
                if (!this.IsBasicStateInfoSupported())
                    return new string[0];

                string[] offlineStateDescriptions, errorStateDescriptions, notReadyStateDescriptions;
                this.GetBasicStateInfos(out offlineStateDescriptions, out errorStateDescriptions, out notReadyStateDescriptions);
                return offlineStateDescriptions;
            }
        }
        
        //<doc/>
        public string[] ErrorStateDescription
        {
            get
            {
                // Each of these getters makes its own full GetBasicStateInfos call and discards
                // two of the three lists.
                if (!this.IsBasicStateInfoSupported())
                    return new string[0];

                string[] offlineStateDescriptions, errorStateDescriptions, notReadyStateDescriptions;
                this.GetBasicStateInfos(out offlineStateDescriptions, out errorStateDescriptions, out notReadyStateDescriptions);
                return errorStateDescriptions;
            }
        }
        
        //<doc/>
        public string[] ReadyStateDescription
        {
            get
            {
                // Returns the not-ready descriptions fetched by GetBasicStateInfos.
                if (!this.IsBasicStateInfoSupported())
                    return new string[0];

                string[] offlineStateDescriptions, errorStateDescriptions, notReadyStateDescriptions;
                this.GetBasicStateInfos(out offlineStateDescriptions, out errorStateDescriptions, out notReadyStateDescriptions);
                return notReadyStateDescriptions;
            }
        }

        /// <summary>
        /// Raised when one of the blocking state conditions below change:
        /// Offline, Not ready,...
        /// </summary>
        public event Agilent.ChemStation.LogicalInstrument.Contract.DataTypes.StateDescriptionEventHandler StateDescriptionChangedEvent
        {
            add
            {
                Agilent.ChemStation.LogicalInstrument.Contract.DataTypes.StateDescriptionEventHandler previous;
                // Same lock-free compare-and-swap subscription pattern as the termination events,
                // applied to hp.
                Agilent.ChemStation.LogicalInstrument.Contract.DataTypes.StateDescriptionEventHandler current = hp;
                do
                {
                    previous = current;
                    Agilent.ChemStation.LogicalInstrument.Contract.DataTypes.StateDescriptionEventHandler combined = (Agilent.ChemStation.LogicalInstrument.Contract.DataTypes.StateDescriptionEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref hp, combined, previous);
                }
                while (current != previous);
            }
            remove
            {
                Agilent.ChemStation.LogicalInstrument.Contract.DataTypes.StateDescriptionEventHandler previous;
                Agilent.ChemStation.LogicalInstrument.Contract.DataTypes.StateDescriptionEventHandler current = hp;
                do
                {
                    previous = current;
                    Agilent.ChemStation.LogicalInstrument.Contract.DataTypes.StateDescriptionEventHandler reduced = (Agilent.ChemStation.LogicalInstrument.Contract.DataTypes.StateDescriptionEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref hp, reduced, previous);
                }
                while (current != previous);
            }
        }

        /// <summary>
        /// Any exception, from a handler or from a null newStateInfos, is logged and not rethrown,
        /// so the caller keeps running.
        /// </summary>
        private void Fire_StateDescriptionChangedEvent(Agilent.RapidControl.DataInterfaces.IRCBasicStateInfos newStateInfos)
        {
            try
            {
                if (hp != null)
                    hp(this, new ModuleStateDescriptionEventArgs(newStateInfos.OfflineInfo, newStateInfos.NotReadyInfo, newStateInfos.ErrorInfo));
            }
            catch (Exception ex)
            {
                AppContext.getInstance().LogException(ex);
            }
        }

        #endregion
    }
}

/*
 * Chooses one of two valve module access implementations when constructed and forwards each
 * interface call to that single inner object, returning its results and letting its exceptions
 * pass through. The choice rests on one capability flag read from the configuration, and it is
 * never changed afterwards. Events raised by the inner object are caught by private handlers and
 * raised again with the dispatcher as sender, so subscribers only ever see this object. The
 * state-change events are relayed only when the inner object also implements IModuleStateEvents.
 * Dispose detaches every handler that the constructor attached, disposes the inner object if it is
 * disposable, and clears the field, so forwarding members must not be called after that.
 */
using System;
using System.Collections.Generic;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.Valve.ModuleAccess
{
    /// <summary>
    /// This class acts as valve module end point. It implements IGenericModuleAccess interface and
    /// delegates the request to appropriate valve module access implementation - UVCModuleAccess for
    /// valves with exchangeable valve heads and ValveModuleAccess otherwise. Please note that this implementation comes with some performance
    /// overheads due to addition one extra delegation layer.
    /// </summary>
    public class ValveModuleAccessDispatcher : IGenericModuleAccess, IClusterableModuleAccess, IModuleStateEvents, IDisposable
    {
        #region Member Variables
        
        /// <summary>
        /// Inner implementation picked in the constructor and cleared by Dispose; the forwarding
        /// members dereference it without a null check.
        /// </summary>
        IGenericModuleAccess m_subModuleAccess;

        #endregion

        #region Constructor

        /// <summary>
        /// The config must be a ValveConfig, or the cast throws InvalidCastException; a null config
        /// passes the cast but then throws NullReferenceException when its members are read.
        /// </summary>
        public ValveModuleAccessDispatcher(AgilentLCDevDrv lcDevDrv, ILCConfiguration config)
        {
            // If the flag is true the inner object is a UVCModuleAccess, and if it is false it is
            // a ValveModuleAccess; both receive the same driver and config.
            if (((ValveConfig)config).DeviceCapability.SupportedValveCapabilities.IsExchangableValveHeadSuppported)
            {
                m_subModuleAccess = new UVCModuleAccess(lcDevDrv, config);
            }
            else
            {
                m_subModuleAccess = new ValveModuleAccess(lcDevDrv, config);
            }

            // These five events belong to IGenericModuleAccess, so they can always be hooked. Each
            // handler re-raises the event on this dispatcher with the same event args.
            m_subModuleAccess.ConfigChanged += new EventHandler<ConfigChangedEventArgs>(m_subModuleAccess_ConfigChanged);
            m_subModuleAccess.DiagChanged += new EventHandler<DiagChangedEventArgs>(m_subModuleAccess_DiagChanged);
            m_subModuleAccess.DirectDeviceEvent += new EventHandler<DirectDeviceEventArgs>(m_subModuleAccess_DirectDeviceEvent);
            m_subModuleAccess.LogModuleEvent += new EventHandler<LogModuleEventEventArgs>(m_subModuleAccess_LogModuleEvent);
            m_subModuleAccess.MethodChanged += new EventHandler<MethodChangedEventArgs>(m_subModuleAccess_MethodChanged);

            // State events are optional on the inner object. If it does not implement
            // IModuleStateEvents, none of the dispatcher's five state events is ever raised.
            IModuleStateEvents moduleStateEvents = m_subModuleAccess as IModuleStateEvents;

            if (moduleStateEvents != null)
            {
                moduleStateEvents.ConnectionStateChangedEvent += new EventHandler<StateChangedEventArgs<DeviceConnectionStates>>(moduleStateEvents_ConnectionStateChangedEvent);
                moduleStateEvents.ErrorStateChangedEvent += new EventHandler<StateChangedEventArgs<DeviceErrorStates>>(moduleStateEvents_ErrorStateChangedEvent);
                moduleStateEvents.ReadyStateChangedEvent += new EventHandler<StateChangedEventArgs<DeviceReadyStates>>(moduleStateEvents_ReadyStateChangedEvent);
                moduleStateEvents.RunStateChangedEvent += new EventHandler<StateChangedEventArgs<DeviceRunStates>>(moduleStateEvents_RunStateChangedEvent);
                moduleStateEvents.StateInfoChangedEvent += new EventHandler<StateInfoEventArgs>(moduleStateEvents_StateInfoChangedEvent);
            }
        }
        /// <summary>
        /// Every relay handler follows this pattern: it skips the call when nothing is subscribed,
        /// which avoids a NullReferenceException, and it passes the inner event args unchanged with
        /// this as sender.
        /// </summary>
        void moduleStateEvents_StateInfoChangedEvent(object sender, StateInfoEventArgs e)
        {
            if (StateInfoChangedEvent != null)
            {
                StateInfoChangedEvent(this, e);
            }
        }

        /// <summary>
        /// Relays run-state changes from the inner object; the value reported here should agree
        /// with RunState, which reads the same inner object.
        /// </summary>
        void moduleStateEvents_RunStateChangedEvent(object sender, StateChangedEventArgs<DeviceRunStates> e)
        {
            if (RunStateChangedEvent != null)
            {
                RunStateChangedEvent(this, e);
            }
        }

        void moduleStateEvents_ReadyStateChangedEvent(object sender, StateChangedEventArgs<DeviceReadyStates> e)
        {
            if (ReadyStateChangedEvent != null)
            {
                ReadyStateChangedEvent(this, e);
            }
        }

        void moduleStateEvents_ErrorStateChangedEvent(object sender, StateChangedEventArgs<DeviceErrorStates> e)
        {
            if (ErrorStateChangedEvent != null)
            {
                ErrorStateChangedEvent(this, e);
            }
        }

        /// <summary>
        /// Relays connection-state changes; ConnectionState below reads the current value from the
        /// same inner object.
        /// </summary>
        void moduleStateEvents_ConnectionStateChangedEvent(object sender, StateChangedEventArgs<DeviceConnectionStates> e)
        {
            if (ConnectionStateChangedEvent != null)
            {
                ConnectionStateChangedEvent(this, e);
            }
        }

        #endregion

        /// <summary>
        /// Relays method-change notifications from the inner object, for example after
        /// DownloadMethod has been forwarded to it.
        /// </summary>
        void m_subModuleAccess_MethodChanged(object sender, MethodChangedEventArgs e)
        {
            if (MethodChanged != null)
            {
                MethodChanged(this, e);
            }
        }

        void m_subModuleAccess_LogModuleEvent(object sender, LogModuleEventEventArgs e)
        {
            if (LogModuleEvent != null)
            {
                LogModuleEvent(this, e);
            }
        }

        void m_subModuleAccess_DirectDeviceEvent(object sender, DirectDeviceEventArgs e)
        {
            if (DirectDeviceEvent != null)
            {
                DirectDeviceEvent(this, e);
            }
        }

        void m_subModuleAccess_DiagChanged(object sender, DiagChangedEventArgs e)
        {
            if (DiagChanged != null)
            {
                DiagChanged(this, e);
            }
        }

        /// <summary>
        /// Relays configuration changes, such as those that can follow UpdateConfig being forwarded
        /// to the inner object.
        /// </summary>
        void m_subModuleAccess_ConfigChanged(object sender, ConfigChangedEventArgs e)
        {
            if (ConfigChanged != null)
            {
                ConfigChanged(this, e);
            }
        }

        #region IModuleAccess

        #region IGenericModuleAccess Members

        /// <summary>
        /// From here on, each IGenericModuleAccess member calls the same member on the inner object
        /// with no checks, no extra state and no exception handling.
        /// </summary>
        public void AbortRun(bool isMasterModule)
        {
            m_subModuleAccess.AbortRun(isMasterModule);
        }

        public void AcquisitionIsComplete()
        {
            m_subModuleAccess.AcquisitionIsComplete();
        }

        /// <summary>
        /// Raised only by m_subModuleAccess_ConfigChanged, which means it fires only when the inner
        /// object raises its own ConfigChanged.
        /// </summary>
        public event EventHandler<ConfigChangedEventArgs> ConfigChanged;

        public DeviceConnectionStates ConnectionState
        {
            get { return m_subModuleAccess.ConnectionState; }
        }

        
        public event EventHandler<DiagChangedEventArgs> DiagChanged;

        public event EventHandler<DirectDeviceEventArgs> DirectDeviceEvent;

        public void DownloadMethod(IMethod method)
        {
            m_subModuleAccess.DownloadMethod(method);
        }
        /// <summary>
        /// The sequence is the inner object's own and is returned as is, so later changes in the
        /// inner object can show through it.
        /// </summary>
        public IEnumerable<string> ErrorDescriptionsList
        {
            get { return m_subModuleAccess.ErrorDescriptionsList; }
        }

        public DeviceErrorStates ErrorState
        {
            get { return m_subModuleAccess.ErrorState; }
        }

        public string Execute(string command)
        {
            return m_subModuleAccess.Execute(command);
        }

        public void ExtendRun(double extendTime)
        {
            m_subModuleAccess.ExtendRun(extendTime);           
        }

        public IConfiguration GetDeviceConfig()
        {
            return m_subModuleAccess.GetDeviceConfig();
        }

        public IDiag GetDeviceDiag()
        {
            return m_subModuleAccess.GetDeviceDiag();
        }

        public IMethod GetDeviceMethod()
        {
            return m_subModuleAccess.GetDeviceMethod();
        }

        public IStatus GetDeviceStatus()
        {
            return m_subModuleAccess.GetDeviceStatus();
        }

        /// <summary>
        /// Both out parameters are assigned by the inner call, which meets the C#
        /// definite-assignment rule for this method.
        /// </summary>
        public void GetExpectedModules(out List<string> moduleTypes, out List<string> serialNumbers)
        {
            m_subModuleAccess.GetExpectedModules(out moduleTypes, out serialNumbers);
        }

        public void MakeSystemReady(bool bPrepareForRun)
        {
            m_subModuleAccess.MakeSystemReady(bPrepareForRun);
        }

        public void GetSystemReady()
        {
            m_subModuleAccess.GetSystemReady();
        }

        public void GetSystemStandby()
        {
            m_subModuleAccess.GetSystemStandby();
        }

        public void InitPreviewRun()
        {
            m_subModuleAccess.InitPreviewRun();
        }

        public void InitializeDevice()
        {
            m_subModuleAccess.InitializeDevice();
        }

        public void InitializeDeviceForPostSequencePhase()
        {
            m_subModuleAccess.InitializeDeviceForPostSequencePhase();
        }

        public void InitializeDeviceForPreSequencePhase()
        {
            m_subModuleAccess.InitializeDeviceForPreSequencePhase();
        }
       
        /// <summary>
        /// Both flags are passed through in the same order and are not interpreted here.
        /// </summary>
        public void InitializeDeviceForRun(bool bPreview, bool bShutdownRun)
        {
            m_subModuleAccess.InitializeDeviceForRun(bPreview, bShutdownRun);
        }

        public bool IsDeviceInitializedForPostSequencePhase()
        {
            return m_subModuleAccess.IsDeviceInitializedForPostSequencePhase();
        }

        public bool IsDeviceInitializedForPreSequencePhase()
        {
            return m_subModuleAccess.IsDeviceInitializedForPreSequencePhase();
        }
       
        /// <summary>
        /// Read through on every access; the dispatcher keeps no cached copy of any status value.
        /// </summary>
        public bool IsDeviceInitializedForRun
        {
            get { return m_subModuleAccess.IsDeviceInitializedForRun; }
        }

        public bool IsDeviceReadyForInjection
        {
            get { return m_subModuleAccess.IsDeviceReadyForInjection; }
        }

        public bool IsDeviceRunComplete()
        {
            return m_subModuleAccess.IsDeviceRunComplete();
        }

        public bool IsPostSequencePhaseComplete()
        {
            return m_subModuleAccess.IsPostSequencePhaseComplete();
        }

        public bool IsPreSequencePhaseComplete()
        {
            return m_subModuleAccess.IsPreSequencePhaseComplete();
        }

        public bool IsPreviewRun
        {
            get { return m_subModuleAccess.IsPreviewRun; }
        }

        public bool IsSlaveModule
        {
            get { return m_subModuleAccess.IsSlaveModule; }
        }

        /// <summary>
        /// Raised only when the inner object raises LogModuleEvent; the args are not altered.
        /// </summary>
        public event EventHandler<LogModuleEventEventArgs> LogModuleEvent;

        

        public void LogStateChangeEvents()
        {
            m_subModuleAccess.LogStateChangeEvents();
        }

        public event EventHandler<MethodChangedEventArgs> MethodChanged;

        public IEnumerable<string> NotReadyDescriptionList
        {
            get { return m_subModuleAccess.NotReadyDescriptionList; }
        }

        public IEnumerable<string> OfflineDescriptionList
        {
            get { return m_subModuleAccess.OfflineDescriptionList; }
        }

        public void PerformPostSequencePhase()
        {
            m_subModuleAccess.PerformPostSequencePhase();
        }

        public void PerformPreSequencePhase()
        {
            m_subModuleAccess.PerformPreSequencePhase();
        }

        /// <summary>
        /// The response is whatever the inner object assigns, because the out parameter is passed
        /// straight through.
        /// </summary>
        public void ProcessRequest(IRequest request, out IResponse response)
        {
            m_subModuleAccess.ProcessRequest(request, out response);
        }

        public DeviceReadyStates ReadyState
        {
            get { return m_subModuleAccess.ReadyState; }
        }

        public void Resume()
        {
            m_subModuleAccess.Resume();
        }

        public DeviceRunStates RunState
        {
            get { return m_subModuleAccess.RunState; }
        }

        public void SendDirectControlCommand(ICommand command)
        {
           m_subModuleAccess.SendDirectControlCommand(command);
        }

        /// <summary>
        /// The provider reaches only the inner object; the dispatcher itself stores nothing.
        /// </summary>
        public void SetServiceProvider(IServiceProvider serviceProvider)
        {
           m_subModuleAccess.SetServiceProvider(serviceProvider);
        }

        public ISignalBuffer SignalBuffer
        {
            get { return m_subModuleAccess.SignalBuffer; }
        }

        public void StartRun()
        {
            m_subModuleAccess.StartRun();
        }

        public void StartRunWithoutInjection()
        {
            m_subModuleAccess.StartRunWithoutInjection();
        }

        public void Suspend()
        {
            m_subModuleAccess.Suspend();
        }

        /// <summary>
        /// The reasons sequence is handed on without being enumerated here.
        /// </summary>
        public void TerminateDevice(IEnumerable<string> reasons)
        {
            m_subModuleAccess.TerminateDevice(reasons);
        }

        public void UpdateConfig(IConfiguration config)
        {
            m_subModuleAccess.UpdateConfig(config);
        }

        public void WaitForMethodUpload()
        {
            m_subModuleAccess.WaitForMethodUpload();
        }
       
        #endregion

        #endregion

        #region IClusterableModuleAccess Members

        /// <summary>
        /// The cast is not checked. If the chosen inner object does not implement
        /// IClusterableModuleAccess, each of these three members throws InvalidCastException when
        /// called.
        /// </summary>
        public void DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
        {
            ((IClusterableModuleAccess)m_subModuleAccess).DownloadDeviceSettings(deviceSettings);
        }

        /// <summary>
        /// Returns the inner object's reply data for the raw command string unchanged.
        /// </summary>
        public LCReplyData Send(string cmd)
        {
            return ((IClusterableModuleAccess)m_subModuleAccess).Send(cmd);
        }

        /// <summary>
        /// Both the bool result and the out settings come from the inner call.
        /// </summary>
        public bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings)
        {
            return ((IClusterableModuleAccess)m_subModuleAccess).UploadDeviceSettings(out deviceSettings);
        }
       
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Runs the cleanup and then tells the garbage collector that this object needs no
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The cleanup runs the same way whatever the disposing argument is. The null check turns a
        /// second call into a no-op, because the field is cleared at the end.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (m_subModuleAccess != null)
            {
                // Removing with a new delegate works because delegates compare equal when they
                // have the same target and method, so this detaches exactly the handler that the
                // constructor added.
                m_subModuleAccess.ConfigChanged -= new EventHandler<ConfigChangedEventArgs>(m_subModuleAccess_ConfigChanged);
                m_subModuleAccess.DiagChanged -= new EventHandler<DiagChangedEventArgs>(m_subModuleAccess_DiagChanged);
                m_subModuleAccess.DirectDeviceEvent -= new EventHandler<DirectDeviceEventArgs>(m_subModuleAccess_DirectDeviceEvent);
                m_subModuleAccess.LogModuleEvent -= new EventHandler<LogModuleEventEventArgs>(m_subModuleAccess_LogModuleEvent);
                m_subModuleAccess.MethodChanged -= new EventHandler<MethodChangedEventArgs>(m_subModuleAccess_MethodChanged);

                // Uses the same type test as the constructor, so only the state handlers that were
                // actually attached are removed.
                IModuleStateEvents moduleStateEvents = m_subModuleAccess as IModuleStateEvents;

                if (moduleStateEvents != null)
                {
                    moduleStateEvents.ConnectionStateChangedEvent -= new EventHandler<StateChangedEventArgs<DeviceConnectionStates>>(moduleStateEvents_ConnectionStateChangedEvent);
                    moduleStateEvents.ErrorStateChangedEvent -= new EventHandler<StateChangedEventArgs<DeviceErrorStates>>(moduleStateEvents_ErrorStateChangedEvent);
                    moduleStateEvents.ReadyStateChangedEvent -= new EventHandler<StateChangedEventArgs<DeviceReadyStates>>(moduleStateEvents_ReadyStateChangedEvent);
                    moduleStateEvents.RunStateChangedEvent -= new EventHandler<StateChangedEventArgs<DeviceRunStates>>(moduleStateEvents_RunStateChangedEvent);
                    moduleStateEvents.StateInfoChangedEvent -= new EventHandler<StateInfoEventArgs>(moduleStateEvents_StateInfoChangedEvent);
                }
                // Unhooking comes first, so any event the inner object raises while it is being
                // disposed no longer reaches the dispatcher's subscribers. Inner objects that are
                // not disposable are simply dropped.
                if (m_subModuleAccess is IDisposable)
                {
                    ((IDisposable)m_subModuleAccess).Dispose();
                }
                // After this, Dispose does nothing on repeated calls, but any forwarding member or
                // property would throw NullReferenceException.
                m_subModuleAccess = null;
            }
        }
        #endregion

        #region IModuleStateEvents Members

        /// <summary>
        /// These five events fire only when the inner object implements IModuleStateEvents;
        /// otherwise they have subscribers but no source.
        /// </summary>
        public event EventHandler<StateChangedEventArgs<DeviceConnectionStates>> ConnectionStateChangedEvent;

        public event EventHandler<StateChangedEventArgs<DeviceErrorStates>> ErrorStateChangedEvent;

        public event EventHandler<StateChangedEventArgs<DeviceReadyStates>> ReadyStateChangedEvent;

        public event EventHandler<StateChangedEventArgs<DeviceRunStates>> RunStateChangedEvent;

        /// <summary>
        /// Fed by moduleStateEvents_StateInfoChangedEvent, which passes the inner
        /// StateInfoEventArgs on unchanged.
        /// </summary>
        public event EventHandler<StateInfoEventArgs> StateInfoChangedEvent;

        #endregion
    }

}

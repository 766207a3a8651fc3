/*
 * Bridges the host's COM driver calls to one instrument module's SingleModuleAdapter, and carries
 * the module's notifications back to the host. Incoming calls (run control, methods, injectors,
 * vials, driver items) are logged to a per-module file and handed to m_SingleModuleAdapter or to
 * its Injectors object; failures go through HandleException. Outgoing notifications use the Dev*,
 * Plot*, Sig* and Spec* methods, which queue an asynchronous event on the main thread through
 * MainThreadEventQueueSingleton, while the App* methods call the host synchronously, marshalling
 * through AppContext.CoreInvoker when needed. Initialize must run before the device calls, because
 * it builds ModuleInfo, opens the log file, registers the module and creates the adapter. Static
 * state such as the instrument configuration and the core event subscriptions is installed once by
 * the first instance and shared by later ones.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;

using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Configuration;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.Registration;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
  /// <summary>
  /// One instance serves one module. It exposes the driver, injector and fraction-collector roles
  /// to COM, and raises host callbacks through the IGCINetDriverEvents source interface.
  /// CreateModuleInfo hands the IChemStationDataExchange role to ModuleInfo, which gives the
  /// adapter side a reference back to this object.
  /// </summary>
  [GuidAttribute("1D5EA56A-4B64-4865-9703-7031D617AEF0")]
  [ComVisible(true)]
  [ComSourceInterfaces(typeof(IGCINetDriverEvents))]
  public class GCIDeviceDriverClass : IGCINetDriver, IGCINetInjector, IGCINetFractionCollector, IChemStationDataExchange, IDisposable
  {
    #region Members

    /// <summary>
    /// Holds the three logging delegates (outgoing call, error, exception) that the constructor
    /// binds to this instance. Each FireAsyncEventOnMainThread call receives the list together with
    /// its log text, so lines from queued events land in this module's log file and not another
    /// instance's.
    /// </summary>
    private readonly List<Delegate> m_EventQueueCallbacks = new List<Delegate>();

    /// <summary>
    /// Starts as a default instance. Initialize replaces it with one parsed from
    /// DeviceParamsDesc.strConnectionInfo and copies its ModuleConfigID onto m_ModuleInfo.
    /// </summary>
    private GCIConnectionString m_GCIConnectionString = new GCIConnectionString();
    private static Properties.Settings m_Settings = new global::Agilent.ChemStation.RapidControl.ObveTo.Properties.Settings();
    /// <summary>
    /// Static and shared by every instance. Each ScopeTracer in this class writes to this source,
    /// including the static install and shutdown handlers.
    /// </summary>
    private static TraceSource m_TraceSource = new TraceSource("ObveTo.ChemStationGenericControlIF");

    /// <summary>
    /// Loaded once from XML in InstallStaticCapabilities, using the path for the current instrument
    /// number. Every SingleModuleAdapter that Initialize creates receives this same object.
    /// </summary>
    private static InstrumentConfig m_InstrumentConfig;

    /// <summary>
    /// Assigned in GCIDeviceDriverClass_CpFullReadyEvent when the core signals it is fully ready.
    /// Until that event arrives it is null.
    /// </summary>
    private static CpProxy m_RapidControlCP;
    /// <summary>
    /// Guards the one-time static install in the constructor. It is set only after
    /// InstallStaticCapabilities returns, so an exception there leaves it false and the next
    /// constructed instance tries again.
    /// </summary>
    private static bool m_bStaticCapabilitiesInstalled = false;

    /// <summary>
    /// Written by SetBarcodeMode and returned unchanged by DevGetRuntimeBarcodeMode. Until
    /// SetBarcodeMode runs it holds the enum's default value.
    /// </summary>
    private BARCODE_MODE m_BarcodeMode;

    /// <summary>
    /// Stays null until InitLogFile succeeds. Every logging helper checks it first, so calls made
    /// before Initialize, or after the log file failed to open, write nothing to the file.
    /// </summary>
    private LogFile m_LogFile;

    private INITIALIZATION_MODE m_Mode;
    /// <summary>
    /// Built by CreateModuleInfo during Initialize and registered with m_ModuleManager.
    /// ResolveMethod and ValidateFractionLocation read it, and Dispose disposes its worker thread.
    /// </summary>
    private ModuleInfo m_ModuleInfo;
    /// <summary>
    /// The process-wide manager, taken from GetInstance. It hands out module instance numbers and
    /// keeps the registrations. Dispose disposes it and clears this reference.
    /// </summary>
    private ModuleManager m_ModuleManager = ModuleManager.GetInstance();

    /// <summary>
    /// Lines of the method report still waiting to be sent. MethodPrintoutInitialize fills it, and
    /// MethodPrintoutGetNextLine takes lines from the front and sets it back to null after the last
    /// one.
    /// </summary>
    private StringList m_ReportLines;
    /// <summary>
    /// Created in Initialize, and only for the online and offline analysis modes. Most incoming
    /// calls forward to it. A call made while it is null throws inside that method's try block and
    /// ends in the method's catch handling.
    /// </summary>
    private SingleModuleAdapter m_SingleModuleAdapter;
    private WindowManager m_WindowManager = WindowManager.GetInstance();
    /// <summary>
    /// Set at the end of Dispose so that later Dispose calls do nothing.
    /// </summary>
    private Boolean m_bDisposed;

    #endregion

    #region Event signalling

    /// <summary>
    /// One host callback per notification kind. Each event stays null until a handler is attached,
    /// and the forwarding methods below test for null first, so a notification with no subscriber
    /// is dropped without logging.
    /// </summary>
    private event IGCINetDriverEvents_ConfigChanged ConfigChanged;
    private event IGCINetDriverEvents_DoExtendedCommandHandler DoExtendedCommand;
    private event IGCINetDriverEvents_EnableInjectionSourceHandler EnableInjectionSource;
    private event IGCINetDriverEvents_LogEventHandler LogEvent;
    private event IGCINetDriverEvents_MonitorClearSignalDataHandler MonitorClearSignalData;
    private event IGCINetDriverEvents_MonitorRegisterSignalHandler MonitorRegisterSignal;
    private event IGCINetDriverEvents_MonitorRegisterSpectrumHandler MonitorRegisterSpectrum;
    private event IGCINetDriverEvents_MonitorSendSignalDataDoubleHandler MonitorSendSignalDataDouble;
    private event IGCINetDriverEvents_MonitorSendSignalDataLongHandler MonitorSendSignalDataLong;
    private event IGCINetDriverEvents_MonitorSendSpectraDataLongHandler MonitorSendSpectraDataLong;
    private event IGCINetDriverEvents_MonitorSendSpectraDataDoubleHandler MonitorSendSpectraDataDouble;
    private event IGCINetDriverEvents_MonitorSetFractionTickMarkHandler MonitorSetFractionTickMark;
    private event IGCINetDriverEvents_MonitorSetRunMarkerHandler MonitorSetRunMarker;
    private event IGCINetDriverEvents_MonitorUnregisterSignalHandler MonitorUnregisterSignal;
    private event IGCINetDriverEvents_MonitorUnregisterSpectrumHandler MonitorUnregisterSpectrum;
    private event IGCINetDriverEvents_NotifyDeviceErrorStateHandler NotifyDeviceErrorState;
    private event IGCINetDriverEvents_NotifyDeviceReadyStateHandler NotifyDeviceReadyState;
    private event IGCINetDriverEvents_QueryInformationHandler QueryInformation;
    private event IGCINetDriverEvents_RawdataRegisterSignalHandler RawdataRegisterSignal;
    private event IGCINetDriverEvents_RawdataRegisterSpectrumHandler RawdataRegisterSpectrum;
    private event IGCINetDriverEvents_RawdataSendDADSpectraDataLongHandler RawdataSendDADSpectraDataLong;
    private event IGCINetDriverEvents_RawdataSendFLDSpectraDataLongHandler RawdataSendFLDSpectraDataLong;
    private event IGCINetDriverEvents_RawdataSendSignalDataDoubleHandler RawdataSendSignalDataDouble;
    private event IGCINetDriverEvents_RawdataSendSignalDataLongHandler RawdataSendSignalDataLong;
    private event IGCINetDriverEvents_RawdataSetSignalStartTimeHandler RawdataSetSignalStartTime;
    private event IGCINetDriverEvents_RawdataUnregisterSignalHandler RawdataUnregisterSignal;
    private event IGCINetDriverEvents_RawdataUnregisterSpectrumHandler RawdataUnregisterSpectrum;
    private event IGCINetDriverEvents_RegisterActualHandler RegisterActual;
    private event IGCINetDriverEvents_RegisterConfigurationCommandHandler RegisterConfigurationCommand;
    private event IGCINetDriverEvents_ReportInjectionVolumeHandler ReportInjectionVolume;
    private event IGCINetDriverEvents_SendActualHandler SendActual;
    private event IGCINetDriverEvents_SequenceLineLockingLockLine SequenceLineLockingLockLine;
    private event IGCINetDriverEvents_SetIllegalVialError SetIllegalVial;
    private event IGCINetDriverEvents_SetMethodDirtyHandler SetMethodDirty;
    private event IGCINetDriverEvents_SetMethodMasterStoptime SetMethodMasterStoptime;
    private event IGCINetDriverEvents_SetMethodOverlapStateHandler SetMethodOverlapState;
    private event IGCINetDriverEvents_SetRuntimeBarcodeHandler SetRuntimeBarcode;
    private event IGCINetDriverEvents_UnregisterConfigurationCommandHandler UnregisterConfigurationCommand;
    private event IGCINetDriverEvents_UpdateConnectionStringHandler UpdateConnectionString;

    /// <summary>
    /// Lets InstallFractionCollectorCapabilities be passed to CoreInvoker.Invoke when the call
    /// arrives on a thread other than the core thread.
    /// </summary>
    public delegate void InstallFractionCollectorCapabilitiesDelegate();

    /// <summary>
    /// Lets InstallWellplateSamplerCapabilities be passed to CoreInvoker.Invoke when the call
    /// arrives on a thread other than the core thread.
    /// </summary>
    public delegate void InstallWellplateSamplerCapabilitiesDelegate();

    /// <summary>
    /// Matches LogOutgoingCall so that method can be stored as a Delegate in m_EventQueueCallbacks.
    /// </summary>
    public delegate void LogOutgoingCallDelegate(string strLogText, params object[] Args);

    /// <summary>
    /// Matches LogError so that method can be stored as a Delegate in m_EventQueueCallbacks.
    /// </summary>
    public delegate void LogErrorDelegate(string strError, string strContext);

    /// <summary>
    /// Matches LogException so that method can be stored as a Delegate in m_EventQueueCallbacks.
    /// </summary>
    public delegate void LogExceptionDelegate(Exception ex, string strContext);

    #endregion

    public GCIDeviceDriverClass()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::GCIDeviceDriverClass"))
      {
        // Starts the shared main-thread event queue before any notification can be queued. Dispose
        // stops it again.
        MainThreadEventQueueSingleton.Instance.StartEventQueue();

        // Note: StaticConstructor is being called too late. Hence static initialization is done manually here.
        if (!m_bStaticCapabilitiesInstalled)
        {
          // m_bStaticCapabilitiesInstalled is static, so only the first instance in the process
          // subscribes to the core events and loads m_InstrumentConfig. Later instances reuse what
          // it loaded.
          InstallStaticCapabilities();
          m_bStaticCapabilitiesInstalled = true;
        }

        // These delegates are bound to this instance, so queued events log through this object's
        // m_LogFile once InitLogFile has created it. Before that, the helpers see a null file and
        // write nothing.
        m_EventQueueCallbacks.Add(new LogOutgoingCallDelegate(LogOutgoingCall));
        m_EventQueueCallbacks.Add(new LogErrorDelegate(LogError));
        m_EventQueueCallbacks.Add(new LogExceptionDelegate(LogException));

        // Writes the id, name and apartment state of the constructing thread to the trace, which
        // shows which thread created the COM object.
        tracer.TraceVerbose("Thread ManagedThreadId: " + Thread.CurrentThread.ManagedThreadId);
        tracer.TraceVerbose("Thread Name: " + Thread.CurrentThread.Name);
        tracer.TraceVerbose("Thread ApartmentState: " + (Thread.CurrentThread.GetApartmentState()).ToString());
      }
    }

    #region Interface implementation

    #region IGCINetDriver

    /// <summary>
    /// Passes true to the adapter's AbortRun. StopRun passes false to the same method, so that flag
    /// is the only difference between an abort and a stop. Exceptions are logged and swallowed, so
    /// the host sees no error.
    /// </summary>
    public void AbortRun()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::AbortRun"))
      {
        try
        {
          LogIncommingCall("AbortRun()");

          m_SingleModuleAdapter.AbortRun(true);
        }
        catch (Exception ex)
        {
          HandleException("AbortRun", ex);
        }
      }
    }

    /// <summary>
    /// Calls the host synchronously and returns its result. If no handler is attached, it returns 0
    /// and leaves all four ref parameters as they were.
    /// </summary>
    public int AppDoExtendedCommand(int nOpCode, ref object objParam1, ref object objParam2, ref object objParam3, ref object objParam4)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::AppDoExtendedCommand"))
      {
        if (DoExtendedCommand != null)
        {
          try
          {
            LogOutgoingCall("DoExtendedCommand (nOpCode={0})", nOpCode);
            // Off the core thread, the arguments travel as an object array through
            // CoreInvoker.Invoke, and the handler's ref results come back in that array. Slots 1
            // to 4 are therefore copied back into the ref parameters; without that copy the caller
            // would still see its original values.
            if (AppContext.CoreInvoker.InvokeRequired)
            {
              object[] args = new object[] {nOpCode, objParam1, objParam2, objParam3, objParam4};
              int nRetVal = (int)AppContext.CoreInvoker.Invoke(DoExtendedCommand, args);

              objParam1 = args[1];
              objParam2 = args[2];
              objParam3 = args[3];
              objParam4 = args[4];

              return nRetVal;
            }
            else
            {
              // Already on the core thread, so the handler is called directly and the ref
              // parameters are updated in place.
              return DoExtendedCommand(nOpCode, ref objParam1, ref objParam2, ref objParam3, ref objParam4);
            }
          }
          catch (Exception ex)
          {
            HandleException("DoExtendedCommand", ex);
            // Host-side exceptions are logged and then rethrown to the caller. Most device-side
            // methods below only log theirs.
            throw;
          }
        }
      }

      return 0;
    }

    public void AppLogEvent(String strLogbookText)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::AppLogEvent"))
      {
        // A null or empty logbook text is dropped before any formatting, logging or queueing.
        if (string.IsNullOrEmpty(strLogbookText))
        {
          return;
        }

        if (LogEvent != null)
        {
          try
          {
            string logText = String.Format("LogEvent: Message='{0}", strLogbookText);

            // Queued asynchronously, so this method returns before the host writes the logbook
            // entry. The handler receives the raw text; the formatted text is used only for the
            // log line.
            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, logText, LogEvent, strLogbookText);
          }
          catch (Exception ex)
          {
            HandleException("AppLogEvent", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Asks the host for the value identified by QueryCode, synchronously, and passes the answer
    /// back through objRetVal. If no handler is attached, objRetVal keeps whatever the caller
    /// passed in.
    /// </summary>
    public void AppQueryInformation(QUERY_CODE QueryCode, ref object objRetVal)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::AppQueryInformation"))
      {
        if (QueryInformation != null)
        {
          try
          {
            LogOutgoingCall("QueryInformation (QueryCode={0})", QueryCode);
            if (AppContext.CoreInvoker.InvokeRequired)
            {
              // On the marshalled path the query code goes in boxed as the enum, while the direct
              // path below casts it to int. The answer is read back from args[1] after the call.
              object[] args = {QueryCode, objRetVal};
              AppContext.CoreInvoker.Invoke(QueryInformation, args);
              objRetVal = args[1];
            }
            else
            {
              QueryInformation((int) QueryCode, ref objRetVal);
            }
          }
          catch (Exception ex)
          {
            HandleException("QueryInformation", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Boxes the caller's string, reuses the object overload, then casts the result back. A null
    /// answer passes through as null; an answer of another type throws InvalidCastException here.
    /// </summary>
    public void AppQueryInformation(QUERY_CODE QueryCode, ref string strRetVal)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::AppQueryInformation"))
      {
        object strOutput = strRetVal;
        AppQueryInformation(QueryCode, ref strOutput);
        strRetVal = (string)strOutput;
      }
    }

    /// <summary>
    /// The answer must be exactly a boxed double. A boxed int throws InvalidCastException when
    /// unboxed, and a null answer throws as well. With no handler, the caller's original value is
    /// returned unchanged.
    /// </summary>
    public void AppQueryInformation(QUERY_CODE QueryCode, ref double dblRetVal)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::AppQueryInformation"))
      {
        object strOutput = dblRetVal;
        AppQueryInformation(QueryCode, ref strOutput);
        dblRetVal = (double)strOutput;
      }
    }

    /// <summary>
    /// Queues a notification with no arguments that tells the host the method has changed. The
    /// method returns without waiting for the host to handle it.
    /// </summary>
    public void AppSetMethodDirty()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::AppSetMethodDirty"))
      {
        if (SetMethodDirty != null)
        {
          try
          {
            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, "SetMethodDirty",
                                                                              SetMethodDirty);
          }
          catch (Exception ex)
          {
            HandleException("AppSetMethodDirty", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Starts a sequence-line update on the control adapter, if one is available. Without a control
    /// adapter the result stays true. Any exception is logged and turned into a false return.
    /// </summary>
    public bool BeginUpdateSequenceLine(int nLineToLog, int nSeqTable)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::BeginUpdateSequenceLine"))
      {
        try
        {
          bool bRet = true;

          LogIncommingCall("BeginUpdateSequenceLine(LineToLog={0}, SeqTable={1})", nLineToLog, nSeqTable);

          // Only this check decides whether the update is passed on. For example, a module without
          // a control adapter answers true and makes no call.
          if (m_SingleModuleAdapter.ControlAdapterAvailable)
          {
            bRet = m_SingleModuleAdapter.ControlAdapter.BeginSequenceUpdate(nLineToLog, nSeqTable);
          }
          LogReturnValue("BeginUpdateSequenceLine()", bRet);
          return bRet;
        }
        catch (Exception ex)
        {
          HandleException("BeginUpdateSequenceLine()", ex);
          return false;
        }
      }
    }

    /// <summary>
    /// Forwards the host's ready-for-run flag to the adapter. Exceptions are logged and not passed
    /// back to the host.
    /// </summary>
    public void ChemStationReadyStateChanged(bool bReadyForRun)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::ChemStationReadyStateChanged"))
      {
        try
        {
          LogIncommingCall("ChemStationReadyStateChanged(bReadyForRun={0})", bReadyForRun);

          m_SingleModuleAdapter.SetHostReadyState(bReadyForRun);
        }
        catch (Exception ex)
        {
          HandleException("ChemStationReadyStateChanged", ex);
        }
      }
    }

    /// <summary>
    /// strConnectionInfo is only written to the log. ConnectToDevice takes no arguments, so the
    /// adapter works from the state given to it in Initialize.
    /// </summary>
    public void Connect(string strConnectionInfo)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::Connect"))
      {
        try
        {
          LogIncommingCall("Connect (strConnectionInfo={0})", strConnectionInfo);

          m_SingleModuleAdapter.ConnectToDevice();
        }
        catch (Exception ex)
        {
          HandleException("Connect", ex);
        }
      }
    }

    /// <summary>
    /// Queues a request asking the host to enable or disable an injection source. The handler
    /// receives the source id first and the flag second.
    /// </summary>
    public void DevEnableInjectionSource(int nInjectionSourceID, bool bEnable)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevEnableInjectionSource"))
      {
        if (EnableInjectionSource != null)
        {
          try
          {
            String strLogText = String.Format("DevEnableInjectionSource (nInjectionSourceID={0}, bEnable={1})",
                                              nInjectionSourceID, bEnable);
            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              EnableInjectionSource,
                                                                              new object[] {nInjectionSourceID, bEnable});
          }
          catch (Exception ex)
          {
            HandleException("DevEnableInjectionSource", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Reports the last mode stored by SetBarcodeMode. The device is not queried.
    /// </summary>
    public BARCODE_MODE DevGetRuntimeBarcodeMode()
    {
      return m_BarcodeMode;
    }

    /// <summary>
    /// Queues a line-lock request for two sequence lines. The handler receives nLine1 and nLine2 in
    /// that order.
    /// </summary>
    public void DevLockSequenceLines(int nLine1, int nLine2)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevLockSequenceLine"))
      {
        if (SequenceLineLockingLockLine != null)
        {
          try
          {
            String strLogText = String.Format("LockSequenceLines: nLine1={0} nLine2={1}", nLine1, nLine2);

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              SequenceLineLockingLockLine,
                                                                              new object[] {nLine1, nLine2});
          }
          catch (Exception ex)
          {
            HandleException("LockSequenceLines", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues the device ready state for the host. Exceptions raised while queueing are logged and
    /// rethrown.
    /// </summary>
    public void DevNotifyDeviceReadyState(DEVICE_READY_STATE State)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevNotifyDeviceReadyState"))
      {
        if (NotifyDeviceReadyState != null)
        {
          try
          {
            String strLogText = String.Format("NotifyDeviceReadyState (State={0})", State);

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              NotifyDeviceReadyState, State);
          }
          catch (Exception ex)
          {
            HandleException("NotifyDeviceReadyState", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues the device error state for the host. It is a separate event from the error actuals
    /// that DevSetErrorState sends.
    /// </summary>
    public void DevNotifyErrorState(DEVICE_ERROR_STATE Error)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevNotifyErrorState"))
      {
        if (NotifyDeviceErrorState != null)
        {
          try
          {
            String strLogText = String.Format("NotifyDeviceErrorState (Error={0})", Error);

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              NotifyDeviceErrorState, Error);
          }
          catch (Exception ex)
          {
            HandleException("NotifyDeviceErrorState", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Registers an actual value with the host. The log text is built first, so it shows the
    /// description as received. Null display name and format strings are then replaced with empty
    /// strings before queueing.
    /// </summary>
    public void DevRegisterActual(ACTUAL ActualDesc)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevRegisterActual"))
      {
        if (RegisterActual != null)
        {
          try
          {
            String strLogText = String.Format("RegisterActual (ActualDesc={0})", ActualDesc);

            if (ActualDesc.strDisplayName == null)
              ActualDesc.strDisplayName = String.Empty;

            if (ActualDesc.strFormat == null)
              ActualDesc.strFormat = String.Empty;

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText, RegisterActual, ActualDesc);
          }
          catch (Exception ex)
          {
            HandleException("RegisterActual", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues a configuration-command registration for the host. DevUnregisterConfigurationCommand
    /// removes one later by its id.
    /// </summary>
    public void DevRegisterConfigurationCommand(CONFIGCOMMAND CommandDesc)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevRegisterConfigurationCommand"))
      {
        if (RegisterConfigurationCommand != null)
        {
          try
          {
            String strLogText = String.Format("RegisterConfigurationCommand (CommandDesc={0})", CommandDesc);

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              RegisterConfigurationCommand, CommandDesc);
          }
          catch (Exception ex)
          {
            HandleException("RegisterConfigurationCommand", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues the injection volume from the method and the volume actually used, for the given
    /// injector, in that argument order.
    /// </summary>
    public void DevReportInjectionVolume(int nInjectorID, double dMethodVolume, double dUsedAcqVolume)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevReportInjectionVolume"))
      {
        if (ReportInjectionVolume != null)
        {
          try
          {
            String strLogText = String.Format("ReportInjectionVolume (nInjectorID={0}, dMethodVolume={1}, dUsedAcqVolume={2})", nInjectorID, dMethodVolume, dUsedAcqVolume);

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText, ReportInjectionVolume, nInjectorID, dMethodVolume, dUsedAcqVolume);
          }
          catch (Exception ex)
          {
            HandleException("ReportInjectionVolume", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Funnel for actual values. The enum id is cast to int before queueing and the value is passed
    /// as-is. DevSetErrorState, DevSetPosttime, DevSetRawdataState, DevSetRunState and
    /// DevSetRuntime all come through here.
    /// </summary>
    public void DevSendActual(ACTUAL_TYPE ActualID, object objActual)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevSendActual"))
      {
        if (SendActual != null)
        {
          try
          {
            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks,
              String.Format("SendActual: nActualID={0} objActual={1}", ActualID, objActual),
              SendActual, (int)ActualID, objActual);
          }
          catch (Exception ex)
          {
            HandleException("SendActual", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues a config-changed notification with no arguments.
    /// </summary>
    public void DevSendConfigChanged()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevSendConfigChanged"))
      {
        if (ConfigChanged != null)
        {
          try
          {
            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, String.Format("ConfigChanged"),
              ConfigChanged);
          }
          catch (Exception ex)
          {
            HandleException("ConfigChanged", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues three separate SendActual events in this order: short text, long text, then the
    /// state. If no SendActual handler is attached, all three are dropped.
    /// </summary>
    public void DevSetErrorState(ACTUAL_ERROR_STATE State, string strErrorText, string strErrorTextShort)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevSetErrorState"))
      {
        DevSendActual(ACTUAL_TYPE.ACTUAL_ERROR_SHORT, strErrorTextShort);
        DevSendActual(ACTUAL_TYPE.ACTUAL_ERROR_TEXT, strErrorText);
        DevSendActual(ACTUAL_TYPE.ACTUAL_ERROR_STATE, State);
      }
    }

    /// <summary>
    /// Sends only the error state. No text actuals are queued.
    /// </summary>
    public void DevSetErrorState(ACTUAL_ERROR_STATE State)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevSetErrorState"))
      {
        DevSendActual(ACTUAL_TYPE.ACTUAL_ERROR_STATE, State);
      }
    }

    /// <summary>
    /// Queues an illegal-vial notification carrying the vial number.
    /// </summary>
    public void DevSetIllegalVialError(int lVialNumber)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevSetIllegalVialError"))
      {
        if (SetIllegalVial != null)
        {
          try
          {
            String strLogText = String.Format("SetIllegalVial (lVialNumber={0})", lVialNumber);

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              SetIllegalVial, lVialNumber);
          }
          catch (Exception ex)
          {
            HandleException("SetIllegalVial", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues a new master stop time for the host. SetMasterStoptime handles the opposite
    /// direction, from host to device.
    /// </summary>
    public void DevSetMethodMasterStoptime(double dStoptime)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SetMethodMasterStoptime"))
      {
        if (SetMethodMasterStoptime != null)
        {
          try
          {
            String strLogText = String.Format("SetMethodMasterStoptime (Stoptime={0})", dStoptime);
            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              SetMethodMasterStoptime, dStoptime);
          }
          catch (Exception ex)
          {
            HandleException("SetMethodMasterStoptime", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues the method overlap state for the host.
    /// </summary>
    public void DevSetMethodOverlapState(METHOD_OVERLAP_STATE OverlapState)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevSetMethodOverlapState"))
      {
        if (SetMethodOverlapState != null)
        {
          try
          {
            String strLogText = String.Format("SetMethodOverlapState (OverlapState={0})", OverlapState);
            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              SetMethodOverlapState, OverlapState);
          }
          catch (Exception ex)
          {
            HandleException("SetMethodOverlapState", ex);
            throw;
          }
        }
      }
    }

    #endregion

    #region IGCINetDriver

    /// <summary>
    /// Sends the post time as the ACTUAL_POSTTIME actual.
    /// </summary>
    public void DevSetPosttime(double dTime)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevSetPosttime"))
      {
        DevSendActual(ACTUAL_TYPE.ACTUAL_POSTTIME, dTime);
      }
    }

    /// <summary>
    /// Sends the raw-data state as the ACTUAL_RAWDATA actual.
    /// </summary>
    public void DevSetRawdataState(ACTUAL_RAWDATA_STATE State)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevSetRawdataState"))
      {
        DevSendActual(ACTUAL_TYPE.ACTUAL_RAWDATA, State);
      }
    }

    /// <summary>
    /// Sends the run state as the ACTUAL_RUN actual.
    /// </summary>
    public void DevSetRunState(ACTUAL_RUN_STATE State)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevSetRunState"))
      {
        DevSendActual(ACTUAL_TYPE.ACTUAL_RUN, State);
      }
    }

    /// <summary>
    /// Sends the run time as the ACTUAL_RUNTIME actual.
    /// </summary>
    public void DevSetRuntime(double dTime)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevSetRuntime"))
      {
        DevSendActual(ACTUAL_TYPE.ACTUAL_RUNTIME, dTime);
      }
    }

    /// <summary>
    /// Queues the barcode result for an injector. The handler receives injector id, matched flag
    /// and barcode text, in that order.
    /// </summary>
    public void DevSetRuntimeBarcode(int nInjectorID, bool bBarcodeMatched, string strBarcode)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevSetRuntimeBarcode"))
      {
        if (SetRuntimeBarcode != null)
        {
          try
          {
            String strLogText = String.Format("SetRuntimeBarcode (nInjectorID={0}, bBarcodeMatched={1}, strBarcode={2})",
                                              nInjectorID, bBarcodeMatched, strBarcode);
            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              SetRuntimeBarcode,
                                                                              new object[] {nInjectorID, bBarcodeMatched, strBarcode});
          }
          catch (Exception ex)
          {
            HandleException("SetRuntimeBarcode", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues removal of a configuration command that was registered earlier with
    /// DevRegisterConfigurationCommand.
    /// </summary>
    public void DevUnregisterConfigurationCommand(int nCommandID)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevUnregisterConfigurationCommand"))
      {
        if (UnregisterConfigurationCommand != null)
        {
          try
          {
            String strLogText = String.Format("UnregisterConfigurationCommand (nCommandID={0})", nCommandID);

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              UnregisterConfigurationCommand, nCommandID);
          }
          catch (Exception ex)
          {
            HandleException("UnregisterConfigurationCommand", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues a new connection string for the host. The m_GCIConnectionString held by this object
    /// is left unchanged.
    /// </summary>
    public void DevUpdateConnectionString(string strNewConnectionString)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DevUpdateConnectionString"))
      {
        if (UpdateConnectionString != null)
        {
          try
          {
            String strLogText = String.Format("UpdateConnectionString (strNewConnectionString={0})", strNewConnectionString);

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              UpdateConnectionString,
                                                                              strNewConnectionString);
          }
          catch (Exception ex)
          {
            HandleException("UpdateConnectionString", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Asks the adapter to disconnect from the device. Exceptions are logged and swallowed.
    /// </summary>
    public void Disconnect()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::Disconnect"))
      {
        try
        {
          LogIncommingCall("Disconnect()");

          m_SingleModuleAdapter.DisconnectFromDevice();
        }
        catch (Exception ex)
        {
          HandleException("Disconnect", ex);
        }
      }
    }

    /// <summary>
    /// Tears down in this order: adapter, module worker thread, shared event queue, module manager.
    /// The adapter and manager references are set to null. m_bDisposed makes a second call do
    /// nothing.
    /// </summary>
    public void Dispose()
    {
      if (!m_bDisposed)
      {
        if (m_SingleModuleAdapter != null)
        {
          m_SingleModuleAdapter.Dispose();
          m_SingleModuleAdapter = null;
        }
        if (m_ModuleInfo != null && m_ModuleInfo.WorkerThread != null)
        {
          m_ModuleInfo.WorkerThread.Dispose();
        }
        MainThreadEventQueueSingleton.Instance.StopEventQueue();
        if (m_ModuleManager != null)
        {
          m_ModuleManager.Dispose();
          m_ModuleManager = null;
        }
        GC.SuppressFinalize(this);

        m_bDisposed = true;
      }
    }

    /// <summary>
    /// Forwards a balance request to the adapter. Exceptions are logged and swallowed.
    /// </summary>
    public void DoBalance()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DoBalance"))
      {
        try
        {
          LogIncommingCall("DoBalance()");

          m_SingleModuleAdapter.DoBalance();
        }
        catch (Exception ex)
        {
          HandleException("DoBalance", ex);
        }
      }
    }

    /// <summary>
    /// Only opcode 13 does any work, which is to have the data adapter write the module info table.
    /// Every path returns 0, whether work was done or an exception was caught, and the ref
    /// parameters are never changed.
    /// </summary>
    public int DoOperation(int nOpCode, ref object objParam1, ref object objParam2,
                           ref object objParam3, ref object objParam4)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DoOperation"))
      {
        try
        {
          int nRetVal = 0;

          LogIncommingCall("DoOperation (nOpCode={0})", nOpCode);

          if (nOpCode == 13)
          {
            m_SingleModuleAdapter.DataAdapter.WriteModuleInfoTable();
          }

          LogReturnValue("DoOperation()", nRetVal);

          return nRetVal;
        }
        catch (Exception ex)
        {
          HandleException("DoOperation", ex);
        }
        return 0;
      }
    }

    /// <summary>
    /// Forwards the ready-for-run request to the adapter. Exceptions are logged and swallowed.
    /// </summary>
    public void DoReadyForRun()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::DoReadyForRun"))
      {
        try
        {
          LogIncommingCall("DoReadyForRun()");

          m_SingleModuleAdapter.DoReadyForRun();
        }
        catch (Exception ex)
        {
          HandleException("DoReadyForRun", ex);
        }
      }
    }

    /// <summary>
    /// Opens the method editor. It is read-only when the instrument lacks the setup-edit
    /// permission. The result is DRES_OK only when the editor returns OK; otherwise it stays
    /// DRES_USERCLOSED. bChanged is reported as false on every path.
    /// </summary>
    public DIALOG_RESULT EditMethod(nint hWnd, out bool bChanged)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::EditMethod"))
      {
        DIALOG_RESULT dlgRes = DIALOG_RESULT.DRES_USERCLOSED;
        bChanged = false;

        try
        {
          LogIncommingCall("EditMethod()");

          bool bReadOnly = AppContext.getInstance().Instrument.IsPermitted(InstrumentContext.EPermissions.eInstrumentSetupEdit) == false;

          if (UserInterfaceAdapter.ShowMethodEditor(bReadOnly) == System.Windows.Forms.DialogResult.OK)
          {
            dlgRes = DIALOG_RESULT.DRES_OK;
          }

          LogOutParams("EditMethod()", "bChanged={0} dlgRes={1}", bChanged, dlgRes);
        }
        catch (Exception ex)
        {
          HandleException("EditMethod", ex);
        }

        return dlgRes;
      }
    }

    /// <summary>
    /// RetVal is preset to BGM_ERROR, so an exception thrown by the adapter leaves the caller with
    /// that code.
    /// </summary>
    public void EndBGMEdit(string strMethod, out BGM_RETURN_CODES RetVal)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::EndBGMEdit"))
      {
        RetVal = BGM_RETURN_CODES.BGM_ERROR;

        try
        {
          LogIncommingCall("EndBGMEdit (strMethod={0})", strMethod);

          RetVal = m_SingleModuleAdapter.DriverItemAdapter.EndBGMEdit(strMethod);

          LogOutParams("EndBGMEdit", "ReturnCode={0}", RetVal.ToString());
        }
        catch (Exception ex)
        {
          HandleException("EndBGMEdit", ex);
        }
      }
    }

    /// <summary>
    /// Has no ScopeTracer and logs before its try block. Only a change state of 0 ends the control
    /// adapter's sequence update; any other value makes no call.
    /// </summary>
    public void EndUpdateSequenceLine(int nSeqTableChangeState)
    {
      LogIncommingCall("EndUpdateSequenceLine(SeqTableChangeState={0})", nSeqTableChangeState);

      try
      {
        // note: do VARS and VALVES and TTL ACT as non permanent when updated during run they do not show up in PC -> IR
        if (m_SingleModuleAdapter.ControlAdapterAvailable)
        {
          if (nSeqTableChangeState == 0)
          {
            m_SingleModuleAdapter.ControlAdapter.EndSequenceUpdate();
          }
        }
      }
      catch (Exception ex)
      {
        HandleException("EndUpdateSequenceLine()", ex);
      }
    }

    /// <summary>
    /// Only logs the command number. The command is not carried out here.
    /// </summary>
    public void ExecuteConfigurationCommand(int nCommand)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::ExecuteConfigurationCommand"))
      {
        try
        {
          LogIncommingCall("ExecuteConfigurationCommand (nCommand={0})", nCommand);
        }
        catch (Exception ex)
        {
          HandleException("ExecuteConfigurationCommand", ex);
        }
      }
    }

    /// <summary>
    /// Tells the adapter that this device is the first one in the run. Exceptions are logged and
    /// swallowed.
    /// </summary>
    public void FirstDeviceInRun()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::FirstDeviceInRun"))
      {
        try
        {
          LogIncommingCall("FirstDeviceInRun()");

          m_SingleModuleAdapter.FirstDeviceInRun();
        }
        catch (Exception ex)
        {
          HandleException("FirstDeviceInRun", ex);
        }
      }
    }

    /// <summary>
    /// The item type chooses the lookup: the plain string, int and float types read driver items,
    /// and the *_CONFIG types read hardware items. Numeric outputs start at -1. An unrecognised
    /// type leaves bRetVal false, so the call ends in the RapidControlAdapterException below.
    /// </summary>
    public void GetDriverItem(string strKey, ITEM_TYPE Type, out object objVal)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::GetDriverItem"))
      {
        bool bRetVal = false;
        objVal = null;

        try
        {
          LogIncommingCall("GetDriverItem (strKey={0})", strKey);

          // string
          if (Type == ITEM_TYPE.ITEM_TYPE_STRING)
          {
            string strVal = null;
            bRetVal = m_SingleModuleAdapter.DriverItemAdapter.GetDriverItem(strKey, out strVal);
            objVal = strVal;
          }
          // integer
          else if (Type == ITEM_TYPE.ITEM_TYPE_INT)
          {
            int nVal = -1;
            bRetVal = m_SingleModuleAdapter.DriverItemAdapter.GetDriverItem(strKey, out nVal);
            objVal = nVal;
          }
          // float
          else if (Type == ITEM_TYPE.ITEM_TYPE_FLOAT)
          {
            double dVal = -1;
            bRetVal = m_SingleModuleAdapter.DriverItemAdapter.GetDriverItem(strKey, out dVal);
            objVal = dVal;
          }
          // string
          else if (Type == ITEM_TYPE.ITEM_TYPE_STRING_CONFIG)
          {
            string strVal = null;
            bRetVal = m_SingleModuleAdapter.DriverItemAdapter.GetHardwareItem(strKey, out strVal);
            objVal = strVal;
          }
          // integer
          else if (Type == ITEM_TYPE.ITEM_TYPE_INT_CONFIG)
          {
            int nVal = -1;
            bRetVal = m_SingleModuleAdapter.DriverItemAdapter.GetHardwareItem(strKey, out nVal);
            objVal = nVal;
          }
          // float
          else if (Type == ITEM_TYPE.ITEM_TYPE_FLOAT_CONFIG)
          {
            double dVal = -1;
            bRetVal = m_SingleModuleAdapter.DriverItemAdapter.GetHardwareItem(strKey, out dVal);
            objVal = dVal;
          }

          LogOutParams("GetDriverItem()", "objVal={0}", objVal);
        }
        catch (Exception ex)
        {
          HandleException("GetDriverItem", ex);
          throw;
        }

        // A lookup that reports failure turns into an exception naming the key, because the
        // interface has no return value. Example: key "X" not found gives the message
        // "GetDriverItem failed. Key=X".
        if (bRetVal == false)
        {
          throw new RapidControlAdapterException("GetDriverItem failed. Key=" + strKey);
        }
      }
    }

    /// <summary>
    /// Both known keys are compared case-insensitively and answer false. Any other key leaves
    /// objVal null. For the second key, a parameter that is not a boxed int throws on the cast; the
    /// exception is caught and objVal stays null.
    /// </summary>
    public void GetDriverOption(string strOptionKey, object objOptionParam, out object objVal)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::GetDriverOption"))
      {
        objVal = null;

        try
        {
          LogIncommingCall("GetDriverOption (strOptionKey={0} objOptionParam={1})", strOptionKey, objOptionParam);

          if (string.Compare(strOptionKey, "IsContainerWindowRequired", true) == 0) 
          {
            objVal = false;
          }
          else if (string.Compare(strOptionKey, "WantSaveMethodBeforeExecutingCommand", true) == 0)
          {
             int nCommand = (int) objOptionParam;
            objVal = false;
          }

          LogOutParams("GetDriverOption()", "objVal={0}", objVal);
        }
        catch (Exception ex)
        {
          HandleException("GetDriverOption", ex);
        }
      }
    }

    /// <summary>
    /// Asks the adapter for the firmware revision. If that fails, strFwRev keeps the value the
    /// caller passed in.
    /// </summary>
    public void GetFirmwareRevision(ref string strFwRev)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::GetFirmwareRevision"))
      {
        try
        {
          LogIncommingCall("GetFirmwareRevision()");

          strFwRev = m_SingleModuleAdapter.GetFirmwareRevision();

          LogOutParams("GetFirmwareRevision()", "strFwRev={0}", strFwRev);
        }
        catch (Exception ex)
        {
          HandleException("GetFirmwareRevision", ex);
        }
      }
    }

    /// <summary>
    /// The output starts as a new struct. The requested index becomes the source id, and the name
    /// comes from SupportedInjectors at that index. When the adapter has no injectors, the empty
    /// struct is returned.
    /// </summary>
    public void GetInjectionSourceInfo(int nIndex, out INJECTION_SOURCE_INFO InjectionSourceInfo)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::GetInjectionSourceInfo"))
      {
        InjectionSourceInfo = new INJECTION_SOURCE_INFO();

        try
        {
          LogIncommingCall("GetInjectionSourceInfo (nIdx={0})", nIndex);

          Injectors injectors = m_SingleModuleAdapter.GetInjectors();
          if (injectors != null)
          {
            InjectionSourceInfo.nInjectionSourceID = nIndex;
            InjectionSourceInfo.strInjectionSourceName = injectors.SupportedInjectors[nIndex].Name;
          }

          LogOutParams("GetInjectionSourceInfo()", "strInjectorName={0}, nInjectionSourceID={1}",
                       InjectionSourceInfo.strInjectionSourceName, InjectionSourceInfo.nInjectionSourceID);
        }
        catch (Exception ex)
        {
          HandleException("GetInjectionSourceInfo", ex);
        }
      }
    }

    /// <summary>
    /// Injector ids 0 and 1 name a single injector, and only if it is present at that source. Id 2
    /// returns the combined name, but only when multi-inject is both supported and possible. Any
    /// other id, or an unavailable location, returns an empty string.
    /// </summary>
    public void GetInjectorName(int nInjectionSourceID, int nInjectorID, out string strName)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::GetInjectorName"))
      {
        strName = String.Empty;

        try
        {
          LogIncommingCall("GetInjectorName (nInjectionSourceID={0}, nInjectorID={1})", nInjectionSourceID, nInjectorID);

          Injectors injectors = m_SingleModuleAdapter.GetInjectors();
          if ((injectors != null) && (injectors.IsInjectLocationAvailable(nInjectionSourceID)))
          {
            // [MULTI-INJECT]
            if (nInjectorID == 0)
            {
              if (injectors.IsInjectorAvailable(nInjectionSourceID, Injectors.InjectorIndexToEnum(nInjectorID)))
              {
                strName = injectors.GetInjectorName(nInjectionSourceID, Injectors.InjectorIndexToEnum(nInjectorID));
              }
            }
            else if (nInjectorID == 1)
            {
              if (injectors.IsInjectorAvailable(nInjectionSourceID, Injectors.InjectorIndexToEnum(nInjectorID)))
              {
                strName = injectors.GetInjectorName(nInjectionSourceID, Injectors.InjectorIndexToEnum(nInjectorID));
              }
            }
            else if (nInjectorID == 2)
            {
              if(injectors.IsMultiInjectSupported(nInjectionSourceID) && injectors.IsMultiInjectPossible(nInjectionSourceID))
              {
                strName = injectors.GetAllInjectorsName(nInjectionSourceID);
              }
            }
          }

          LogOutParams("GetInjectorName()", "strName={0}", strName);
        }
        catch (Exception ex)
        {
          HandleException("GetInjectorLocation", ex);
        }
      }
    }

    /// <summary>
    /// Returns the number of injector locations, or 0 when the adapter has no injectors or the
    /// lookup throws.
    /// </summary>
    public int GetNumberOfInjectionSources()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::GetNumberOfInjectionSources"))
      {
        int nRetVal = 0;

        try
        {
          LogIncommingCall("GetNumberOfInjectionSources");
          Injectors injectors = m_SingleModuleAdapter.GetInjectors();
          if (injectors != null)
          {
            nRetVal = injectors.SupportedInjectors.InjectorLocationCount;
          }

          LogReturnValue("GetNumberOfInjectionSources()", nRetVal);
        }
        catch (Exception ex)
        {
          HandleException("GetNumberOfInjectionSources", ex);
        }
        return nRetVal;
      }
    }

    /// <summary>
    /// Asks the adapter for the serial number. If that fails, strSerNo keeps the value the caller
    /// passed in.
    /// </summary>
    public void GetSerialNumber(ref string strSerNo)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::GetSerialNumber"))
      {
        try
        {
          LogIncommingCall("GetSerialNumber()");

          strSerNo = m_SingleModuleAdapter.GetSerialNumber();

          LogOutParams("GetSerialNumber()", "strSerNo={0}", strSerNo);
        }
        catch (Exception ex)
        {
          HandleException("GetSerialNumber", ex);
        }
      }
    }

    /// <summary>
    /// Hides the actuals view by calling ShowActuals(false). ShowActualWindow calls the same method
    /// with true.
    /// </summary>
    public void HideActualWindow()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::HideActualWindow"))
      {
        try
        {
          LogIncommingCall("HideActualWindow()");
          m_SingleModuleAdapter.ShowActuals(false);
        }
        catch (Exception ex)
        {
          HandleException("HideActualWindow", ex);
        }
      }
    }

    /// <summary>
    /// The order matters. Mode is stored, ModuleInfo is built, module-type variables are installed,
    /// the log file is opened, the connection string is parsed, the module is registered, and last
    /// the adapter is created. Any exception is logged and swallowed, which leaves the object
    /// partly set up.
    /// </summary>
    public void Initialize(DEVICEPARAMS DeviceParamsDesc, INITIALIZATION_MODE Mode)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::Initialize"))
      {
        try
        {
          m_Mode = Mode;

          m_ModuleInfo = CreateModuleInfo(DeviceParamsDesc);

          // Pump and autosampler modules get the wellplate-sampler variables, and valve modules
          // get the fraction-collector variables. Every other module type gets neither.
          if (m_ModuleInfo.RCModuleRegistration.ModuleType == Registration.EModuleType.ePump ||
           m_ModuleInfo.RCModuleRegistration.ModuleType == Registration.EModuleType.eAutomaticLiquidSampler)
          {
            InstallWellplateSamplerCapabilities();
          }
          else if(m_ModuleInfo.RCModuleRegistration.ModuleType == Registration.EModuleType.eValve)
          {
            InstallFractionCollectorCapabilities();
          }

          // The log file is opened before the first LogIncommingCall, so this Initialize line is
          // the first entry in the file. Calls logged before this point go nowhere.
          InitLogFile(DeviceParamsDesc.nInstrumentID, m_ModuleInfo.ModuleInstanceID, Mode);
          LogIncommingCall(
            "Initialize (Mode={0}, nDeviceID={1}, nInstrumentID={2}, strProductID={3}, strExtendedParam={4}, strConnectionInfo={5})"
            , Mode, DeviceParamsDesc.nDeviceID, DeviceParamsDesc.nInstrumentID, DeviceParamsDesc.strProductID, DeviceParamsDesc.strExtendedParam, DeviceParamsDesc.strConnectionInfo);

          m_ModuleInfo.ModuleLogFile = m_LogFile;
          m_GCIConnectionString = new GCIConnectionString(DeviceParamsDesc.strConnectionInfo);
          m_ModuleInfo.UniqueModuleConfigID = m_GCIConnectionString.ModuleConfigID;
          // The module is registered with the manager before the adapter exists, using the module
          // config id taken from the parsed connection string.
          m_ModuleManager.RegisterModule(m_ModuleInfo);

          if (Mode == INITIALIZATION_MODE.ANALYSIS_ONLINE)
          {
            // The adapter receives the shared instrument config, this module's info and this
            // object, which lets it call back into the Dev and Plot methods. Any mode other than
            // the two handled here creates no adapter.
            m_SingleModuleAdapter = new SingleModuleAdapter(SingleModuleAdapter.EApplicationMode.eOnline, m_InstrumentConfig, m_ModuleInfo, this);

            // The adapter is stored on ModuleInfo before its Initialize runs, so code that reaches
            // it through m_ModuleInfo, such as ValidateFractionLocation, finds it.
            m_ModuleInfo.ModuleAdapterInstance = m_SingleModuleAdapter;
            m_SingleModuleAdapter.Initialize();
          }
          else if (Mode == INITIALIZATION_MODE.ANALYSIS_OFFLINE)
          {
            m_SingleModuleAdapter = new SingleModuleAdapter(SingleModuleAdapter.EApplicationMode.eOffline, m_InstrumentConfig, m_ModuleInfo, this);

            m_ModuleInfo.ModuleAdapterInstance = m_SingleModuleAdapter;
            m_SingleModuleAdapter.Initialize();
          }
        }
        catch (Exception ex)
        {
          HandleException("Initialize", ex);
        }
      }
    }

    public void InstallWellplateSamplerCapabilities()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::InstallWellplateSamplerCapabilities"))
      {
        // Re-enters itself through CoreInvoker when the call arrives off the core thread, so the
        // proxy variables are set on the core thread.
        if (AppContext.CoreInvoker.InvokeRequired)
        {
          AppContext.CoreInvoker.Invoke(new InstallWellplateSamplerCapabilitiesDelegate(InstallWellplateSamplerCapabilities), null);
        }
        else
        {
          HpCore hpCore = HpCore.getInstance();
          CpProxy cp = hpCore.MainCpProxy();
          RegLib regLib = new RegLib(hpCore.hRegLibId);

          // Sets these three values on every call, even if they already exist, unlike the
          // fraction-collector install, which creates its variables only when they are missing.
          cp.SetVarNumber("_WellplateSampler", 1.0);
          cp.SetVarNumber("SAMPLER", -1.0);
          cp.SetVarNumber("RCInjectorSupportsWellplateTray", 1.0);
        }
      }
    }

    /// <summary>
    /// Only logs the view change; nothing else reacts to it.
    /// </summary>
    public void InstrumentViewChanged(bool bMethodAndRunControlActive)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::InstrumentViewChanged"))
      {
        try
        {
          LogIncommingCall("InstrumentViewChanged (bMethodAndRunControlActive={0})", bMethodAndRunControlActive);
        }
        catch (Exception ex)
        {
          HandleException("InstrumentViewChanged", ex);
        }
      }
    }

    /// <summary>
    /// Asks the adapter whether a barcode reader is installed. Returns false if that check throws.
    /// </summary>
    public bool IsBarcodeReaderSupported()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::IsBarcodeReaderSupported"))
      {
        bool bSupported = false;

        try
        {
          LogIncommingCall("IsBarcodeReaderSupported()");

          bSupported = m_SingleModuleAdapter.IsBarcodeReaderInstalled();

          LogReturnValue("IsBarcodeReaderSupported()", bSupported);
        }
        catch (Exception ex)
        {
          HandleException("IsBarcodeReaderSupported", ex);
        }

        return bSupported;
      }
    }

    /// <summary>
    /// Tells the adapter that this device is the last one out of the run. Exceptions are logged and
    /// swallowed.
    /// </summary>
    public void LastDeviceOutOfRun()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::LastDeviceOutOfRun"))
      {
        try
        {
          LogIncommingCall("LastDeviceOutOfRun()");

          m_SingleModuleAdapter.LastDeviceOutOfRun();
        }
        catch (Exception ex)
        {
          HandleException("LastDeviceOutOfRun", ex);
        }
      }
    }

    /// <summary>
    /// The call is ignored when all four checks pass: the view variable exists, the active view is
    /// not the default one, the sequence variable exists, and a sequence is running. Otherwise a
    /// pre-load check (bPreLoadCheck true) does nothing, and only a real load reaches the adapter.
    /// </summary>
    public void LoadMethod(string strPath, bool bPreLoadCheck)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::LoadMethod"))
      {
        LogIncommingCall("LoadMethod (bPreLoadCheck={0}, strPath={1})", bPreLoadCheck, strPath);
        if (AppContext.getInstance().Instrument.VariableExists("ViewName$") &&
          AppContext.getInstance().Instrument.ActiveView != default(EChemStationViews) &&
          AppContext.getInstance().Instrument.VariableExists("_SEQUENCEON") &&
          AppContext.getInstance().Instrument.SequenceRunning)
        {
          LogReturnValue("LoadMethod", "Ignoring - Reprocessing Running");
        }
        else
        {
          if (bPreLoadCheck == false)
          {
            try
            {
              m_SingleModuleAdapter.LoadMethod(strPath);
            }
            catch (Exception ex)
            {
              HandleException("LoadMethod", ex);
            }
          }
        }
      }
    }

    #region Logging drivers method calls

    /// <summary>
    /// Writes an "Event" line for calls going out to the host. If formatting fails, the raw text is
    /// logged instead. Example: the text "Foo {0}" with no arguments makes String.Format throw
    /// FormatException, so the line reads "Event =&gt; Foo {0}".
    /// </summary>
    public void LogOutgoingCall(string strLogText, params object[] Args)
    {
      if (string.IsNullOrEmpty(strLogText))
      {
        return;
      }

      if (m_LogFile != null)
      {
        string strLogEntry;

        string strLeadString = "Event                   => ";

        try
        {
          strLogEntry = strLeadString + String.Format(strLogText, Args);
        }
        catch (Exception)
        {
          strLogEntry = strLeadString + strLogText;
        }

        m_LogFile.LogLine(strLogEntry);
      }
    }

    /// <summary>
    /// Writes an error line, adding the context when one is given. An empty or null error text
    /// writes nothing.
    /// </summary>
    protected void LogError(string strError, string strContext)
    {
      if (string.IsNullOrEmpty(strError))
      {
        return;
      }

      if (m_LogFile != null)
      {
        string strLogEntry;

        if (string.IsNullOrEmpty(strContext))
        {
          strLogEntry = "==> ERROR >> " + strError + " <<";
        }
        else
        {
          strLogEntry = "==> ERROR >> Context: '" + strContext + "' >> Msg: " + strError + " <<";
        }


        m_LogFile.LogLine(strLogEntry);
      }
    }

    /// <summary>
    /// Writes the exception message and stack trace on one line, naming the failing call when a
    /// context is given. A null exception writes nothing.
    /// </summary>
    protected void LogException(Exception ex, string strContext)
    {
      if (ex == null)
      {
        return;
      }

      if (m_LogFile != null)
      {
        string strLogEntry;

        if (String.IsNullOrEmpty(strContext))
        {
          strLogEntry = "==> ERROR: Exception occured. Exception: >>" + ex.Message + "<<" +
                        "   Stack Trace: >>" + ex.StackTrace + "<<";
        }
        else
        {
          strLogEntry = "==> ERROR: Exception in call '" + strContext + "' occured. Exception: >>" + ex.Message +
                        "<<   Stack Trace: >>" + ex.StackTrace + "<<";
        }

        m_LogFile.LogLine(strLogEntry);
      }
    }

    /// <summary>
    /// Writes a "Call" line for incoming host calls. It falls back to the raw text when formatting
    /// fails, the same way LogOutgoingCall does. Empty text writes nothing.
    /// </summary>
    protected void LogIncommingCall(string strLogText, params object[] Args)
    {
      if (string.IsNullOrEmpty(strLogText))
      {
        return;
      }

      if (m_LogFile != null)
      {
        string strLogEntry;

        string strLeadString = "Call                    => ";

        try
        {
          strLogEntry = strLeadString + String.Format(strLogText, Args);
        }
        catch (Exception)
        {
          strLogEntry = strLeadString + strLogText;
        }

        m_LogFile.LogLine(strLogEntry);
      }
    }

    /// <summary>
    /// Writes the out parameters of a call. Unlike the call loggers, it does not skip an empty
    /// format string.
    /// </summary>
    protected void LogOutParams(string strContext, string strArgsFormat, params object[] Args)
    {
      if (m_LogFile != null)
      {
        string strLogEntry;

        string strLeadString = "Call Result             => " + strContext + "   Out Params: ";

        try
        {
          strLogEntry = strLeadString + String.Format(strArgsFormat, Args);
        }
        catch (Exception)
        {
          strLogEntry = strLeadString + strArgsFormat;
        }

        m_LogFile.LogLine(strLogEntry);
      }
    }

    /// <summary>
    /// String.Format turns a null value into an empty string, so the "null" fallback below is
    /// reached only when formatting itself throws.
    /// </summary>
    protected void LogReturnValue(string strContext, object objVal)
    {
      if (m_LogFile != null)
      {
        string strLogEntry;

        string strLeadString = "Call Result             => " + strContext + "   RetVal: ";

        try
        {
          strLogEntry = strLeadString + String.Format("{0}", objVal);
        }
        catch (Exception)
        {
          if (objVal != null)
          {
            strLogEntry = strLeadString + objVal.ToString();
          }
          else
          {
            strLogEntry = strLeadString + "null";
          }
        }

        m_LogFile.LogLine(strLogEntry);
      }
    }

    #endregion

    /// <summary>
    /// The return value means "more lines follow", not "line returned". Example with lines A and B:
    /// the first call gives A and returns true, and the second gives B and returns false and clears
    /// the list. An empty or null list gives an empty line and false.
    /// </summary>
    public bool MethodPrintoutGetNextLine(out string strLine)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::MethodPrintoutGetNextLine"))
      {
        bool bLastLine = true;
        strLine = string.Empty;

        try
        {
          if (m_ReportLines != null && m_ReportLines.Count > 0)
          {
            strLine = m_ReportLines[0];
            m_ReportLines.RemoveAt(0);

            if (m_ReportLines.Count > 0)
            {
              bLastLine = false;
            }
          }

          if (bLastLine)
          {
            LogIncommingCall("MethodPrintoutGetNextLine() LAST LINE");
            m_ReportLines = null;
          }
        }
        catch (Exception ex)
        {
          HandleException("MethodPrintoutGetNextLine", ex);
        }

        return !bLastLine;
      }
    }

    /// <summary>
    /// The list is cleared first, and the report is fetched only for the default section value. For
    /// any other section the first GetNextLine call returns an empty line and false.
    /// </summary>
    public void MethodPrintoutInitialize(REPORTSECTION ReportSectionDesc)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::MethodPrintoutInitialize"))
      {
        try
        {
          LogIncommingCall("MethodPrintoutInitialize (ReportSectionDesc={0})", ReportSectionDesc.ToString());

          m_ReportLines = null;

          if (ReportSectionDesc == default(REPORTSECTION))
          {
            m_SingleModuleAdapter.GetMethodReport(out m_ReportLines);
          }
        }
        catch (Exception ex)
        {
          HandleException("MethodPrintoutInitialize", ex);
        }
      }
    }

    /// <summary>
    /// Asks the adapter to load its default method. Exceptions are logged and swallowed.
    /// </summary>
    public void NewMethod()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::NewMethod"))
      {
        try
        {
          LogIncommingCall("NewMethod()");

          m_SingleModuleAdapter.LoadDefaultMethod();
        }
        catch (Exception ex)
        {
          HandleException("NewMethod", ex);
        }
      }
    }

    /// <summary>
    /// Queues a request to clear the monitor data for one signal.
    /// </summary>
    public void PlotClearSignalData(int nSignalID)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::PlotClearSignalData"))
      {
        if (MonitorClearSignalData != null)
        {
          try
          {
            String strLogText = String.Format("MonitorClearSignalData (nSignalID={0})", nSignalID);

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              MonitorClearSignalData, nSignalID);
          }
          catch (Exception ex)
          {
            HandleException("MonitorClearSignalData", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues registration of a monitor signal. The log line shows the signal number, detector name
    /// and description.
    /// </summary>
    public void PlotRegisterSignal(MONITOR_SIGNAL SignalDesc)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::PlotRegisterSignal"))
      {
        if (MonitorRegisterSignal != null)
        {
          try
          {
            String strLogText = String.Format("MonitorRegisterSignal " +
                                              String.Format("(Signal: #{0} {1}, {2})", SignalDesc.nSignalID, SignalDesc.strDetectorName,
                                                            SignalDesc.strDescription));

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              MonitorRegisterSignal, SignalDesc);
          }
          catch (Exception ex)
          {
            HandleException("MonitorRegisterSignal", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Null title and unit strings are replaced with empty strings after the log text is built, so
    /// the log shows the title as it was received.
    /// </summary>
    public void PlotRegisterSpectrum(int nSpectrumID, MONITOR_SPECTRUM SpectrumDesc)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::PlotRegisterSpectrum"))
      {
        if (MonitorRegisterSpectrum != null)
        {
          try
          {
            String strLogText = String.Format("MonitorRegisterSpectrum " +
                                              String.Format("(Spectrum: #{0} {1})", nSpectrumID, SpectrumDesc.strTitle));

            if (SpectrumDesc.strTitle == null)
              SpectrumDesc.strTitle = String.Empty;

            if (SpectrumDesc.strUnit == null)
              SpectrumDesc.strUnit = String.Empty;

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              MonitorRegisterSpectrum, nSpectrumID, SpectrumDesc);
          }
          catch (Exception ex)
          {
            HandleException("MonitorRegisterSpectrum", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// The log text is empty, and LogOutgoingCall ignores empty text, so these data transfers
    /// produce no log lines.
    /// </summary>
    public void PlotSendSignalDataDouble(int nSignalID, double[] ArrayXData, double[] ArrayYData)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::PlotSendSignalDataDouble"))
      {
        if (MonitorSendSignalDataDouble != null)
        {
          try
          {
            String strLogText = String.Empty;

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              MonitorSendSignalDataDouble,
                                                                              nSignalID, ArrayXData, ArrayYData);
          }
          catch (Exception ex)
          {
            HandleException("MonitorSendSignalDataDouble", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues integer signal data for the monitor. The log text is empty, as for the double
    /// variant.
    /// </summary>
    public void PlotSendSignalDataLong(int nSignalID, int[] ArrayXData, int[] ArrayYData)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::PlotSendSignalDataLong"))
      {
        if (MonitorSendSignalDataLong != null)
        {
          try
          {
            String strLogText = String.Empty;

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              MonitorSendSignalDataLong,
                                                                              nSignalID, ArrayXData, ArrayYData);
          }
          catch (Exception ex)
          {
            HandleException("MonitorSendSignalDataLong", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues integer spectrum data for the monitor. The log text is empty.
    /// </summary>
    public void PlotSendSpectrumDataLong(int nSpectrumID, MONITOR_SPECPARAMS SpecParams, int[] ArrayData)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::PlotSendSpectrumDataLong"))
      {
        if (MonitorSendSpectraDataLong != null)
        {
          try
          {
            String strLogText = String.Empty;

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              MonitorSendSpectraDataLong,
                                                                              nSpectrumID, SpecParams, ArrayData);
          }
          catch (Exception ex)
          {
            HandleException("MonitorSendSpectraDataLong", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues double spectrum data for the monitor. The log text is empty.
    /// </summary>
    public void PlotSendSpectrumDataDouble(int nSpectrumID, MONITOR_SPECPARAMS SpecParams, double[] ArrayData)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::PlotSendSpectrumDataDouble"))
      {
        if (MonitorSendSpectraDataDouble != null)
        {
          try
          {
            String strLogText = String.Empty;

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              MonitorSendSpectraDataDouble,
                                                                              nSpectrumID, SpecParams, ArrayData);
          }
          catch (Exception ex)
          {
            HandleException("PlotSendSpectrumDataDouble", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// The handler receives signal id, time, device name, collection flag, in that order. This
    /// differs from the order in the log text, which puts the device name before the time.
    /// </summary>
    public void PlotSetFractionTickMark(int nSignalID, double dTime, string deviceName, bool bCollectionOn)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::PlotSetFractionTickMark"))
      {
        if (MonitorSetFractionTickMark != null)
        {
          try
          {
            String strLogText = String.Format("MonitorSetFractionTickMark (SignalID={0}, DeviceName={1}, Time={2}, CollectionOn = {3} )",
                                              nSignalID, deviceName, dTime, bCollectionOn);

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              MonitorSetFractionTickMark,
                                                                              nSignalID, dTime, deviceName, bCollectionOn);
          }
          catch (Exception ex)
          {
            HandleException("MonitorSetFractionTickMark", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues a run marker for one monitor signal.
    /// </summary>
    public void PlotSetRunMarker(int nSignalID)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::PlotSetRunMarker"))
      {
        if (MonitorSetRunMarker != null)
        {
          try
          {
            String strLogText = String.Format("MonitorSetRunMarker (nSignalID={0})", nSignalID);

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              MonitorSetRunMarker, nSignalID);
          }
          catch (Exception ex)
          {
            HandleException("MonitorSetRunMarker", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues removal of a monitor signal registered earlier through PlotRegisterSignal.
    /// </summary>
    public void PlotUnregisterSignal(int nSignalID)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::PlotUnregisterSignal"))
      {
        if (MonitorUnregisterSignal != null)
        {
          try
          {
            String strLogText = String.Format("MonitorUnregisterSignal (nSignalID={0})", nSignalID);

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              MonitorUnregisterSignal, nSignalID);
          }
          catch (Exception ex)
          {
            HandleException("MonitorUnregisterSignal", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues removal of a monitor spectrum registered earlier through PlotRegisterSpectrum.
    /// </summary>
    public void PlotUnregisterSpectrum(int nSpectrumID)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::PlotUnregisterSpectrum"))
      {
        if (MonitorUnregisterSpectrum != null)
        {
          try
          {
            String strLogText = String.Format("MonitorUnregisterSpectrum " +
                                              String.Format("(Spectrum: #{0})", nSpectrumID));

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              MonitorUnregisterSpectrum, nSpectrumID);
          }
          catch (Exception ex)
          {
            HandleException("MonitorUnregisterSpectrum", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Any exception from the adapter is swallowed after logging, but bPrepared stays false. A
    /// failure and an exception therefore both end in the same RapidControlAdapterException, which
    /// the host does see.
    /// </summary>
    public void PrepareRun()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::PrepareRun"))
      {
        bool bPrepared = false;

        LogIncommingCall("PrepareRun()");

        try
        {
          bPrepared = m_SingleModuleAdapter.PrepareRun();
        }
        catch (Exception ex)
        {
          HandleException("PrepareRun", ex);
        }

        if (bPrepared == false)
        {
          LogError("PrepRun FAILED", "PrepareRun()");
          throw new RapidControlAdapterException("PrepRun Failed");
        }

        LogReturnValue("PrepareRun()", "Run Prepared Successfully");
      }
    }

    /// <summary>
    /// Unlike most device calls, a failure here is rethrown to the host after logging. On success
    /// the read text is logged and returned.
    /// </summary>
    public string ReadBarcode()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::ReadBarcode"))
      {
        string strBarcode = string.Empty;

        try
        {
          LogIncommingCall("ReadBarcode");

          strBarcode = m_SingleModuleAdapter.ReadBarcode();

          LogReturnValue("ReadBarcode()", strBarcode);
        }
        catch (Exception ex)
        {
          HandleException("ReadBarcode", ex);
          throw;
        }

        return strBarcode;
      }
    }

    /// <summary>
    /// Only logs the request; the device is not reset here.
    /// </summary>
    public void ResetDevice()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::ResetDevice"))
      {
        try
        {
          LogIncommingCall("ResetDevice()");
        }
        catch (Exception ex)
        {
          HandleException("ResetDevice", ex);
        }
      }
    }

    /// <summary>
    /// Sets the injector's volume to -1.0 rather than to a volume taken from the method.
    /// </summary>
    public void ResetInjectionVolume(int nInjectorID)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::ResetInjectionVolume"))
      {
        try
        {
          LogIncommingCall("ResetInjectionVolume (nInjectorID={0})", nInjectorID);

          Injectors injectors = m_SingleModuleAdapter.GetInjectors();
          if (injectors != null)
          {
            injectors.SetInjectionVolume(Injectors.InjectorIndexToEnum(nInjectorID), -1.0);
          }
        }
        catch (Exception ex)
        {
          HandleException("ResetInjectionVolume", ex);
        }
      }
    }

    /// <summary>
    /// A helper is built for the source and destination paths. Its result code goes to RetVal, and
    /// any exception is logged and rethrown.
    /// </summary>
    public void ResolveMethod(string strMethodSource, string strMethodDest, out RESOLVE_METHOD_RETURN_CODES RetVal)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::ResolveMethod"))
      {
        try
        {
          LogIncommingCall("ResolveMethod (strMethodSource={0}, strMethodDest={1})", strMethodSource, strMethodDest);

          ResolveTranslatedMethodHelper resolveTranslatedMethodHelper = new ResolveTranslatedMethodHelper(strMethodSource, strMethodDest, m_ModuleInfo);
          RetVal = resolveTranslatedMethodHelper.ResolveTranslatedMethod();
          resolveTranslatedMethodHelper = null;

          LogOutParams("ResolveMethod()", "ReturnCode={0}", RetVal);
        }
        catch (Exception ex)
        {
          HandleException("ResolveMethod", ex);
          throw;
        }
      }
    }

    /// <summary>
    /// Asks the adapter to save the method to strPath. Exceptions are logged and swallowed.
    /// </summary>
    public void SaveMethod(string strPath)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SaveMethod"))
      {
        try
        {
          LogIncommingCall("SaveMethod ({0})", strPath);

          m_SingleModuleAdapter.SaveMethod(strPath);
        }
        catch (Exception ex)
        {
          HandleException("SaveMethod", ex);
        }
      }
    }

    /// <summary>
    /// An offline instrument or a data-analysis-only run skips the post-sequence phase.
    /// </summary>
    public void SequenceDone()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SequenceDone"))
      {
        try
        {
          LogIncommingCall("SequenceDone()");

          InstrumentContext instrument = AppContext.getInstance().Instrument;
          if (instrument.IsOfflineInstrument ||
              instrument.SequenceRunMode == InstrumentContext.ESequenceRunMode.eDataAnalysisOnly)
          {
            LogReturnValue("SequenceDone()", "Ignoring - offline or DA only");
          }
          else
          {
            m_SingleModuleAdapter.StartPostSequencePhase();
          }
        }
        catch (Exception ex)
        {
          HandleException("SequenceDone", ex);
        }
      }
    }

    /// <summary>
    /// An offline instrument or a data-analysis-only run skips the pre-sequence phase.
    /// </summary>
    public void SequenceStarted()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SequenceStarted"))
      {
        try
        {
          LogIncommingCall("SequenceStarted()");

          InstrumentContext instrument = AppContext.getInstance().Instrument;
          if (instrument.IsOfflineInstrument ||
              instrument.SequenceRunMode == InstrumentContext.ESequenceRunMode.eDataAnalysisOnly)
          {
            LogReturnValue("SequenceStarted()", "Ignoring - offline or DA only");
          }
          else
          {
            m_SingleModuleAdapter.StartPreSequencePhase();
          }
        }
        catch (Exception ex)
        {
          HandleException("SequenceStarted", ex);
        }
      }
    }

    /// <summary>
    /// Stores the mode for DevGetRuntimeBarcodeMode. Nothing is sent to the device.
    /// </summary>
    public void SetBarcodeMode(BARCODE_MODE BarcodeModeEnum)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SetBarcodeMode"))
      {
        try
        {
          LogIncommingCall("SetBarcodeMode (BarcodeModeEnum={0})", BarcodeModeEnum);

          m_BarcodeMode = BarcodeModeEnum;
        }
        catch (Exception ex)
        {
          HandleException("SetBarcodeMode", ex);
        }
      }
    }

    /// <summary>
    /// The item type chooses the setter, as in GetDriverItem. objVal is unboxed to the matching
    /// type, so a boxed double sent as an INT item throws InvalidCastException, which is logged and
    /// rethrown. An unrecognised type, or a setter that reports failure, throws
    /// RapidControlAdapterException.
    /// </summary>
    public void SetDriverItem(string strKey, ITEM_TYPE Type, object objVal)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SetDriverItem"))
      {
        bool bRetVal = false;

        try
        {
          LogIncommingCall("SetDriverItem (strKey={0}, Type={1}, objVal={2}", strKey, Type, objVal);

          if (Type == ITEM_TYPE.ITEM_TYPE_STRING)
          {
            bRetVal = m_SingleModuleAdapter.DriverItemAdapter.SetDriverItem(strKey, (string)objVal);
          }
          else if (Type == ITEM_TYPE.ITEM_TYPE_INT)
          {
            bRetVal = m_SingleModuleAdapter.DriverItemAdapter.SetDriverItem(strKey, (int)objVal);
          }
          else if (Type == ITEM_TYPE.ITEM_TYPE_FLOAT)
          {
            bRetVal = m_SingleModuleAdapter.DriverItemAdapter.SetDriverItem(strKey, (double)objVal);
          }
          else if (Type == ITEM_TYPE.ITEM_TYPE_STRING_CONFIG)
          {
            bRetVal = m_SingleModuleAdapter.DriverItemAdapter.SetHardwareItem(strKey, (string)objVal);
          }
          else if (Type == ITEM_TYPE.ITEM_TYPE_INT_CONFIG)
          {
            bRetVal = m_SingleModuleAdapter.DriverItemAdapter.SetHardwareItem(strKey, (int)objVal);
          }
          else if (Type == ITEM_TYPE.ITEM_TYPE_FLOAT_CONFIG)
          {
            bRetVal = m_SingleModuleAdapter.DriverItemAdapter.SetHardwareItem(strKey, (double)objVal);
          }
        }
        catch (Exception ex)
        {
          HandleException("SetDriverItem", ex);
          throw;
        }

        if (bRetVal == false)
        {
          throw new RapidControlAdapterException("SetDriverItem failed. Key=" + strKey);
        }
      }
    }

    /// <summary>
    /// The error text starts as the generic validation message and is replaced only by a non-empty
    /// message from the injector. With no injectors the result stays true and nothing is stored. An
    /// exception is logged and keeps the current result.
    /// </summary>
    public bool SetInjectionVolume(int nInjectorID, float fInjectionVolume, out string strErrorText)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SetInjectionVolume"))
      {
        bool bRetVal = true;
        strErrorText = Properties.Resources.STR_VOLUME_VALIDATION_ERROR;

        try
        {
          LogIncommingCall("SetInjectionVolume (nInjectorID={0}, fInjectionVolume={1})", nInjectorID, fInjectionVolume);

          // Widening the float to double exposes binary noise, and rounding to six places removes
          // it. Example: 5.1f becomes 5.099999904632568 as a double, and rounding gives 5.1.
          double dVolume = System.Math.Round(fInjectionVolume, 6);

          Injectors injector = m_SingleModuleAdapter.GetInjectors();
          if (injector != null)
          {
            string strErrorTextLocVal;
            bRetVal = injector.ValidateVolume(Injectors.InjectorIndexToEnum(nInjectorID), dVolume, string.Empty, out strErrorTextLocVal);

            if (bRetVal)
            {
              injector.SetInjectionVolume(Injectors.InjectorIndexToEnum(nInjectorID), dVolume);
            }
            else if (string.IsNullOrEmpty(strErrorTextLocVal) == false)
            {
              strErrorText = strErrorTextLocVal;
            }
          }

          if (bRetVal == false)
          {
            LogOutParams("SetInjectionVolume()", "Error={0}", strErrorText);
          }
        }
        catch (Exception ex)
        {
          HandleException("SetInjectionVolume", ex);
        }
        return bRetVal;
      }
    }

    public void SetMasterStoptime(double dNewStoptime)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SetMasterStoptime"))
      {
        try
        {
          LogIncommingCall("SetMasterStoptime (dNewStoptime={0})", dNewStoptime);

          // The incoming value is scaled by 60 before it reaches either adapter. Example: 2.5
          // becomes 150.0.
          dNewStoptime = dNewStoptime * 60.0;

          if (m_SingleModuleAdapter.ControlAdapter != null)
          {
            m_SingleModuleAdapter.ControlAdapter.SetDeviceRuntime(dNewStoptime);
          }

          if (m_SingleModuleAdapter.DataAdapter != null)
          {
            m_SingleModuleAdapter.DataAdapter.SetDeviceRuntime(dNewStoptime);
          }
        }
        catch (Exception ex)
        {
          HandleException("SetMasterStoptime", ex);
        }
      }
    }

    /// <summary>
    /// Only logs the connection info and leaves it unchanged. hWnd is not used.
    /// </summary>
    public void Setup(nint hWnd, ref string strConnectionInfo)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::Setup"))
      {
        try
        {
          LogIncommingCall("Setup (strConnectionInfo={0})", strConnectionInfo);

          LogOutParams("Setup()", "strConnectionInfo={0}", strConnectionInfo);
        }
        catch (Exception ex)
        {
          HandleException("Setup", ex);
        }
      }
    }

    /// <summary>
    /// Shows the actuals view through the adapter. hWnd is not used.
    /// </summary>
    public void ShowActualWindow(nint hWnd)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::ShowActualWindow"))
      {
        try
        {
          LogIncommingCall("ShowActualWindow()");

          m_SingleModuleAdapter.ShowActuals(true);
        }
        catch (Exception ex)
        {
          HandleException("ShowActualWindow", ex);
        }
      }
    }

    /// <summary>
    /// Only logs the request.
    /// </summary>
    public void ShowSupportInformation()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::ShowSupportInformation"))
      {
        try
        {
          LogIncommingCall("ShowSupportInformation()");
        }
        catch (Exception ex)
        {
          HandleException("ShowSupportInformation", ex);
        }
      }
    }

    /// <summary>
    /// Registers a raw-data signal with the host. Four string fields that are null become empty
    /// before queueing, and the log text keeps the values as received.
    /// </summary>
    public void SigRegister(RAWDATA_SIGNAL SignalDesc)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SigRegister"))
      {
        if (RawdataRegisterSignal != null)
        {
          try
          {
            String strLogText = String.Format("RawdataRegisterSignal " +
                                              String.Format("(Signal: #{0} {1}, {2})", SignalDesc.nSignalID, SignalDesc.strDetectorName,
                                                            SignalDesc.strDescription));

            if (SignalDesc.strDescription == null)
              SignalDesc.strDescription = String.Empty;

            if (SignalDesc.strUnit == null)
              SignalDesc.strUnit = String.Empty;

            if (SignalDesc.strStorageName == null)
              SignalDesc.strStorageName = String.Empty;

            if (SignalDesc.strDetectorName == null)
              SignalDesc.strDetectorName = String.Empty;

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              RawdataRegisterSignal, SignalDesc);
          }
          catch (Exception ex)
          {
            HandleException("RawdataRegisterSignal", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues double raw signal data. The log text is empty, so nothing is written for it.
    /// </summary>
    public void SigSendDataDouble(int nSignalID, double[] ArrayXData, double[] ArrayYData)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SigSendDataDouble"))
      {
        if (RawdataSendSignalDataDouble != null)
        {
          try
          {
            String strLogText = String.Empty;

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(
              m_EventQueueCallbacks,
              strLogText,
              RawdataSendSignalDataDouble,
              nSignalID,
              ArrayXData,
              ArrayYData);
          }
          catch (Exception ex)
          {
            HandleException("RawdataSendSignalDataDouble", ex);
            throw;
          }
        }
      }
    }
    
    /// <summary>
    /// Queues integer raw signal data. The log text is empty, as for the double variant.
    /// </summary>
    public void SigSendDataLong(int nSignalID, int[] ArrayXData, int[] ArrayYData)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SigSendDataLong"))
      {
        if (RawdataSendSignalDataLong != null)
        {
          try
          {
            String strLogText = String.Empty;

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(
              m_EventQueueCallbacks,
              strLogText,
              RawdataSendSignalDataLong,
              nSignalID,
              ArrayXData,
              ArrayYData);
          }
          catch (Exception ex)
          {
            HandleException("RawdataSendSignalDataLong", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues the start time of a signal, in the seconds value passed in.
    /// </summary>
    public void SigSetStartTime(int nSignalID, double dSignalStartTimeSec)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SigSetStartTime"))
      {
        if (RawdataSetSignalStartTime != null)
        {
          try
          {
            String strLogText = String.Format("RawdataSetSignalStartTime (nSignalID={0}, dSignalStartTimeSec={1})",
                                              nSignalID, dSignalStartTimeSec);

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              RawdataSetSignalStartTime,
                                                                              nSignalID, dSignalStartTimeSec);
          }
          catch (Exception ex)
          {
            HandleException("RawdataSetSignalStartTime", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues removal of a raw-data signal registered through SigRegister.
    /// </summary>
    public void SigUnregister(int nSignalID)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SigUnregister"))
      {
        if (RawdataUnregisterSignal != null)
        {
          try
          {
            String strLogText = String.Format("RawdataUnregisterSignal (nSignalID={0})", nSignalID);

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              RawdataUnregisterSignal, nSignalID);
          }
          catch (Exception ex)
          {
            HandleException("RawdataUnregisterSignal", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Registers a raw-data spectrum. Null file name, model, misc-info and unit strings become
    /// empty before queueing.
    /// </summary>
    public void SpecRegister(RAWDATA_SPECTRUM SpectrumDesc)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SpecRegister"))
      {
        if (RawdataRegisterSpectrum != null)
        {
          try
          {
            String strLogText = String.Format("RegisterSpectrum (SpectrumDesc={0})", SpectrumDesc);

            if (SpectrumDesc.strFileName == null)
              SpectrumDesc.strFileName = String.Empty;

            if (SpectrumDesc.strInstModel == null)
              SpectrumDesc.strInstModel = String.Empty;

            if (SpectrumDesc.strMiscInfo == null)
              SpectrumDesc.strMiscInfo = String.Empty;

            if (SpectrumDesc.strUnit == null)
              SpectrumDesc.strUnit = String.Empty;

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              RawdataRegisterSpectrum, SpectrumDesc);
          }
          catch (Exception ex)
          {
            HandleException("RegisterSpectrum", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues integer spectrum data for one spectrum kind. The log text is empty, and a failure is
    /// logged under the shared "SendSpectraData" context.
    /// </summary>
    public void SpecSendDADDataLong(int nSpectrumID, SPECPARAMS_DAD SpectrumDesc, int[] ArrayData)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SpecSendDADDataLong"))
      {
        if (RawdataSendDADSpectraDataLong != null)
        {
          try
          {
            String strLogText = String.Empty;

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              RawdataSendDADSpectraDataLong,
                                                                              nSpectrumID, SpectrumDesc, ArrayData);
          }
          catch (Exception ex)
          {
            HandleException("SendSpectraData", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Same as SpecSendDADDataLong, but raises the event for the other spectrum kind.
    /// </summary>
    public void SpecSendFLDDataLong(int nSpectrumID, SPECPARAMS_FLD SpectrumDesc, int[] ArrayData)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SpecSendFLDDataLong"))
      {
        if (RawdataSendFLDSpectraDataLong != null)
        {
          try
          {
            String strLogText = String.Empty;

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              RawdataSendFLDSpectraDataLong,
                                                                              nSpectrumID, SpectrumDesc, ArrayData);
          }
          catch (Exception ex)
          {
            HandleException("SendSpectraData", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// Queues removal of a raw-data spectrum registered through SpecRegister.
    /// </summary>
    public void SpecUnregister(int nSpectrumID)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SpecUnregister"))
      {
        if (RawdataUnregisterSpectrum != null)
        {
          try
          {
            String strLogText = String.Format("SpecUnregister (nSpectrumID={0})", nSpectrumID);

            MainThreadEventQueueSingleton.Instance.FireAsyncEventOnMainThread(m_EventQueueCallbacks, strLogText,
                                                                              RawdataUnregisterSpectrum, nSpectrumID);
          }
          catch (Exception ex)
          {
            HandleException("SpecUnregister", ex);
            throw;
          }
        }
      }
    }

    /// <summary>
    /// RetVal is preset to BGM_ERROR, so a failure inside the driver-item adapter leaves the caller
    /// with that code.
    /// </summary>
    public void StartBGMEdit(string strMethod, out BGM_RETURN_CODES RetVal)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::StartBGMEdit"))
      {
        RetVal = BGM_RETURN_CODES.BGM_ERROR;

        try
        {
          LogIncommingCall("StartBGMEdit (strMethod={0})", strMethod);

          RetVal = m_SingleModuleAdapter.DriverItemAdapter.StartBGMEdit(strMethod);

          LogOutParams("StartBGMEdit()", "ReturnCode={0}", RetVal.ToString());
        }
        catch (Exception ex)
        {
          HandleException("StartBGMEdit", ex);
        }
      }
    }

    /// <summary>
    /// Asks the adapter to start the run. Exceptions are logged and swallowed.
    /// </summary>
    public void StartRun()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::StartRun"))
      {
        try
        {
          LogIncommingCall("StartRun()");

          m_SingleModuleAdapter.StartRun();
        }
        catch (Exception ex)
        {
          HandleException("StartRun", ex);
        }
      }
    }

    public void StopRun()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::StopRun"))
      {
        try
        {
          LogIncommingCall("StopRun()");

          m_SingleModuleAdapter.AbortRun(false);
        }
        catch (Exception ex)
        {
          HandleException("StopRun", ex);
        }
      }
    }

    /// <summary>
    /// Only DOM_RUN activates the module. Every other operation mode deactivates it.
    /// </summary>
    public void SwitchDeviceMode(DEVICE_OPERATION_MODE Mode)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SwitchDeviceMode"))
      {
        try
        {
          LogIncommingCall("SwitchDeviceMode (Mode={0})", Mode);

          if (Mode == DEVICE_OPERATION_MODE.DOM_RUN)
          {
            m_SingleModuleAdapter.SetModuleActive(true);
          }
          else
          {
            m_SingleModuleAdapter.SetModuleActive(false);
          }
        }
        catch (Exception ex)
        {
          HandleException("SwitchDeviceMode", ex);
        }
      }
    }

    /// <summary>
    /// Active with a manual source selects the manual injector; active otherwise selects the
    /// internal injector for that source id; inactive selects the external injector. Both
    /// non-internal cases pass -1 as the id.
    /// </summary>
    public void SwitchInjectionSource(bool bIsManualInjectionSource, int nInjectionSourceID, bool vbActive)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::SwitchInjectionSource"))
      {
        try
        {
          LogIncommingCall("SwitchInjectionSource (bIsManualInjectionSource={0}, nInjectionSourceID={1}, vbActive={2})", 
                                                    bIsManualInjectionSource, nInjectionSourceID, vbActive);

          Injectors injectors = m_SingleModuleAdapter.GetInjectors();
          if (injectors != null)
          {
            if(vbActive)
            {
              if(bIsManualInjectionSource)
              {
                injectors.SetActiveInjector(Injectors.ActiveInjectorType.INJECTOR_MANUAL, -1);
              }
              else
              {
                injectors.SetActiveInjector(Injectors.ActiveInjectorType.INJECTOR_INTERNAL, nInjectionSourceID);
              }
            }
            else
            {
              injectors.SetActiveInjector(Injectors.ActiveInjectorType.INJECTOR_EXTERNAL, -1);
            }
          }
        }
        catch (Exception ex)
        {
          HandleException("SwitchInjectionSource", ex);
        }
      }
    }

    /// <summary>
    /// Removes the full-ready handler that InstallStaticCapabilities added. Because that handler is
    /// static, this turns it off for every instance, while the shutdown handler stays attached.
    /// </summary>
    public void Uninitialize()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::Uninitialize"))
      {
        try
        {
          LogIncommingCall("Uninitialize()");

          HpCore.getInstance().CpFullReadyEvent -= GCIDeviceDriverClass_CpFullReadyEvent;
        }
        catch (Exception ex)
        {
          HandleException("Uninitialize", ex);
        }
      }
    }

    /// <summary>
    /// Has no try block, so exceptions from the adapter reach the caller without going through
    /// HandleException. An offline instrument, a data-analysis-only run or a blank location returns
    /// true with an empty error.
    /// </summary>
    public bool ValidateFractionLocation(ref string strLocation, out string strErrorText)
    {
      using (new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::ValidateFractionLocation", strLocation))
      {
        if (AppContext.getInstance().Instrument.IsOfflineInstrument ||
            AppContext.getInstance().Instrument.SequenceRunMode == InstrumentContext.ESequenceRunMode.eDataAnalysisOnly)
        {
          strErrorText = string.Empty;
          LogReturnValue("ValidateFractionLocation()", "Ignoring - offline or DA only");
          return true;
        }

        if (string.IsNullOrEmpty(strLocation))
        {
          LogReturnValue("ValidateFractionLocation()", "Ignoring - blank location");
          strErrorText = string.Empty;
          return true;
        }

        // The call goes through the adapter stored on ModuleInfo in Initialize rather than through
        // m_SingleModuleAdapter.
        return m_ModuleInfo.ModuleAdapterInstance.ValidateFractionLocation(ref strLocation, out strErrorText);
      }
    }

    /// <summary>
    /// An offline instrument or a data-analysis-only run answers true before any check. Manual
    /// injection also answers true. Otherwise the injector validates the volume without the
    /// rounding that SetInjectionVolume applies, and with no injectors the result stays true.
    /// </summary>
    public bool ValidateInjectionVolume(int nInjectorID, float fInjectionVolume, out string strErrorText)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::ValidateInjectionVolume"))
      {
        try
        {
          LogIncommingCall("ValidateInjectionVolume (nInjectorID={0}, fInjectionVolume={1})", nInjectorID, fInjectionVolume);

          bool bRetVal = true;
          strErrorText = string.Empty;

          InstrumentContext instrument = AppContext.getInstance().Instrument;
          if (instrument.IsOfflineInstrument ||
              instrument.SequenceRunMode == InstrumentContext.ESequenceRunMode.eDataAnalysisOnly)
          {
            LogReturnValue("ValidateInjectionVolume()", "Ignoring - offline or DA only");
            return true;
          }

          if (AppContext.getInstance().Method.IsManualInjectionActive)
          {
            bRetVal = true;
          }
          else
          {
            Injectors injector = m_SingleModuleAdapter.GetInjectors();
            if (injector != null)
            {
              bRetVal = injector.ValidateVolume(Injectors.InjectorIndexToEnum(nInjectorID), fInjectionVolume, string.Empty, out strErrorText);
            }
          }

          LogOutParams("ValidateInjectionVolume()", "bValid={0}", bRetVal);
          return bRetVal;
        }
        catch (Exception ex)
        {
          HandleException("ValidateInjectionVolume", ex);
          throw;
        }
      }
    }

    /// <summary>
    /// Manual injection accepts any number. Otherwise the number must decode as a plate or vial
    /// location; any other value fails with the unsupported-format message. The offline and
    /// data-analysis-only bypass applies only to numbers that decode.
    /// </summary>
    public bool ValidateVialNumber(int nInjectorID, int nVialNumber, out string strErrorText)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::ValidateVialNumber"))
      {
        bool bRetVal = true;
        try
        {
          LogIncommingCall("ValidateVialNumber (nInjectorID={0}, nVialNumber={1})", nInjectorID, nVialNumber);

          strErrorText = string.Empty;

          if (AppContext.getInstance().Method.IsManualInjectionActive)
          {
            bRetVal = true;
          }
          else
          {
            SampleLocation sampleLocation = new SampleLocation(nVialNumber);
            if ((sampleLocation.IsPlateLocation == true) || (sampleLocation.IsVialLocation == true))
            {
              InstrumentContext instrument = AppContext.getInstance().Instrument;
              if (instrument.IsOfflineInstrument ||
                  instrument.SequenceRunMode == InstrumentContext.ESequenceRunMode.eDataAnalysisOnly)
              {
                LogReturnValue("ValidateVialNumber()", "Ignoring - offline or DA only");
                return true;
              }

              Injectors injectors = m_SingleModuleAdapter.GetInjectors();
              if (injectors != null)
              {
                // The injector validates the text form: a vial string for vial locations, the
                // plate display name for plate locations. With no injectors the result stays true.
                string validateString = sampleLocation.IsVialLocation ? sampleLocation.Vial.VialString : sampleLocation.Plate.DisplayName;
                string strRetValDetails = string.Empty;
                if (injectors.ValidateVial(Injectors.InjectorIndexToEnum(nInjectorID), validateString, out strRetValDetails) == true)
                {
                  bRetVal = true;
                }
                else
                {
                  strErrorText = strRetValDetails;
                  bRetVal = false;
                }
              }
            }
            else
            {
              // local method files can only have vial locations
              bRetVal = false;
              strErrorText = Properties.Resources.STR_VIAL_VALIDATION_UNUPPORTED_FORMAT;
            }
          }

          if (bRetVal == false)
          {
            LogOutParams("ValidateVialNumber()", "Error={0}", strErrorText);
          }
          else
          {
            LogOutParams("ValidateVialNumber()", "Vial {0} is Valid", nVialNumber);
          }

          return bRetVal;
        }
        catch (Exception ex)
        {
          HandleException("ValidateVialNumber", ex);
          throw;
        }
      }
    }

    /// <summary>
    /// A blank name succeeds and the name is left unchanged. A vial or plate name is validated
    /// first and then incremented in place. An invalid name, a failed increment, missing injectors
    /// or an unrecognised format all return false.
    /// </summary>
    public bool VialNameGetNext(int nInjectorID, ref string strVialName)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::VialNameGetNext"))
      {
        try
        {
          bool bRetVal = false;

          LogIncommingCall("VialNameGetNext (nInjectorID={0}, strVialName={1})", nInjectorID, strVialName);

          SampleLocation sampleLocation = new SampleLocation(strVialName);
          if (sampleLocation.IsBlank)
          {
            bRetVal = true;
          }
          else if (sampleLocation.IsVialLocation || sampleLocation.IsPlateLocation)
          {
            Injectors injectors = m_SingleModuleAdapter.GetInjectors();
            if (injectors != null)
            {
              string strErrorText;

              string validateString = sampleLocation.IsVialLocation ? sampleLocation.Vial.VialString : sampleLocation.Plate.DisplayName;

              if (injectors.ValidateVial(Injectors.InjectorIndexToEnum(nInjectorID), validateString, out strErrorText) == true)
              {
                if (injectors.IncrementVial(Injectors.InjectorIndexToEnum(nInjectorID), ref validateString) == true)
                {
                  strVialName = validateString;
                  bRetVal = true;
                }
                else
                {
                  bRetVal = false;
                }
              }
              else
              {
                // If next vial/plate was invalid stop incrementing
                bRetVal = false;
              }
            }
          }
          else
          {
            bRetVal = false;
          }

          if (bRetVal == false)
          {
            LogOutParams("VialNameGetNext()", "Error");
          }
          else
          {
            LogOutParams("VialNameGetNext()", "strVialName={0}", strVialName);
          }

          return bRetVal;
        }
        catch (Exception ex)
        {
          HandleException("VialNameGetNext", ex);
          throw;
        }
      }
    }

    /// <summary>
    /// plateInfo holds the plate row, column and plate for plate locations, and -999 in all three
    /// fields otherwise. A blank name gives number -1 and true. Vial and plate names skip
    /// validation when offline, in a data-analysis-only run or with manual injection.
    /// </summary>
    public bool VialNameToNumber(int nInjectorID, string strVialName, out int nNumber, out string strErrorText,
                                 out PLATE_INFO plateInfo)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::VialNameToNumber"))
      {
        try
        {
          bool bRetVal = false;
          nNumber = -1;
          strErrorText = Properties.Resources.STR_VIAL_VALIDATION_ERROR;

          LogIncommingCall("VialNameToNumber (nInjectorID={0}, strVialName={1})", nInjectorID, strVialName);

          SampleLocation sampleLocation = new SampleLocation(strVialName);
          if (sampleLocation.IsPlateLocation == true)
          {
            plateInfo = new PLATE_INFO();
            plateInfo.nRow = sampleLocation.Plate.Row;
            plateInfo.nCol = sampleLocation.Plate.Col;
            plateInfo.nPlate = sampleLocation.Plate.Plate;
          }
          else
          {
            plateInfo = new PLATE_INFO();
            plateInfo.nRow = -999;
            plateInfo.nCol = -999;
            plateInfo.nPlate = -999;
          }

          if (sampleLocation.IsBlank)
          {
            nNumber = -1;
            bRetVal = true;
          }
          else if (sampleLocation.IsVialLocation || sampleLocation.IsPlateLocation)
          {
            InstrumentContext instrument = AppContext.getInstance().Instrument;
            if (instrument.IsOfflineInstrument ||
                instrument.SequenceRunMode == InstrumentContext.ESequenceRunMode.eDataAnalysisOnly)
            {
              nNumber = sampleLocation.SampleLocationNumber;
              strErrorText = string.Empty;
              LogReturnValue("VialNameToNumber()", "Ignoring - offline or DA only");
              return true;
            }
            else if (AppContext.getInstance().Method.IsManualInjectionActive)
            {
              bRetVal = true;
              nNumber = sampleLocation.SampleLocationNumber;
            }
            else if (sampleLocation.IsPlateLocation || sampleLocation.IsVialLocation)
            {
              Injectors injectors = m_SingleModuleAdapter.GetInjectors();
              if (injectors != null)
              {
                string strValidationError;
                string validateString = sampleLocation.IsVialLocation ? sampleLocation.Vial.VialString : sampleLocation.Plate.DisplayName;
                // A validation failure keeps the generic error text unless the injector supplies
                // its own. With no injectors bRetVal stays false and the generic text is returned.
                if (injectors.ValidateVial(Injectors.InjectorIndexToEnum(nInjectorID), validateString, out strValidationError) == true)
                {
                  nNumber = sampleLocation.SampleLocationNumber;
                  bRetVal = true;
                }
                else
                {
                  if (string.IsNullOrEmpty(strValidationError) == false)
                  {
                    strErrorText = strValidationError;
                  }
                  bRetVal = false;
                }
              }
            }
          }
          else
          {
            bRetVal = false;
          }

          if (bRetVal == false)
          {
            LogOutParams("VialNameToNumber()", "Error={0}", strErrorText);
          }
          else
          {
            LogOutParams("VialNameToNumber()", "nNumber={0}", nNumber);
          }

          return bRetVal;
        }
        catch (Exception ex)
        {
          HandleException("VialNameToNumber", ex);
          throw;
        }
      }
    }

    /// <summary>
    /// The number -1 passes through unchanged as success. Otherwise the number is turned into its
    /// vial, plate or plain text form, validated and incremented, and then parsed back to a number.
    /// Any failure sets nNumber to 0 and returns false.
    /// </summary>
    public bool VialNumberGetNext(int nInjectorID, ref int nNumber)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::VialNumberGetNext"))
      {
        bool bRetVal = true;
        try
        {
          LogIncommingCall("VialNumberGetNext (nInjectorID={0}, nNumber={1})", nInjectorID, nNumber);

          if (nNumber == -1)
          {
            bRetVal = true;
          }
          else
          {
            SampleLocation sampleLocation = new SampleLocation(nNumber);
            string strTemp;
            if (sampleLocation.IsVialLocation)
              strTemp = sampleLocation.Vial.VialString;
            else if (sampleLocation.IsPlateLocation)
              strTemp = sampleLocation.Plate.DisplayName;
            else
              strTemp = nNumber.ToString();

            Injectors injectors = m_SingleModuleAdapter.GetInjectors();
            string strErrorText = string.Empty;
            if (injectors != null)
            {
              if (injectors.ValidateVial(Injectors.InjectorIndexToEnum(nInjectorID), strTemp, out strErrorText) == true)
              {
                if (injectors.IncrementVial(Injectors.InjectorIndexToEnum(nInjectorID), ref strTemp) == true)
                {
                  SampleLocation sampleLocation2 = new SampleLocation(strTemp);
                  nNumber = sampleLocation2.SampleLocationNumber;
                  bRetVal = true;
                }
                else
                {
                  nNumber = 0;
                  bRetVal = false;
                }
              }
              else
              {
                nNumber = 0;
                bRetVal = false;
              }
            }
            else
            {
              nNumber = 0;
              bRetVal = false;
            }
          }

          if (bRetVal == false)
          {
            LogOutParams("VialNumberGetNext()", "Error");
          }
          else
          {
            LogOutParams("VialNumberGetNext()", "nNumber={0}", nNumber);
          }

          return bRetVal;
        }
        catch (Exception ex)
        {
          HandleException("VialNumberGetNext", ex);
          throw;
        }
      }
    }

    /// <summary>
    /// -1 maps to an empty name and the -999 plate sentinels. For other numbers the vial display
    /// name is preferred over the vial string when it is non-empty. Manual injection, an offline
    /// instrument or a data-analysis-only run returns the name without validation.
    /// </summary>
    public bool VialNumberToName(int nInjectorID, int nNumber, out string strVialName, out string strErrorText,
                                 out PLATE_INFO plateInfo)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::VialNumberToName"))
      {
        bool bRetVal = true;

        try
        {
          LogIncommingCall("VialNumberToName (nInjectorID={0}, nNumber={1})", nInjectorID, nNumber);

          if (nNumber == -1)
          {
            bRetVal = true;
            strErrorText = string.Empty;
            strVialName = string.Empty;
            plateInfo = new PLATE_INFO();
            plateInfo.nRow = -999;
            plateInfo.nCol = -999;
            plateInfo.nPlate = -999;
          }
          else
          {
            SampleLocation sampleLocation = new SampleLocation(nNumber);
            if (sampleLocation.IsPlateLocation == true)
            {
              plateInfo = new PLATE_INFO();
              plateInfo.nRow = sampleLocation.Plate.Row;
              plateInfo.nCol = sampleLocation.Plate.Col;
              plateInfo.nPlate = sampleLocation.Plate.Plate;
            }
            else
            {
              plateInfo = new PLATE_INFO();
              plateInfo.nRow = -999;
              plateInfo.nCol = -999;
              plateInfo.nPlate = -999;
            }

            string sampleLocationString;
            string sampleLocationStringDisplay = string.Empty;
            if (sampleLocation.IsVialLocation)
            {
              sampleLocationString = sampleLocation.Vial.VialString;
              sampleLocationStringDisplay = sampleLocation.Vial.VialDisplayName;
            }
            else if (sampleLocation.IsPlateLocation)
            {
              sampleLocationString = sampleLocation.Plate.DisplayName;
            }
            else
            {
              sampleLocationString = nNumber.ToString();
            }

            if (AppContext.getInstance().Method.IsManualInjectionActive)
            {
              bRetVal = true;
              strVialName = sampleLocationString;
              if (!string.IsNullOrEmpty(sampleLocationStringDisplay))
              {
                strVialName = sampleLocationStringDisplay;
              }
              strErrorText = string.Empty;
            }
            else if (AppContext.getInstance().Instrument.IsOfflineInstrument ||
                     AppContext.getInstance().Instrument.SequenceRunMode ==
                     InstrumentContext.ESequenceRunMode.eDataAnalysisOnly)
            {
              bRetVal = true;
              strVialName = sampleLocationString;
              if (!string.IsNullOrEmpty(sampleLocationStringDisplay))
              {
                strVialName = sampleLocationStringDisplay;
              }
              strErrorText = string.Empty;
            }
            else
            {
              // With no injectors the name is returned as valid without any check. Only a
              // validation failure returns false, an empty name and the injector's error text.
              Injectors injectors = m_SingleModuleAdapter.GetInjectors();
              if (injectors != null)
              {
                string strErrorText_ = string.Empty;
                if (injectors.ValidateVial(Injectors.InjectorIndexToEnum(nInjectorID), sampleLocationString, out strErrorText_) == true)
                {
                  strVialName = sampleLocationString;
                  if (!string.IsNullOrEmpty(sampleLocationStringDisplay))
                  {
                    strVialName = sampleLocationStringDisplay;
                  }
                  strErrorText = string.Empty;
                  bRetVal = true;
                }
                else
                {
                  strErrorText = strErrorText_;
                  strVialName = string.Empty;
                  bRetVal = false;
                }
              }
              else
              {
                bRetVal = true;
                strVialName = sampleLocationString;
                if (!string.IsNullOrEmpty(sampleLocationStringDisplay))
                {
                  strVialName = sampleLocationStringDisplay;
                }
                strErrorText = string.Empty;
              }
            }
          }

          if (bRetVal == false)
          {
            LogOutParams("VialNumberToName()", "Error={0}", strErrorText);
          }
          else
          {
            LogOutParams("VialNumberToName()", "strVialName={0}", strVialName);
          }

          return bRetVal;
        }
        catch (Exception ex)
        {
          HandleException("VialNumberToName", ex);
          throw;
        }
      }
    }

    #endregion

    #endregion

    #region Exception handling

    /// <summary>
    /// Logs the exception in three places: the application log, this module's file and the trace
    /// source. It does not rethrow; each caller decides whether to rethrow or to return a default.
    /// </summary>
    protected void HandleException(string strMethod, Exception ex)
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "HandleException"))
      {
        AppContext.getInstance().LogException(ex);

        LogException(ex, strMethod);

        tracer.TraceException(ex);
      }
    }

    #endregion

    #region Private members

    /// <summary>
    /// Looks up the module and instrument registration from strExtendedParam, then takes the next
    /// free instance number for that module token. The worker thread is named after the instance id
    /// plus ".Worker" and also serves as the event worker. The replication thread is a process-wide
    /// singleton.
    /// </summary>
    private ModuleInfo CreateModuleInfo(DEVICEPARAMS DeviceParamsDesc)
    {
      Registration.Module module;
      Registration.Instrument instrument;
      GCIConnectionString gciConnectionString = new GCIConnectionString(DeviceParamsDesc.strConnectionInfo);

      string strExtendedParam = DeviceParamsDesc.strExtendedParam;

      ModuleManager.GetModuleInfoFromRCRegistration(strExtendedParam, out module, out instrument);

      long moduleInstance = m_ModuleManager.GetNextFreeModuleInstanceNumber(module.ModuleToken);

      ModuleInfo moduleInfo = new ModuleInfo(moduleInstance);
      moduleInfo.ChemStationInstrumentInfo = new ChemStationInstrumentInfo(DeviceParamsDesc.nInstrumentID);
      moduleInfo.ChemStationProductWithOrdinal = new ChemStationProductWithOrdinal(DeviceParamsDesc.strProductID, DeviceParamsDesc.nDeviceID);
      moduleInfo.GCIInstanceNumber = DeviceParamsDesc.nGCIInstanceNumber;
      moduleInfo.ChemStationDataExchange = this;
      moduleInfo.RCModuleRegistration = module;
      moduleInfo.RCInstrumentRegistration = instrument;
      moduleInfo.UniqueClusterConfigID = gciConnectionString.ClusterConfigID;
      moduleInfo.UniqueModuleConfigID = gciConnectionString.ModuleConfigID;
      moduleInfo.WorkerThread = new WorkerThread(moduleInfo.ModuleInstanceID+".Worker");
      moduleInfo.EventWorkerThread = moduleInfo.WorkerThread;
      moduleInfo.ReplicationWorkerThread = ReplicationWorkerThreadSingleton.Instance;

      return moduleInfo;
    }

    /// <summary>
    /// Runs before m_LogFile exists, so the data-directory query it makes is not logged. If no
    /// query handler is attached, strDataDir stays empty and Path.Combine yields the bare file
    /// name. Example: instrument 1, id "M1", mode ANALYSIS_ONLINE gives
    /// "RCNetLOG.Inst1.M1.ANALYSIS_ONLINE.txt".
    /// </summary>
    private void InitLogFile(int nInstrumentNumber, string strModuleInstanceID, INITIALIZATION_MODE Mode)
    {
      //initialize log file name
      String strDataDir = string.Empty;
      String strLogFileName = string.Empty;
      String strPath = string.Empty;

      AppQueryInformation(QUERY_CODE.QUERY_DATADIR, ref strDataDir);

      strLogFileName = String.Format("RCNetLOG.Inst{0}.{1}.{2}.txt", nInstrumentNumber, strModuleInstanceID,
                                 Mode.ToString());

      strPath = System.IO.Path.Combine(strDataDir, strLogFileName);

      // note: m_LogFile is checked for null everywhere where we do logging, so exceptions thrown in the constructor for the log file are ok
      m_LogFile = new LogFile(strPath, 1000);
    }

    /// <summary>
    /// Runs once the core reports full readiness. It creates the named command processor proxy,
    /// then installs the command handler and offline method editing.
    /// </summary>
    private static void GCIDeviceDriverClass_CpFullReadyEvent(object sender, CoreEventArgs evarg)
    {
      using (new ScopeTracer(m_TraceSource, "Static: GCIDeviceDriverClass::GCIDeviceDriverClass_CpFullReadyEvent"))
      {
        m_RapidControlCP = HpCore.getInstance().NewCp("CPRC");

        CPCommandHandler.Instance.Install();

        OfflineMethodEditing.OfflineMethodEditing.Install();
      }
    }

    /// <summary>
    /// On core shutdown, removes the static event subscriptions and releases the shared adapter API
    /// and command handler.
    /// </summary>
    private static void GCIDeviceDriverClass_ShutdownEvent(object sender, CoreEventArgs evarg)
    {
      UninstallStaticCapabilities();
    }

    /// <summary>
    /// Subscribes to core readiness and shutdown, creates the adapter API singleton, and loads the
    /// instrument configuration for the current instrument number. All of this is static state
    /// shared by every instance.
    /// </summary>
    private static void InstallStaticCapabilities()
    {
      using(new ScopeTracer(m_TraceSource, "Static: GCIDeviceDriverClass::InstallStaticCapabilities"))
      {
        HpCore hpCore = HpCore.getInstance();

        hpCore.CpFullReadyEvent += GCIDeviceDriverClass_CpFullReadyEvent;
        hpCore.ShutdownEvent += GCIDeviceDriverClass_ShutdownEvent;

        AdapterApiSingleton.CreateInstance();

        m_InstrumentConfig = InstrumentConfig.LoadFromXML(RCNetEnvironment.GetRCNetInstrumentConfigFilePath(AppContext.
                                                                                                              getInstance().
                                                                                                              Instrument.
                                                                                                              InstrumentNumber));
      }
    }

    /// <summary>
    /// Reverses InstallStaticCapabilities: it detaches both core handlers and releases the adapter
    /// API singleton. It also uninstalls the command handler installed by the full-ready handler.
    /// </summary>
    private static void UninstallStaticCapabilities()
    {
      HpCore hpCore = HpCore.getInstance();

      hpCore.CpFullReadyEvent -= GCIDeviceDriverClass_CpFullReadyEvent;
      hpCore.ShutdownEvent -= GCIDeviceDriverClass_ShutdownEvent;

      AdapterApiSingleton.ReleaseInstance();

      CPCommandHandler.Instance.Uninstall();
    }

    /// <summary>
    /// Re-enters itself through CoreInvoker when called off the core thread. It then creates each
    /// of the four variables only if it is missing, so values already present in the main proxy are
    /// kept.
    /// </summary>
    private void InstallFractionCollectorCapabilities()
    {
      using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "GCIDeviceDriverClass::InstallFractionCollectorCapabilities"))
      {
        if (AppContext.CoreInvoker.InvokeRequired)
        {
          AppContext.CoreInvoker.Invoke(new InstallFractionCollectorCapabilitiesDelegate(InstallFractionCollectorCapabilities), null);
        }
        else
        {
          HpCore hpCore = HpCore.getInstance();
          ChemDataAccessor chemDataAccessor = new ChemDataAccessor(hpCore.MainCpProxy());

          if (chemDataAccessor.VariableExists("_FracStartPos$") == false)
          {
            chemDataAccessor.SetValueString("_FracStartPos$", string.Empty);
          }

          if (chemDataAccessor.VariableExists("_RECOVCONT$") == false)
          {
            chemDataAccessor.SetValueString("_RECOVCONT$", string.Empty);
          }

          if (chemDataAccessor.VariableExists("_RECOVON") == false)
          {
            chemDataAccessor.SetValueBool("_RECOVON", false);
          }

          if (chemDataAccessor.VariableExists("_DOPOOLING") == false)
          {
            chemDataAccessor.SetValueBool("_DOPOOLING", false);
          }
        }
      }
    }

    #endregion
  }
}

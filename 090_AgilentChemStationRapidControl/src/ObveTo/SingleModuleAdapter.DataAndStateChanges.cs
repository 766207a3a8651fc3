/*
 * Routes data and state changes between a device module and ChemStation. ProcessChangedData takes
 * a changed method, pretreat, config or status XML and forwards it with BroadcastData to each
 * adapter except the one that raised it. Around that it sets the method dirty flag, writes
 * audit-trail entries, and on a config change runs method and pretreat resolution behind a busy
 * dialog. The device-state handlers map connection, run, ready and error states onto ChemStation
 * run and error states through m_ChemStationDataExchange. Smaller helpers keep the master runtime,
 * the overlap state, the raw-data state and pretreatment avoidance in step with the current
 * method.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces;
using Agilent.ChemStation.RapidControl.ObveTo.Common;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.RapidControl.Types;
using static Agilent.ChemStation.RapidControl.Common.SampleContext;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    partial class SingleModuleAdapter : IDisposable
    {
        /// <summary>
        /// Handles one data change and always finishes by reporting a result on
        /// args.AsyncDataChangeResult when one is given: rejected on the early abort, error if
        /// anything throws, accepted otherwise. Data types other than method, pretreat, config and
        /// status XML match no branch, yet they are still reported as accepted.
        /// </summary>
        private void ProcessChangedData(System.String ID, DataChangeArgs args)
        {       
            // The tracer is disposed on every exit path, including the early return for rejected
            // data and the return in the catch block.
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::ProcessChangedData") )
            {
                // Abort start of data processing in case of method or pretreat XML  
                // that has been loaded from the device at the time of first connect. 
                // (Needed for blockware to be able to hook up initial state of 
                // pretreat XML schema and pretreat values in case of history method.)
                if ((args.Reason == EDataTypeChangeReason.LoadedFromDevice) &&
                    (!this.DataAdapter.InitialMethodLoaded))
                {
                    // Only method and pretreat XML are rejected here; a config XML loaded from the
                    // device before the initial method still takes the config branch below, where
                    // the resolution step is skipped because InitialMethodLoaded is false.
                    if ((args.DataType == ERapidControlDataType.MethodXml) ||
                        (args.DataType == ERapidControlDataType.PretreatXml))
                    {                        
                        // The result object is optional, so every report on it checks for null
                        // first.
                        if (args.AsyncDataChangeResult != null)
                        {
                            args.AsyncDataChangeResult.SetResultDataRejected();
                        }
                        // Returning here skips broadcasting, dirty marking and auditing, and the
                        // final accepted report is never reached.
                        return;
                    }
                }

                try
                {
                    // Each of the three XMLs is the new value when it is the type that changed,
                    // otherwise the value the data adapter holds now. For a ConfigXml change,
                    // configXml is args.NewValue while methodXml and pretreatXml come from
                    // m_DataAdapter, so resolution checks the held method against the new config.
                    String methodXml  = (args.DataType == ERapidControlDataType.MethodXml) ? (args.NewValue) : (m_DataAdapter.MethodXML);
                    String configXml  = (ERapidControlDataType.ConfigXml == args.DataType) ? (args.NewValue) : (m_DataAdapter.ConfigXML);
                    String pretreatXml = (args.DataType == ERapidControlDataType.PretreatXml) ? (args.NewValue) : (m_DataAdapter.PretreatXML);

                    // Method and pretreat changes share one path: dirty flag, audit trail,
                    // broadcast, then the overlap state and master runtime are refreshed from the
                    // new settings.
                    if (ERapidControlDataType.MethodXml == args.DataType || ERapidControlDataType.PretreatXml == args.DataType)
                    {
                        // Set the dirty flag if needed
                        if (args.Reason == EDataTypeChangeReason.EditedByUser ||
                            args.Reason == EDataTypeChangeReason.NotDefined ||
                            args.Reason == EDataTypeChangeReason.LoadedFromDevice)
                        {
                            // Passing false takes the direct path in SetMethodDirty and calls the
                            // method object's SetMethodDirty. A change with reason Resolved does
                            // not mark the method dirty here.
                            this.SetMethodDirty(false);
                        }

                        // The audit trail covers user edits, device loads and resolutions, but not
                        // reason NotDefined, which still marks the method dirty above.
                        if (args.Reason == EDataTypeChangeReason.EditedByUser ||
                            args.Reason == EDataTypeChangeReason.LoadedFromDevice ||
                            args.Reason == EDataTypeChangeReason.Resolved)
                        {
                            if (args.DataType == ERapidControlDataType.MethodXml)
                            {
                                // m_currentMethodXml is passed as the old value and args.NewValue
                                // as the new one, so the entry records the difference the change
                                // makes.
                                WriteMethodAuditTrail(m_currentMethodXml,
                                    args.NewValue,
                                    m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName);
                            }
                            else if (args.DataType == ERapidControlDataType.PretreatXml)
                            {
                                WritePretreatAuditTrail(m_currentPretreatXml,
                                    args.NewValue,
                                    m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName);
                            }
                        }
                        // Each BroadcastInfo flag is true only for an adapter that did not raise
                        // the change. If the user interface adapter is the source, its flag is
                        // false and its own edit is not sent back to it, while the other five
                        // adapters receive it.
                        BroadcastData( args.DataType,args.NewValue, args.Reason, new BroadcastInfo( args.EventInfo.AdapterSource != m_DataAdapter,
                                                                                                     args.EventInfo.AdapterSource != m_UserInterfaceAdapter,
                                                                                                     args.EventInfo.AdapterSource != m_ControlAdapter,
                                                                                                     args.EventInfo.AdapterSource != m_GenericAdapter,
                                                                                                     args.EventInfo.AdapterSource != m_DriverItemAdapter,
                                                                                                     args.EventInfo.AdapterSource != m_BackgroundEditAdapter) );

                        // Overlap and master runtime are refreshed after the broadcast so they are
                        // computed from the settings just distributed.
                        UpdateOverlapState();
                        UpdateMasterRuntime();
                    }
                    else if (ERapidControlDataType.ConfigXml == args.DataType)
                    {
                        // Show busy dialog before first access so that it is real modal.
                        // (The user should not be able to do anything else than wait.)
                        BusyDialog.Action busyAction = null;
                        // The busy action is created only when WantBusyDialog allows it;
                        // busyAction stays null otherwise, and the finally block tests that null
                        // before ending the action.
                        if ( WantBusyDialog() )
                        {
                            busyAction = new BusyDialog.Action(String.Format(Properties.Resources.STR_UPDATING_CONFIG_FMT, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName));
                            BusyDialog.GetInstance().BeginAction(busyAction);
                        }

                        try
                        {
                            // Both flags start false, so if resolution is skipped the method and
                            // pretreat are rebroadcast unchanged further down instead of being
                            // replaced.
                            bool bResolutionSuccessful = false;
                            bool bPretreatResolutionSuccessful = false;
                            
                            String resolvedMethod = null;
                            String resolvedPretreat = null;
                            
                            // Consider resolving only if
                            //  (1) Not in offline mode (though adjustment should happen anyway
                            //      and be transfered to online mode) and
                            //  (2) Initial method is loaded. (Otherwise ChemStation will 
                            //      just reload the method again.) 
                            if ( this.DataAdapter.InitialMethodLoaded )
                            {
                                // Resolution is skipped only for an instrument that is both a GC
                                // instrument and offline. An offline non-GC instrument, or an
                                // online GC instrument, still resolves.
                                if (!AppContext.getInstance().Instrument.IsGCInstrument() || 
                                    !AppContext.getInstance().Instrument.IsOfflineInstrument)
                                {
                                    // The enum reason tells the resolver that a config change
                                    // triggered it. The resolved method arrives through the out
                                    // parameter.
                                    bResolutionSuccessful = PerformMethodResolution(configXml,
                                                                                    methodXml,
                                                                                    EPerformMethodResolutionReason.eConfigChanged,
                                                                                    out resolvedMethod);

                                    // Pretreat resolution runs only when the data adapter supports
                                    // pretreatment; otherwise bPretreatResolutionSuccessful stays
                                    // false.
                                    if (this.DataAdapter.PretreatSupported)
                                    {
                                        bPretreatResolutionSuccessful = PerformPretreatResolution(configXml,
                                                                                                  pretreatXml,
                                                                                                  EPerformPretreatResolutionReason.eConfigChanged,
                                                                                                  out resolvedPretreat);
                                    }
                                }
                            }
                            
                            // The config is broadcast before any resolved method so adapters hold
                            // the new configuration when the resolved method reaches them. The
                            // control adapter flag is forced to true, so it receives the config
                            // even when it raised the change.
                            BroadcastData(args.DataType, args.NewValue, args.Reason, new BroadcastInfo(args.EventInfo.AdapterSource != m_DataAdapter,
                                                                                                        args.EventInfo.AdapterSource != m_UserInterfaceAdapter,
                                                                                                        true,
                                                                                                        args.EventInfo.AdapterSource != m_GenericAdapter,
                                                                                                        args.EventInfo.AdapterSource != m_DriverItemAdapter,
                                                                                                        args.EventInfo.AdapterSource != m_BackgroundEditAdapter));
                            
                            // Method string returned by PerformMethodResolution() will be non-null only 
                            // if resolution actually did change anything in the method XML
                            if(bResolutionSuccessful)
                            {
                                // The audit prefix built from STR_AUDIT_RESOLUTION_PREFIX marks
                                // these entries as produced by resolution rather than by a user
                                // edit.
                                WriteMethodAuditTrail(m_currentMethodXml,
                                    resolvedMethod,
                                    string.Format(Properties.Resources.STR_AUDIT_RESOLUTION_PREFIX, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName));
                                // A resolved method goes to all six adapters with reason Resolved,
                                // including whichever adapter raised the config change.
                                BroadcastData(ERapidControlDataType.MethodXml, resolvedMethod, EDataTypeChangeReason.Resolved, new BroadcastInfo(true, true, true, true, true, true));
                            }
                            else if (this.DataAdapter.InitialMethodLoaded)
                            {
                                // Broadcast to all adapters. This time not only has
                                // UserInterfaceAdapter to adapt field enablement.
                                BroadcastData(ERapidControlDataType.MethodXml, m_currentMethodXml, args.Reason, new BroadcastInfo(true, true, false, true, true, true));
                            }
                            
                            // Pretreat string returned by PerformPretreatResolution() will be non-null only 
                            // if resolution actually did change anything in the pretreat XML
                            if (bPretreatResolutionSuccessful)
                            {
                                // The pretreat path matches the method path: the audit entry is
                                // written against m_currentPretreatXml, then the resolved pretreat
                                // is broadcast to every adapter with reason Resolved.
                                WritePretreatAuditTrail(m_currentPretreatXml,
                                    resolvedPretreat,
                                    string.Format(Properties.Resources.STR_AUDIT_RESOLUTION_PREFIX, m_ModuleInfo.ConfigModuleInfo.ModuleDisplayName));
                                // All six flags are true here as well, so the resolved pretreat
                                // also reaches the adapter that raised the config change.
                                BroadcastData(ERapidControlDataType.PretreatXml, resolvedPretreat, EDataTypeChangeReason.Resolved, new BroadcastInfo(true, true, true, true, true, true));
                            }
                            else if (this.DataAdapter.InitialMethodLoaded && this.DataAdapter.PretreatSupported)
                            {
                                // Broadcast to all adapters.
                                BroadcastData(ERapidControlDataType.PretreatXml, m_currentPretreatXml, args.Reason, new BroadcastInfo(true, true, false, true, true, true));
                            }

                            // set the dirty flag in case of changes at method run time
                            if (bResolutionSuccessful || bPretreatResolutionSuccessful)
                            {
                                // Passing true makes SetMethodDirty send the _METHODCHANGED
                                // request as a CP command instead of calling the method object
                                // directly. This happens once if either resolution succeeded,
                                // including when both did.
                                this.SetMethodDirty(true);
                            }
                            
                            // Pass config to GCIDotNetInterface
                            if ( args.Reason == EDataTypeChangeReason.LoadedFromDevice )
                            {
                                // The config is passed to GCIDotNetInterface only when it came
                                // from the device, not for other reasons.
                                m_ChemStationDataExchange.DevSendConfigChanged();
                            }
                            
                            // notify ModuleManager BEFORE closing the busy dialog (which will, for
                            // the first time ever, enable GUI access)
                            ModuleManager.GetInstance().NotifyModuleConfigChanged(m_ModuleInfo);
                        }
                        finally
                        {
                            // The finally block ends the busy action even if resolution or
                            // broadcasting throws; the exception then reaches the outer catch,
                            // which reports the error.
                            if ( busyAction != null )
                            {
                                BusyDialog.GetInstance().EndAction(busyAction);
                            }
                        }
                    }
                    else if (ERapidControlDataType.StatusXml == args.DataType )
                    {
                        // Status XML is only broadcast. It sets no dirty flag, writes no audit
                        // trail and triggers no resolution.
                        this.BroadcastData(args.DataType, args.NewValue, args.Reason, new BroadcastInfo(args.EventInfo.AdapterSource != m_DataAdapter,
                                                                                                        args.EventInfo.AdapterSource != m_UserInterfaceAdapter,
                                                                                                        args.EventInfo.AdapterSource != m_ControlAdapter,
                                                                                                        args.EventInfo.AdapterSource != m_GenericAdapter,
                                                                                                        args.EventInfo.AdapterSource != m_DriverItemAdapter,
                                                                                                        args.EventInfo.AdapterSource != m_BackgroundEditAdapter)) ;
                    }
                }
                catch (System.Exception e)
                {
                    // The error message goes back to the caller, and the exception is written both
                    // to the trace and to the application log.
                    if (args.AsyncDataChangeResult != null)
                        args.AsyncDataChangeResult.SetResultError( e.Message );
                    tracer.TraceException(e);
                    AppContext.getInstance().LogException(e);
                    return;
                }

                // The change is reported as accepted only when no exception occurred in any
                // branch.
                if (args.AsyncDataChangeResult != null)
                    args.AsyncDataChangeResult.SetResultDataAccepted();
            }
        }        
        
        /// <summary>
        /// Sets the dirty-tag of the method
        /// If this change occurs while a run is processed, the method change is asynchronous 
        /// Otherwise the method is changed synchronously
        /// </summary>
        /// <param name="bAsync">Indicates if the method is changed synchronously or asynchronously</param>
        protected void SetMethodDirty( bool bAsync )
        {
            // True sends a CPRequest that sets _METHODCHANGED=1 without waiting; false marks the
            // method dirty at once through the method object.
            if (bAsync)
                AppContext.getInstance().ExecuteCPCommand("CPRequest \"CP\",\"_METHODCHANGED=1\"", false);
            else
                AppContext.getInstance().Method.SetMethodDirty();
        }

        /// <summary>
        /// Write differences between the passed method XMLs to the audit trail
        /// </summary>
        /// <param name="oldMethod">Old method XML</param>
        /// <param name="newMethod">New method XML</param>
        /// <param name="prefix">Indicating where to source change from (Resolution or manual)</param>
        protected void WriteMethodAuditTrail(string oldMethod, string newMethod, string prefix)
        {
            // Exceptions from building or logging the audit trail are logged and swallowed, so the
            // data-change processing that calls this is not aborted by an audit failure.
            try 
            {
                string strAuditTrailXml;
                // The data adapter returns true and fills strAuditTrailXml when it finds
                // differences between the two XMLs; when it returns false nothing is logged.
                if( this.DataAdapter.GetMethodSettingsAuditTrailXML(oldMethod, newMethod, out strAuditTrailXml) )
                {
                    // If we have changes it's time to log them
                    AuditTrailHelper.LogAuditTrailXML(strAuditTrailXml, prefix);
                }
            }
            catch(Exception e)
            {
                AppContext.getInstance().LogException( e );
            }
        }

        /// <summary>
        /// Write differences between the passed pretreatment XMLs to the audit trail
        /// </summary>
        /// <param name="oldPretreat">Old method XML</param>
        /// <param name="newPretreat">New method XML</param>
        /// <param name="prefix">Indicating where to source change from (Resolution or manual)</param>
        protected void WritePretreatAuditTrail(string oldPretreat, string newPretreat, string prefix)
        {
            // Exceptions are logged and swallowed, so a failing pretreat audit cannot abort the
            // data change that calls this.
            try
            {
                string strAuditTrailXml;
                // Nothing is written when GetPretreatSettingsAuditTrailXML reports no differences
                // between old and new pretreat XML.
                if (this.DataAdapter.GetPretreatSettingsAuditTrailXML(oldPretreat, newPretreat, out strAuditTrailXml))
                {
                    // If we have changes it's time to log them
                    AuditTrailHelper.LogAuditTrailXML(strAuditTrailXml, prefix);
                }
            }
            catch(Exception e)
            {
                AppContext.getInstance().LogException( e );
            }
        }

        /// <summary>
        /// Determine if this module is registered as runtime master at the module manager
        /// </summary>
        private bool IsThisModuleRuntimeMaster()
        {
            // Returns false when the module manager has no runtime master registered.
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::IsThisModuleRuntimeMaster"))
            {
                // GetRuntimeMaster may return null, which is checked before the instance IDs are
                // compared.
                ModuleInfo masterModule = ModuleManager.GetInstance().GetRuntimeMaster();
                if (masterModule != null)
                {
                    // Master identity is decided by ModuleInstanceID, not by object reference.
                    if (masterModule.ModuleInstanceID == m_ModuleInfo.ModuleInstanceID)
                        return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Update the method runtime at the GCIDotNet interface
        /// </summary>
        public void UpdateMasterRuntime()
        {
            // Only the master module sends a stop time. When another module's settings change,
            // this call is forwarded to the master's adapter, which then sends its own stop time.
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::UpdateMasterRuntime"))
            {
                if (IsThisModuleRuntimeMaster())
                {
                    double runtimeMinutes;
                    String strTimeUnit;
                    // Nothing is sent when GetMethodMasterStoptime returns false.
                    if (m_DataAdapter.GetMethodMasterStoptime(out runtimeMinutes,  out strTimeUnit))
                    {
                        // The value is divided by 60 before it is sent as minutes. For example, a
                        // value of 1200 becomes 20.0, and a value of -60 becomes -1.0, which is
                        // clamped to 0.0 below.
                        runtimeMinutes /= 60.0;
                        
                        // Runtime > 0 defines a runtime that is needed for the method to complete
                        if (runtimeMinutes < 0.0)
                            runtimeMinutes = 0.0; // Runtime = 0 defines a dynamic runtime

                        // The clamped value is never negative, so 0.0 is the lowest runtime passed
                        // to the interface.
                        m_ChemStationDataExchange.DevSetMethodMasterStoptime(runtimeMinutes);
                    }
                }
                else
                {
                    // When there is no master at all, nothing is updated. When a master exists,
                    // its adapter runs this same method and passes its IsThisModuleRuntimeMaster
                    // check.
                    ModuleInfo masterInfo = ModuleManager.GetInstance().GetRuntimeMaster();

                    if (masterInfo != null)
                        masterInfo.ModuleAdapterInstance.UpdateMasterRuntime();
                }
            }
        }

        /// <summary>
        /// Update the method overlap state if required.
        /// </summary>
        public void UpdateOverlapState()
        {
            // The overlap flag changes only when three things hold: the initial method is loaded,
            // GetInjectors returns an object, and an internal injector is active. Otherwise the
            // previous OverlappedInjectionActive value is kept.
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::UpdateOverlapState"))
            {
                // Do nothing as long as the method isn't succesfully loaded
                if (m_DataAdapter.InitialMethodLoaded)
                {
                    // do not change overlap state as long as there is no internal injector active, otherwise even singleinjection runs would 
                    // be changed to External Taggging

                    Injectors inj = GetInjectors();
                    if (inj != null)
                    {
                        if (inj.IsInternalInjectorActive())
                        {
                            // The method's overlap flag is copied from whether the current
                            // settings support overlap, so it can be switched off as well as on.
                            AppContext.getInstance().Method.OverlappedInjectionActive = m_DataAdapter.CurrentSettingsSupportOverlap;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Determines if the next pretreat run is supposed to be executed
        /// </summary>
        public bool AvoidPretreatmentForCurrentRun()
        {
            // Returns true only when pretreat avoidance is enabled and a run type involved is not
            // eSampleRun. If avoidance is disabled, the result is false and pretreatment runs.
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::AvoidPretreatmentForCurrentRun"))
            {
                // if pretreat avoidance is disabled pretreat is always done
                bool pretreatIsToBeAvoided = false;
                // When the condition is fulfilled, the result becomes true; the two flags never
                // differ at the return.
                bool pretreatAvoidanceConditionFulfilled = false;

                // check if pretreat avoidance is enabled
                if (m_DataAdapter.PretreatAvoidanceEnabled)
                {
                    // only carry out pretreat avoidance detection if pretreat avoidance is enabled for current method 
                    EMethodInjectorChannel               activeInjector   = AppContext.getInstance().Method.SelectedInjector;

                    // With only the primary injector selected, only its run type is checked; a
                    // primary run type other than eSampleRun leads to avoidance.
                    if (activeInjector == EMethodInjectorChannel.eObjPrimary)
                    {
                        ESampleRunType                  prim_type        = AppContext.getInstance().Sample.GetRunType(EMethodInjectorChannel.eObjPrimary);

                        if (prim_type != ESampleRunType.eSampleRun)
                            pretreatAvoidanceConditionFulfilled = true;
                    }
                    else if (activeInjector == EMethodInjectorChannel.eObjSecondary)
                    {
                        // With only the secondary injector selected, only the secondary run type
                        // decides.
                        ESampleRunType                  sec_type         = AppContext.getInstance().Sample.GetRunType(EMethodInjectorChannel.eObjSecondary);

                        if (sec_type != ESampleRunType.eSampleRun)
                            pretreatAvoidanceConditionFulfilled = true;
                    }
                    else
                    {
                        // Both injectors are involved
                        ESampleRunType                  prim_type        = AppContext.getInstance().Sample.GetRunType(EMethodInjectorChannel.eObjPrimary);
                        // Any selection other than primary or secondary is treated as both
                        // injectors. Avoidance follows if either run type is not eSampleRun; for
                        // example a primary sample run with a secondary run of another type still
                        // gives true.
                        ESampleRunType                  sec_type         = AppContext.getInstance().Sample.GetRunType(EMethodInjectorChannel.eObjSecondary);

                        if (prim_type != ESampleRunType.eSampleRun || sec_type != ESampleRunType.eSampleRun)
                            pretreatAvoidanceConditionFulfilled = true;
                    }
                }

                if (pretreatAvoidanceConditionFulfilled)
                {
                    pretreatIsToBeAvoided = true;
                }

                return pretreatIsToBeAvoided;
            }
        }
        #region Event Handlers

        /// <summary>
        /// Each transition action sits in its own try block, so a failure in one is logged and
        /// traced while the next still runs and the event source sees no exception.
        /// </summary>
        private void DeviceStateChangeEvents_OnTransition( EDeviceStateTransition Transition )
        {
            // The tracer is created with the transition name as an extra argument and disposed by
            // hand in the finally block, which has the same effect as a using block.
            ScopeTracer tracer = new ScopeTracer( m_TraceSource, "RapidControlAdapter::DeviceStateChangeEvents_OnDeviceRunStateChanged", Transition.ToString() );
            try
            {
                if ( Transition == EDeviceStateTransition.eRunStarted )
                {
                    tracer.TraceVerbose("Transition: DEVICE RUN STARTED for module " + m_ModuleInfo.ModuleInstanceID);
                    
                    // Reset state upon the start of a run
                    // Note that other modules reset these variables on o_RunStarting, however RapidControl
                    //  requires them at RunOver. (Since columns must be flushed and RapidControl will skip its 
                    //  end time if an ISO equilibration time plot comes after it.)
                    m_bOpenIsoPlotAtEndOfRun = false;
                    // Both flags are reset when the run starts, so values left over from an
                    // earlier run cannot carry over into this one.
                    m_bDeviceRunAborted = false;
                }
                else if ( Transition == EDeviceStateTransition.eRunStarted2 )
                {
                    // Process GC runtime barcode (set prepared DAC sum file)
                    try
                    {
                        // The runtime barcode and the injection volume are handled separately, so
                        // an exception in the barcode step does not stop the injection volume from
                        // being reported.
                        this.ProcessRuntimeBarcode();
                    }
                    catch (System.Exception e)
                    {
                        AppContext.getInstance().LogException( e );
                        tracer.TraceException(e);
                    }

                    // Process LC injection volume (report volume to LC or MSD)
                    try
                    {
                        this.ReportInjectionVolume();
                    }
                    catch (System.Exception e)
                    {
                        AppContext.getInstance().LogException( e );
                        tracer.TraceException(e);
                    }
                }
            
                // The run-over checks start a new if chain; since the transition is a single
                // value, at most one branch of each chain runs.
                if ( Transition == EDeviceStateTransition.eRunOver1 )
                {
                    tracer.TraceVerbose("Transition: DEVICE RUN IS OVER for module " + m_ModuleInfo.ModuleInstanceID);

                    try
                    {
                        // Exceptions from writing diagnostic items are logged and traced and do
                        // not reach the event source.
                        this.WriteDiagItems();
                    }
                    catch (System.Exception e)
                    {
                        AppContext.getInstance().LogException( e );
                        tracer.TraceException(e);
                    }
                }
                else if (Transition == EDeviceStateTransition.eRunOver2)
                {
                    try
                    {
                        // Trace acquisition on the control adapter is stopped at the second
                        // run-over transition only when HasDataAcquisition returns false.
                        if (!HasDataAcquisition())
                            m_ControlAdapter.StopRunTraceAcquisition();
                    }
                    catch (System.Exception e)
                    {
                        AppContext.getInstance().LogException(e);
                        tracer.TraceException(e);
                    }
                }
            }
            finally
            {
                if (tracer != null)
                {
                    ((IDisposable)tracer).Dispose();
                }
            }
        }
        
        
        /// <summary>
        /// Each of the four state handlers traces the old and new state, then calls
        /// UpdateDeviceState with its own reason so that only the matching part of the ChemStation
        /// state is recomputed.
        /// </summary>
        private void DeviceStateChangeEvents_OnDeviceRunStateChanged(Agilent.RapidControl.Types.EDeviceRunStates NewState, Agilent.RapidControl.Types.EDeviceRunStates OldState)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::DeviceStateChangeEvents_OnDeviceRunStateChanged"))
            {
                tracer.TraceVerbose("State changed from '" + OldState.ToString() + "' to '" + NewState.ToString() + "'");
                // A run-state reason updates the run state, but not the error state.
                UpdateDeviceState(EUpdateDeviceStateReason.eRunStateChanged);
            }
        }

        private void DeviceStateChangeEvents_OnDeviceReadyStateChanged(Agilent.RapidControl.Types.EDeviceReadyStates NewState, Agilent.RapidControl.Types.EDeviceReadyStates OldState)
        {
            using (ScopeTracer tracer = new ScopeTracer( m_TraceSource, "RapidControlAdapter::DeviceStateChangeEvents_OnDeviceReadyStateChanged" ))
            {
                tracer.TraceVerbose("State changed from '" + OldState.ToString() + "' to '" + NewState.ToString() + "'");
                // A ready-state reason updates only the error state, where not ready becomes a
                // warning.
                UpdateDeviceState(EUpdateDeviceStateReason.eReadyStateChanged);
            }
        }

        private void DeviceStateChangeEvents_OnDeviceErrorStateChanged(Agilent.RapidControl.Types.EDeviceErrorStates NewState, Agilent.RapidControl.Types.EDeviceErrorStates OldState)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::DeviceStateChangeEvents_OnDeviceErrorStateChanged"))
            {
                tracer.TraceVerbose("State changed from '" + OldState.ToString() + "' to '" + NewState.ToString() + "'");
                // An error-state reason likewise updates only the error state and leaves the run
                // state as it is.
                UpdateDeviceState(EUpdateDeviceStateReason.eErrorStateChanged);
            }
        }

        private void DeviceStateChangeEvents_OnDeviceConnectionStateChanged(Agilent.RapidControl.Types.EDeviceConnectionStates NewState, Agilent.RapidControl.Types.EDeviceConnectionStates OldState)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::DeviceStateChangeEvents_OnDeviceConnectionStateChanged"))
            {
                tracer.TraceVerbose("State changed from '" + OldState.ToString() + "' to '" + NewState.ToString() + "'");
                // A connection change is the only specific reason that updates both run state and
                // error state.
                UpdateDeviceState(EUpdateDeviceStateReason.eConnectionStateChanged);
            }
        }

        private void UpdateDeviceState(EUpdateDeviceStateReason reason)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::UpdateDeviceState"))
            {
                // In offline mode only OFFLINE is set; the run-state mapping and error-state
                // update in the online branch are skipped.
                if (this.m_AppMode == EApplicationMode.eOffline)
                {
                    m_ChemStationDataExchange.DevSetRunState(ACTUAL_RUN_STATE.OFFLINE);
                    tracer.TraceVerbose("New State: ACTUAL_RUN_STATE.OFFLINE");
                }
                else 
                {
                    // Online mode: Update (actually not only) run state
                    if (m_ControlAdapter.DeviceStates.ConnectionState == EDeviceConnectionStates.eDCDisconnected)
                    {
                        // The return skips the error-state update as well, so a disconnected
                        // device reports only POWEROFF.
                        m_ChemStationDataExchange.DevSetRunState(ACTUAL_RUN_STATE.POWEROFF);
                        tracer.TraceVerbose("New State: ACTUAL_RUN_STATE.POWEROFF");
                        return;
                    }
                    else if (m_ControlAdapter.DeviceStates.ConnectionState == EDeviceConnectionStates.eDCConnected)
                    {
                        if (reason == EUpdateDeviceStateReason.eConnectionStateChanged ||
                            reason == EUpdateDeviceStateReason.eRunStateChanged ||
                            reason == EUpdateDeviceStateReason.eNotSpecified)
                        {       
                            // For a connected device, PRERUN is sent first, then the switch sends
                            // the mapped state: eRStandby gives STANDBY and any other run state
                            // gives PRERUN again.
                            m_ChemStationDataExchange.DevSetRunState(ACTUAL_RUN_STATE.PRERUN);
                            tracer.TraceVerbose("New State: ACTUAL_RUN_STATE.PRERUN");

                            // Execute special mapping logic
                            EDeviceRunStates runState = m_ControlAdapter.DeviceStates.RunState;
                            switch (runState)
                            {
                                case EDeviceRunStates.eRStandby:
                                {
                                    m_ChemStationDataExchange.DevSetRunState(ACTUAL_RUN_STATE.STANDBY);
                                    tracer.TraceVerbose("New State: ACTUAL_RUN_STATE.STANDBY");
                                    break;
                                }
                                // No state mapping
                                default:
                                {
                                    m_ChemStationDataExchange.DevSetRunState(ACTUAL_RUN_STATE.PRERUN);
                                    tracer.TraceVerbose("New State: ACTUAL_RUN_STATE.PRERUN (mapped for Monitoring Mode)");
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // For a connection state that is neither connected nor disconnected, the
                        // device run state is mapped one to one. A run state not listed in the
                        // switch sends nothing and leaves the previous ChemStation run state in
                        // place.
                        if (reason == EUpdateDeviceStateReason.eConnectionStateChanged ||
                            reason == EUpdateDeviceStateReason.eRunStateChanged ||
                            reason == EUpdateDeviceStateReason.eNotSpecified)
                        {
                            
                            // Idle maps to PRERUN and the device prerun maps to WAITING, so the
                            // names on the two sides do not match directly.
                            EDeviceRunStates runState = m_ControlAdapter.DeviceStates.RunState;
                            switch (runState)
                            {
                                case EDeviceRunStates.eRIdle:
                                {
                                    // map eRIdle to ACTUAL_RUN_STATE.PRERUN
                                    m_ChemStationDataExchange.DevSetRunState(ACTUAL_RUN_STATE.PRERUN);
                                    tracer.TraceVerbose("New State: ACTUAL_RUN_STATE.PRERUN (mapped from eRIdle)");
                                    break;
                                }
                                case EDeviceRunStates.eRInject:
                                {
                                    m_ChemStationDataExchange.DevSetRunState(ACTUAL_RUN_STATE.INJECTING);
                                    tracer.TraceVerbose("New State: ACTUAL_RUN_STATE.INJECTING");
                                    break;
                                }
                                case EDeviceRunStates.eRPostrun:
                                {
                                    m_ChemStationDataExchange.DevSetRunState(ACTUAL_RUN_STATE.POSTRUN);
                                    tracer.TraceVerbose("New State: ACTUAL_RUN_STATE.POSTRUN");
                                    break;
                                }
                                case EDeviceRunStates.eRPrerun:
                                {
                                    // map eRPrerun to ACTUAL_RUN_STATE.WAITING
                                    m_ChemStationDataExchange.DevSetRunState(ACTUAL_RUN_STATE.WAITING);
                                    tracer.TraceVerbose("New State: ACTUAL_RUN_STATE.WAITING (mapped from eRPrerun)");
                                    break;
                                }
                                case EDeviceRunStates.eRRun:
                                {
                                    m_ChemStationDataExchange.DevSetRunState(ACTUAL_RUN_STATE.RUN);
                                    tracer.TraceVerbose("New State: ACTUAL_RUN_STATE.RUN");
                                    break;
                                }
                                case EDeviceRunStates.eRStandby:
                                {
                                    m_ChemStationDataExchange.DevSetRunState(ACTUAL_RUN_STATE.STANDBY);
                                    tracer.TraceVerbose("New State: ACTUAL_RUN_STATE.STANDBY");
                                    break;
                                }
                            }
                        }
                    }

                    // Update error state
                    if (reason == EUpdateDeviceStateReason.eConnectionStateChanged ||
                        reason == EUpdateDeviceStateReason.eErrorStateChanged ||
                        reason == EUpdateDeviceStateReason.eReadyStateChanged ||
                        reason == EUpdateDeviceStateReason.eNotSpecified)
                    {
                        // check for errors from the device
                        if (m_ControlAdapter.DeviceStates.ErrorState == EDeviceErrorStates.eESError)
                        {
                            // Error takes priority: an error state gives ERROR whatever the ready
                            // state; a not-ready device without an error gives WARNING; otherwise
                            // NOERROR.
                            m_ChemStationDataExchange.DevSetErrorState(ACTUAL_ERROR_STATE.ERROR);
                            tracer.TraceVerbose("New State: ACTUAL_ERROR_STATE.ERROR");
                        }
                        else
                        {
                            // check for warnings from the not ready state
                            if (m_ControlAdapter.DeviceStates.ReadyState == EDeviceReadyStates.eDSNotReady)
                            {
                                m_ChemStationDataExchange.DevSetErrorState(ACTUAL_ERROR_STATE.WARNING);
                                tracer.TraceVerbose("New State: ACTUAL_ERROR_STATE.WARNING");
                            }
                            else
                            {
                                m_ChemStationDataExchange.DevSetErrorState(ACTUAL_ERROR_STATE.NOERROR);
                                tracer.TraceVerbose("New State: ACTUAL_ERROR_STATE.NOERROR");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the raw data state at the GC interface level
        /// </summary>
        /// <param name="state">The new raw data state</param>
        private void UpdateRawdataState(ACTUAL_RAWDATA_STATE state)
        {
            // Running and not-running are sent only when the state actually changes, so repeated
            // calls with the same state send nothing. For example, two ARS_RUNNING calls in a row
            // send one update.
            switch (state)
            {
                case ACTUAL_RAWDATA_STATE.ARS_RUNNING:
                    // The flag is tested and set inside the lock, so two threads reporting the
                    // same state at once cannot both forward it.
                    lock (m_RawdataStateSync)
                    {
                        if (!m_bAcquisitionRunning)
                        {
                            m_bAcquisitionRunning = true;
                            m_ChemStationDataExchange.DevSetRawdataState(ACTUAL_RAWDATA_STATE.ARS_RUNNING);
                        }
                    }
                    break;
                case ACTUAL_RAWDATA_STATE.ARS_NOT_RUNNING:
                    lock (m_RawdataStateSync)
                    {
                        if (m_bAcquisitionRunning)
                        {
                            m_bAcquisitionRunning = false;
                            m_ChemStationDataExchange.DevSetRawdataState(ACTUAL_RAWDATA_STATE.ARS_NOT_RUNNING);
                        }
                    }
                    break;
                case ACTUAL_RAWDATA_STATE.ARS_NOT_APPLICABLE:
                    // Not applicable is always forwarded, without the lock and without touching
                    // m_bAcquisitionRunning. Values outside the three cases are ignored.
                    m_ChemStationDataExchange.DevSetRawdataState(ACTUAL_RAWDATA_STATE.ARS_NOT_APPLICABLE);
                    break;
            }
        }

        /// <summary>
        /// The availability of an injector group is passed on to GCIDotNetInterface as given, with
        /// the group index unchanged.
        /// </summary>
        private void Injectors_OnUpdateInjectLocationAvailability(int InjectorGroupIndex, bool bAvailable)
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::Injectors_OnUpdateInjectLocationAvailability"))
            {
            
                // Make sure events from ChemStation come to the the GCIDotNetInterface
                m_ChemStationDataExchange.DevEnableInjectionSource(InjectorGroupIndex, bAvailable);
            }
        }

        /// <summary>
        /// A change of active injector can make an internal injector active or inactive, and this
        /// decides whether UpdateOverlapState changes the overlap flag.
        /// </summary>
        private void Injectors_OnActiveInjectorChanged()
        {
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::Injectors_OnActiveInjectorChanged"))
            {
                UpdateOverlapState();
            }
        }

        #endregion


        /// <summary>
        /// Loads the default method file at the device
        /// </summary>
        public void LoadDefaultMethod()
        {
            // Delegates to the data adapter, which loads the default method.
            using (ScopeTracer tracer = new ScopeTracer(m_TraceSource, "RapidControlAdapter::LoadDefaultMethod"))
            {
                m_DataAdapter.LoadDefaultMethod();
            }
        }

        //A method will be validated before the method itself was loaded by the driver. 
        //If the method doesn't work out, rejection is possible.
        public bool PreValidateMethod( String strPath )
        {
            using ( ScopeTracer tracer = new ScopeTracer( m_TraceSource, "RapidControlAdapter::PreValidateMethod" ) )
            {
                // Validation happens before the driver loads the method, so an invalid method can
                // still be refused.
                bool bValid = m_DataAdapter.PreValidateMethod( strPath );
                // Before the initial method is loaded, an invalid method also makes the data
                // adapter load the default method. False is still returned either way.
                if( !bValid && !m_DataAdapter.InitialMethodLoaded )
                {
                    //Load default if a history method is invalid
                    m_DataAdapter.LoadDefaultMethod();
                }

                tracer.TraceVerbose( "bValid=" + bValid.ToString() );
                return bValid;
            }
        }
    }
}

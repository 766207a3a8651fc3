/*
 * Wraps a driver's unified-status component in one host-facing class. SetupInterfaces probes the
 * component object for a legacy status interface, a legacy control interface and a
 * status-dashboard plug-in provider, then hooks their events. Outgoing calls for configuration,
 * run info, device status, help and request responses first check IsInvokeNecessary and are
 * re-sent through DoInvokeCall when needed; otherwise they go to whichever interfaces are present,
 * are logged, and any failure is rethrown as RCCallException. Incoming events from both interface
 * families share one set of handlers, which log them and raise this class's own events.
 */
namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    using System;
    using Agilent.ChemStation.RapidControl.Diagnostics;
    using Agilent.RapidControl.ComponentProvider;
    using Agilent.RapidControl.DataInterfaces;
    using Agilent.RapidControl.Types;
    using Agilent.RapidControl.UI.PlugInProviderInterfaces;
    using Agilent.RapidControl.UI.UnifiedStatusInterfaces;

    /// <summary>
    /// Implements the wrapper class RCUnifiedStatusUI
    /// </summary>
    [CLSCompliant(false)]
    internal class RCUnifiedStatusUI : RCUIInterfaceBase, IDisposable
    {
        /// <summary>
        /// Set by the first Dispose call so that later calls return at once and base cleanup runs
        /// only once.
        /// </summary>
        private bool m_bDisposed;

        /// <summary>
        /// Status-dashboard plug-in provider taken from the component by SetupInterfaces, or null
        /// when the component does not implement it. When present, it also receives configuration,
        /// status and response calls and raises all four event kinds.
        /// </summary>
        protected IRCStatusDashboardPlugInProviderControl IrcStatusDashboardPluginProvider;
        /// <summary>
        /// Legacy status interface from the same component object, or null. It is the only target
        /// for run info and help.
        /// </summary>
        protected IRCUIUnifiedStatusBase m_IRCUIUnifiedStatusBase;
        /// <summary>
        /// Legacy control interface, or null. Only ReturnedRequestResponse is forwarded to it. Its
        /// UnifiedDirectControl and UnifiedRequestResponse events are hooked in SubscribeEvents.
        /// </summary>
        protected IRCUIUnifiedStatusControl m_IRCUIUnifiedStatusControl;

        /// <summary>
        /// Each delegate below has the same signature as the public method that creates it.
        /// DoInvokeCall can therefore call that same method again with the packed argument array.
        /// </summary>
        private delegate void SetConfigSettingsDelegate(int nDeviceNum, string moduleId, string xmlConfigSettings);

        private delegate void UpdateConfigSettingsDelegate(int nDeviceNum, string moduleId, string xmlConfigSettings);

        private delegate void SetCurrentRunInfoDelegate(string strVialNumber, double dVolume);

        private delegate void SetDeviceStatusDelegate(int nDeviceNum, string xmlStatus);

        private delegate void ShowHelpDelegate();

        private delegate void ReturnedRequestResponseDelegate(int nDeviceNum, string xmlResponse);

        /// <summary>
        /// Constructor initializes the base class
        /// </summary>
        public RCUnifiedStatusUI(string strAssemblyName, string strClassName, LogFile LogFile) : base(strAssemblyName, strClassName, true, LogFile)
        {
        }

        /// <summary>
        /// Called when a driver requests some action, e.g.  Pump flow change and the host must wait until it knows if it succeeds.  The string array is the drivers with interest.  The driver should see if our string is in the request.  Once done, and supported driver should call DriverRequestComplete.
        /// </summary>
        public event DriverRequestEventHandler DriverRequest;

        /// <summary>
        /// Called when a log entry is made
        /// </summary>
        public event LogEntryEventHandler LogEntry;

        /// <summary>
        /// Called when a driver requests a direct method.  Generally this is when the status displays something other than the standars fields.  The receiving driver will parse xmlData and call UnifiedRequestResponse to complete the request.
        /// </summary>
        public event UnifiedDirectControlEventHandler UnifiedDirectControl;

        /// <summary>
        /// Called when a driver returns a request.  Usually a standard field such as flow.  Supporting drivers should call UnifiedRequestResponseControlComplete
        /// </summary>
        public event UnifiedRequestResponseEventHandler UnifiedRequestResponse;

        public virtual IRCComponentProviderBase PluginProvider
        {
            get { return null; }
        }

        /// <summary>
        /// Hands out the dashboard provider as its component-provider base type. The result is null
        /// when SetupInterfaces found no provider or ReleaseInterfaces has cleared it. A null
        /// argument throws NullReferenceException.
        /// </summary>
        public static IRCComponentProviderBase ToIrcComponentProviderBase(RCUnifiedStatusUI rcUnifiedStatusUi)
        {
            return rcUnifiedStatusUi.IrcStatusDashboardPluginProvider;
        }

        /// <summary>
        /// Hide the COM interface to allow nice cleanup.  Users should call dispose before releasing this class.
        /// </summary>
        public override void Dispose()
        {
            // A second Dispose call ends here, so base.Dispose and GC.SuppressFinalize each run at
            // most once.
            if (m_bDisposed)
            {
                return;
            }
            base.Dispose();
            m_bDisposed = true;
            GC.SuppressFinalize(this);
        }

        public virtual void IRCUIUnifiedStatusBase_BeginConfiguration()
        {
        }

        public virtual void IRCUIUnifiedStatusBase_EndConfiguration()
        {
        }

        /// <summary>
        /// Called to set the current configuration.
        /// </summary>
        public void IRCUIUnifiedStatusBase_SetConfigSettings(int nDeviceNum, string moduleId, string xmlConfigSettings)
        {
            // The ScopeTracer wraps the whole call, including the pass that only hands the call on
            // to DoInvokeCall.
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUIUnifiedStatusBase::SetConfigSettings"))
            {
                // When an invoke is necessary, this pass packs the arguments and passes them with
                // a delegate to this same method to DoInvokeCall. The forwarding branch below runs
                // only on a pass where no invoke is needed.
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new SetConfigSettingsDelegate(IRCUIUnifiedStatusBase_SetConfigSettings), new object[] { nDeviceNum, moduleId, xmlConfigSettings });
                }
                else
                {
                    try
                    {
                        // moduleId is not included in the logged arguments.
                        LogOutgoingCall("IRCUIUnifiedStatusBase", "SetConfigSettings", "nDeviceNum={0} xmlConfigSettings={1}", new object[] { nDeviceNum, xmlConfigSettings });
                        // The legacy interface and the dashboard provider are independent. Either,
                        // both or neither may receive the settings. With neither present, the call
                        // only writes its two log entries.
                        if (m_IRCUIUnifiedStatusBase != null)
                        {
                            m_IRCUIUnifiedStatusBase.SetConfigSettings(nDeviceNum, xmlConfigSettings);
                        }
                        if (IrcStatusDashboardPluginProvider != null)
                        {
                            ((IRCComponentProviderBase)IrcStatusDashboardPluginProvider).SetConfigSettings(nDeviceNum, xmlConfigSettings);
                        }
                        // This is reached only when the forwarded calls return normally. An
                        // exception skips it and goes to the catch block.
                        LogOutgoingCallResult("IRCUIUnifiedStatusBase", "SetConfigSettings");
                    }
                    catch (Exception ex)
                    {
                        // The failure is first reported through HandleException. It is then
                        // wrapped in an RCCallException that names the interface and method, so
                        // every outgoing method here throws the same exception type.
                        HandleException("IRCUIUnifiedStatusBase", "SetConfigSettings", ex);
                        throw new RCCallException("IRCUIUnifiedStatusBase", "SetConfigSettings", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Called to update the current configuration.
        /// </summary>
        public void IRCUIUnifiedStatusBase_UpdateConfigSettings(int nDeviceNum, string moduleId, string xmlConfigSettings)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUIUnifiedStatusBase::UpdateConfigSettings"))
            {
                // Follows the same invoke-then-forward pattern as SetConfigSettings, with the
                // delegate pointing back to this method.
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new UpdateConfigSettingsDelegate(IRCUIUnifiedStatusBase_UpdateConfigSettings), new object[] { nDeviceNum, moduleId, xmlConfigSettings });
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIUnifiedStatusBase", "UpdateConfigSettings", "nDeviceNum={0} xmlConfigSettings={1}", new object[] { nDeviceNum, xmlConfigSettings });
                        if (m_IRCUIUnifiedStatusBase != null)
                        {
                            m_IRCUIUnifiedStatusBase.SetConfigSettings(nDeviceNum, xmlConfigSettings);
                        }
                        // The dashboard provider receives its own UpdateConfigSettings call,
                        // separate from the legacy-interface call above.
                        if (IrcStatusDashboardPluginProvider != null)
                        {
                            ((IRCComponentProviderBase)IrcStatusDashboardPluginProvider).UpdateConfigSettings(nDeviceNum, xmlConfigSettings);
                        }
                        LogOutgoingCallResult("IRCUIUnifiedStatusBase", "UpdateConfigSettings");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUIUnifiedStatusBase", "UpdateConfigSettings", ex);
                        // As in the other outgoing methods, the caught exception is passed to the
                        // wrapper together with the interface and method names.
                        throw new RCCallException("IRCUIUnifiedStatusBase", "UpdateConfigSettings", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Called to provide the current run info to the UI.
        /// </summary>
        public void IRCUIUnifiedStatusBase_SetCurrentRunInfo(string strVialNumber, double dVolume)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUIUnifiedStatusBase::SetCurrentRunInfo"))
            {
                // The string and double are boxed into the argument array in parameter order. That
                // order must match SetCurrentRunInfoDelegate.
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new SetCurrentRunInfoDelegate(IRCUIUnifiedStatusBase_SetCurrentRunInfo), new object[] { strVialNumber, dVolume });
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIUnifiedStatusBase", "SetCurrentRunInfo", "strVialNumber={0} dVolume={1}", new object[] { strVialNumber, dVolume });
                        // Only the legacy status interface receives run info. A driver that offers
                        // only the dashboard provider is skipped here.
                        if (m_IRCUIUnifiedStatusBase != null)
                        {
                            m_IRCUIUnifiedStatusBase.SetCurrentRunInfo(strVialNumber, dVolume);
                        }
                        LogOutgoingCallResult("IRCUIUnifiedStatusBase", "SetCurrentRunInfo");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUIUnifiedStatusBase", "SetCurrentRunInfo", ex);
                        throw new RCCallException("IRCUIUnifiedStatusBase", "SetCurrentRunInfo", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Called to set the dynamic status for this modules.  The version with status is required, the version with a target has been depreciated and internally is just calling the version with status.
        /// </summary>
        public void IRCUIUnifiedStatusBase_SetDeviceStatus(int nDeviceNum, string xmlStatus)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUIUnifiedStatusBase::SetDeviceStatus"))
            {
                // Status updates go through the same invoke check as the other outgoing calls.
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new SetDeviceStatusDelegate(IRCUIUnifiedStatusBase_SetDeviceStatus), new object[] { nDeviceNum, xmlStatus });
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIUnifiedStatusBase", "SetDeviceStatus", "nDeviceNum={0} xmlStatus={1}", new object[] { nDeviceNum, xmlStatus });
                        if (m_IRCUIUnifiedStatusBase != null)
                        {
                            m_IRCUIUnifiedStatusBase.SetDeviceStatus(nDeviceNum, xmlStatus);
                        }
                        // The type pattern covers both the null case and the case where the
                        // provider lacks the base status interface. In either case the provider
                        // gets no status. Only a provider that implements
                        // IRCStatusDashboardPlugInProviderBase receives SetDeviceStatus.
                        if (IrcStatusDashboardPluginProvider is IRCStatusDashboardPlugInProviderBase ircStatusDashboardPluginProviderBase)
                        {
                            ircStatusDashboardPluginProviderBase.SetDeviceStatus(nDeviceNum, xmlStatus);
                        }
                        LogOutgoingCallResult("IRCUIUnifiedStatusBase", "SetDeviceStatus");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUIUnifiedStatusBase", "SetDeviceStatus", ex);
                        throw new RCCallException("IRCUIUnifiedStatusBase", "SetDeviceStatus", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Called when help should be displayed.
        /// </summary>
        public void IRCUIUnifiedStatusBase_ShowHelp()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUIUnifiedStatusBase::ShowHelp"))
            {
                if (IsInvokeNecessary())
                {
                    // ShowHelpDelegate takes no parameters, so no argument array is passed.
                    DoInvokeCall(new ShowHelpDelegate(IRCUIUnifiedStatusBase_ShowHelp));
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIUnifiedStatusBase", "ShowHelp");
                        // The dashboard provider is never asked to show help. Without the legacy
                        // interface, this call only logs.
                        if (m_IRCUIUnifiedStatusBase != null)
                        {
                            m_IRCUIUnifiedStatusBase.ShowHelp();
                        }
                        LogOutgoingCallResult("IRCUIUnifiedStatusBase", "ShowHelp");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUIUnifiedStatusBase", "ShowHelp", ex);
                        throw new RCCallException("IRCUIUnifiedStatusBase", "ShowHelp", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Should be called by drivers to complete a response that was initiated with a RequestResponse event on a device.
        /// </summary>
        public void IRCUIUnifiedStatusControl_ReturnedRequestResponse(int nDeviceNum, string xmlResponse)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUIUnifiedStatusControl::ReturnedRequestResponse"))
            {
                // Responses travel host-to-driver, so they use the invoke check like the other
                // outgoing calls, unlike the incoming event handlers below.
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new ReturnedRequestResponseDelegate(IRCUIUnifiedStatusControl_ReturnedRequestResponse), new object[] { nDeviceNum, xmlResponse });
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIUnifiedStatusControl", "ReturnedRequestResponse", "nDeviceNum={0} xmlResponse={1}", new object[] { nDeviceNum, xmlResponse });
                        // Both the legacy control interface and the dashboard provider receive the
                        // same response when both are present.
                        if (m_IRCUIUnifiedStatusControl != null)
                        {
                            m_IRCUIUnifiedStatusControl.ReturnedRequestResponse(nDeviceNum, xmlResponse);
                        }
                        if (IrcStatusDashboardPluginProvider != null)
                        {
                            IrcStatusDashboardPluginProvider.ReturnedRequestResponse(nDeviceNum, xmlResponse);
                        }
                        LogOutgoingCallResult("IRCUIUnifiedStatusControl", "ReturnedRequestResponse");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUIUnifiedStatusControl", "ReturnedRequestResponse", ex);
                        throw new RCCallException("IRCUIUnifiedStatusControl", "ReturnedRequestResponse", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Called when a driver requests a direct method.  Generally this is when the status displays something other than the standars fields.  The receiving driver will parse xmlData and call UnifiedRequestResponse to complete the request.
        /// </summary>
        public void IRCUIUnifiedStatusControl_UnifiedDirectControl(int nDeviceNum, string xmlData)
        {
            // Incoming-event handlers do not use the invoke check. They run on whatever thread the
            // component raised the event on.
            try
            {
                LogIncommingEvent("IRCUIUnifiedStatusControl", "UnifiedDirectControl", "nDeviceNum={0} xmlData={1}", new object[] { nDeviceNum, xmlData });
                // With no subscribers, the event is skipped but both log entries are still
                // written.
                if (UnifiedDirectControl != null)
                {
                    UnifiedDirectControl(nDeviceNum, xmlData);
                }
                LogIncommingEventResult("IRCUIUnifiedStatusControl", "UnifiedDirectControl");
            }
            catch (Exception e)
            {
                LogIncommingEventException("IRCUIUnifiedStatusControl", "UnifiedDirectControl", e);
                // A bare throw rethrows the subscriber's exception with its stack intact,
                // unwrapped, after logging it. The component that raised the event receives it.
                throw;
            }
        }

        /// <summary>
        /// Called when a driver returns a request.  Usually a standard field such as flow.
        /// </summary>
        public void IRCUIUnifiedStatusControl_UnifiedRequestResponse(int nDeviceNum, string xmlData)
        {
            try
            {
                LogIncommingEvent("IRCUIUnifiedStatusControl", "UnifiedRequestResponse", "nDeviceNum={0} xmlData={1}", new object[] { nDeviceNum, xmlData });
                // Subscribers cannot tell whether the legacy control interface or the dashboard
                // provider raised this event, because both are routed here.
                if (UnifiedRequestResponse != null)
                {
                    UnifiedRequestResponse(nDeviceNum, xmlData);
                }
                LogIncommingEventResult("IRCUIUnifiedStatusControl", "UnifiedRequestResponse");
            }
            catch (Exception e)
            {
                LogIncommingEventException("IRCUIUnifiedStatusControl", "UnifiedRequestResponse", e);
                throw;
            }
        }

        /// <summary>
        /// Called when a log entry is made.
        /// </summary>
        public void IrcuiUnifiedStatusLogEntry(string strLogMessage, string strENErrorMessage)
        {
            try
            {
                LogIncommingEvent("IRCUIUnifiedStatusBase", "LogEntry", "strLogMessage={0} strENErrorMessage={1}", new object[] { strLogMessage, strENErrorMessage });
                // Reached from the LogEntry event of either the legacy status interface or the
                // dashboard provider.
                if (LogEntry != null)
                {
                    LogEntry(strLogMessage, strENErrorMessage);
                }
                LogIncommingEventResult("IRCUIUnifiedStatusBase", "LogEntry");
            }
            catch (Exception ex)
            {
                LogIncommingEventException("IRCUIUnifiedStatusBase", "LogEntry", ex);
                throw;
            }
        }

        /// <summary>
        /// Either the legacy status interface or the dashboard provider counts as support, so a
        /// dashboard-only component reports true.
        /// </summary>
        public bool IsIRCUIUnifiedStatusBaseSupported()
        {
            return m_IRCUIUnifiedStatusBase != null || IrcStatusDashboardPluginProvider != null;
        }

        /// <summary>
        /// The dashboard provider also satisfies the control check, because it raises the same
        /// direct-control and request-response events.
        /// </summary>
        public bool IsIRCUIUnifiedStatusControlSupported()
        {
            return m_IRCUIUnifiedStatusControl != null || IrcStatusDashboardPluginProvider != null;
        }

        /// <summary>
        /// Only the status capability is required. A missing legacy control interface never fails
        /// this check.
        /// </summary>
        protected override bool CheckRequiredInterfaces(ref string strMissingInterfaces)
        {
            bool result = true;
            // The out text is reset on every call, so a stale value from a previous check never
            // survives.
            strMissingInterfaces = string.Empty;
            // For example, if the component offers neither interface, the text becomes
            // "IRCUIUnifiedStatusBase, ". The separator is then trimmed to
            // "IRCUIUnifiedStatusBase" and the method returns false.
            if (m_IRCUIUnifiedStatusBase == null && IrcStatusDashboardPluginProvider == null)
            {
                strMissingInterfaces += "IRCUIUnifiedStatusBase, ";
            }
            if (!string.IsNullOrEmpty(strMissingInterfaces))
            {
                if (strMissingInterfaces.EndsWith(", "))
                {
                    // Removes only the trailing separator. Names added earlier keep their ", "
                    // between them.
                    strMissingInterfaces = strMissingInterfaces.Substring(0, strMissingInterfaces.Length - ", ".Length);
                }
                result = false;
            }
            return result;
        }

        protected override void ReleaseInterfaces()
        {
            // Events must be unhooked before the fields are cleared. UnSubscribeEvents skips null
            // fields, so clearing first would leave the handlers attached to the component.
            UnSubscribeEvents();
            m_IRCUIUnifiedStatusBase = null;
            m_IRCUIUnifiedStatusControl = null;
            IrcStatusDashboardPluginProvider = null;
        }

        protected override void SetupInterfaces()
        {
            // Each cast yields null when the object does not implement that interface. One
            // component may satisfy several of them at once.
            m_IRCUIUnifiedStatusBase = m_IRCUnknown as IRCUIUnifiedStatusBase;
            m_IRCUIUnifiedStatusControl = m_IRCUnknown as IRCUIUnifiedStatusControl;
            IrcStatusDashboardPluginProvider = m_IRCUnknown as IRCStatusDashboardPlugInProviderControl;
            // Subscription must come after all three fields are assigned, because SubscribeEvents
            // decides what to hook by testing each field for null.
            SubscribeEvents();
        }

        /// <summary>
        /// Called when a driver requests some action, e.g.  Pump flow change and the host must wait until it knows if it succeeds.  The string array is the drivers with interest.  The driver should see if our string is in the request.  Once done, and supported driver should call DriverRequestComplete.
        /// </summary>
        private void IRCUIUnifiedStatusBase_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            try
            {
                // The identifiers array is passed as the format argument list, so {0} is filled
                // from its first element.
                LogIncommingEvent("IRCUIUnifiedStatusBase", "DriverRequest", "identifiers={0}", identifiers);
                if (DriverRequest != null)
                {
                    // The list is passed by reference. Subscribers may replace or fill it, and the
                    // changed array goes back to the component that raised the event.
                    DriverRequest(identifiers, ref DriverRequestList);
                }
                // Logged after the subscribers run, so the entry shows the list they returned.
                LogIncommingEventResult("IRCUIUnifiedStatusBase", "DriverRequest", "DriverRequestList={0}", DriverRequestList);
            }
            catch (Exception e)
            {
                LogIncommingEventException("IRCUIUnifiedStatusBase", "DriverRequest", e);
                throw;
            }
        }

        /// <summary>
        /// Same logic as the status-base handler, but logged under the control-interface name.
        /// SubscribeEvents does not hook it to any event.
        /// </summary>
        private void IRCUIUnifiedStatusControl_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            try
            {
                LogIncommingEvent("IRCUIUnifiedStatusControl", "DriverRequest", "identifiers={0}", identifiers);
                if (DriverRequest != null)
                {
                    DriverRequest(identifiers, ref DriverRequestList);
                }
                LogIncommingEventResult("IRCUIUnifiedStatusControl", "DriverRequest", "DriverRequestList={0}", DriverRequestList);
            }
            catch (Exception e)
            {
                LogIncommingEventException("IRCUIUnifiedStatusControl", "DriverRequest", e);
                throw;
            }
        }

        /// <summary>
        /// Each handler is attached through the events interface cast from the stored reference.
        /// The component object must implement the matching events interface wherever the field is
        /// non-null.
        /// </summary>
        private void SubscribeEvents()
        {
            if (m_IRCUIUnifiedStatusBase != null)
            {
                ((IRCUIUnifiedStatusBaseEvents)m_IRCUIUnifiedStatusBase).LogEntry += IrcuiUnifiedStatusLogEntry;
                ((IRCUIUnifiedStatusBaseEvents)m_IRCUIUnifiedStatusBase).DriverRequest += IRCUIUnifiedStatusBase_DriverRequest;
            }
            if (m_IRCUIUnifiedStatusControl != null)
            {
                ((IRCUIUnifiedStatusControlEvents)m_IRCUIUnifiedStatusControl).UnifiedDirectControl += IRCUIUnifiedStatusControl_UnifiedDirectControl;
                ((IRCUIUnifiedStatusControlEvents)m_IRCUIUnifiedStatusControl).UnifiedRequestResponse += IRCUIUnifiedStatusControl_UnifiedRequestResponse;
            }
            // The dashboard provider's LogEntry and DriverRequest events reuse the legacy
            // status-base handlers. Its direct-control and request-response events reuse the
            // control handlers.
            if (IrcStatusDashboardPluginProvider != null)
            {
                ((IRCComponentProviderBaseEvents)IrcStatusDashboardPluginProvider).LogEntry += IrcuiUnifiedStatusLogEntry;
                ((IRCComponentProviderBaseEvents)IrcStatusDashboardPluginProvider).DriverRequest += IRCUIUnifiedStatusBase_DriverRequest;
                ((IRCStatusDashboardPlugInProviderEvents)IrcStatusDashboardPluginProvider).UnifiedDirectControl += IRCUIUnifiedStatusControl_UnifiedDirectControl;
                ((IRCStatusDashboardPlugInProviderEvents)IrcStatusDashboardPluginProvider).UnifiedRequestResponse += IRCUIUnifiedStatusControl_UnifiedRequestResponse;
            }
        }

        /// <summary>
        /// Mirrors SubscribeEvents handler for handler. A handler added in one and not removed here
        /// would stay attached after release.
        /// </summary>
        private void UnSubscribeEvents()
        {
            if (m_IRCUIUnifiedStatusBase != null)
            {
                ((IRCUIUnifiedStatusBaseEvents)m_IRCUIUnifiedStatusBase).LogEntry -= IrcuiUnifiedStatusLogEntry;
                ((IRCUIUnifiedStatusBaseEvents)m_IRCUIUnifiedStatusBase).DriverRequest -= IRCUIUnifiedStatusBase_DriverRequest;
            }
            if (m_IRCUIUnifiedStatusControl != null)
            {
                ((IRCUIUnifiedStatusControlEvents)m_IRCUIUnifiedStatusControl).UnifiedDirectControl -= IRCUIUnifiedStatusControl_UnifiedDirectControl;
                ((IRCUIUnifiedStatusControlEvents)m_IRCUIUnifiedStatusControl).UnifiedRequestResponse -= IRCUIUnifiedStatusControl_UnifiedRequestResponse;
            }
            // Removes the same four dashboard subscriptions, using the same casts that
            // SubscribeEvents used to add them.
            if (IrcStatusDashboardPluginProvider != null)
            {
                ((IRCComponentProviderBaseEvents)IrcStatusDashboardPluginProvider).LogEntry -= IrcuiUnifiedStatusLogEntry;
                ((IRCComponentProviderBaseEvents)IrcStatusDashboardPluginProvider).DriverRequest -= IRCUIUnifiedStatusBase_DriverRequest;
                ((IRCStatusDashboardPlugInProviderEvents)IrcStatusDashboardPluginProvider).UnifiedDirectControl -= IRCUIUnifiedStatusControl_UnifiedDirectControl;
                ((IRCStatusDashboardPlugInProviderEvents)IrcStatusDashboardPluginProvider).UnifiedRequestResponse -= IRCUIUnifiedStatusControl_UnifiedRequestResponse;
            }
        }
    }
}

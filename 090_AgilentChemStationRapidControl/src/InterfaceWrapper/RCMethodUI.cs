/*
 * Wraps a loaded method-editing UI component and exposes its four method interfaces as calls that
 * are logged, traced and, when needed, marshalled to another thread. SetupInterfaces casts the
 * base class's m_IRCUnknown object to each interface and subscribes to its events;
 * ReleaseInterfaces unsubscribes and clears them, so SetupInterfaces must run before any IRCUI...
 * call. Each outgoing call opens a ScopeTracer and checks IsInvokeNecessary; if it is true,
 * DoInvokeCall runs the same method again through a matching delegate. The inner pass logs the
 * call, forwards it, logs the result, and on failure calls HandleException before throwing
 * RCCallException. Events raised by the component are logged and re-raised through this class's
 * own events.
 */
using System;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    /// <summary>
    /// Keeps one reference for each interface the loaded component may implement. Only
    /// IRCUIMethodBase is required; callers test the others with the IsIRCUI...Supported methods
    /// before using them.
    /// </summary>
    internal class RCMethodUI : RCUIInterfaceBase, IDisposable
    {
        /// <summary>
        /// Set in SetupInterfaces and cleared in ReleaseInterfaces; CheckRequiredInterfaces needs
        /// it to be non-null.
        /// </summary>
        Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodBase m_IRCUIMethodBase;
        /// <summary>
        /// Null when the component does not implement IRCUIMethodControl, and then no control
        /// events are subscribed.
        /// </summary>
        Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodControl m_IRCUIMethodControl;
        /// <summary>
        /// Null when the component does not implement IRCUIMethodModifyState, and then DirtyEvent
        /// is never raised.
        /// </summary>
        Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodModifyState m_IRCUIMethodModifyState;
        /// <summary>
        /// Null when the component does not implement IRCUIMethodResolution.
        /// </summary>
        Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodResolution m_IRCUIMethodResolution;
        /// <summary>
        /// Set by Dispose so that a second call returns at once and does not call base.Dispose
        /// again.
        /// </summary>
        bool m_bDisposed;

        #region Events

        /// <summary>
        /// Re-raised by IRCUIMethodControl_DirectControl and carries the component's XML unchanged.
        /// </summary>
        public event Agilent.RapidControl.Types.DirectControlEventHandler DirectControl;
        /// <summary>
        /// Re-raised by IRCUIMethodModifyState_DirtyEvent; it has no arguments, so listeners call
        /// IRCUIMethodModifyState_IsDirty to read the state.
        /// </summary>
        public event Agilent.RapidControl.Types.DirtyEventHandler DirtyEvent;
        /// <summary>
        /// Handlers get the request list by ref and may replace it, and the component sees the
        /// replacement.
        /// </summary>
        public event Agilent.RapidControl.Types.DriverRequestEventHandler DriverRequest;
        /// <summary>
        /// Carries the log message and the error message from the component's LogEntry event.
        /// </summary>
        public event Agilent.RapidControl.Types.LogEntryEventHandler LogEntry;
        /// <summary>
        /// Raised when IRCUIMethodControl signals RequestResponse.
        /// </summary>
        public event Agilent.RapidControl.Types.RequestResponseEventHandler RequestResponse;
        /// <summary>
        /// Carries the trace number and the time and data arrays as the component passed them.
        /// </summary>
        public event Agilent.RapidControl.Types.UpdateExpectedTraceEventHandler UpdateExpectedTrace;

        #endregion

        #region Public Functions

        /// <summary>
        /// Passes the fixed value true to the base constructor, followed by the log file; this
        /// overload takes no bLoadImmediately argument.
        /// </summary>
        public RCMethodUI(string strAssemblyName, string strClassName, Agilent.ChemStation.RapidControl.Diagnostics.LogFile LogFile)
            : base(strAssemblyName, strClassName, true, LogFile)
        {
        }

        /// <summary>
        /// Same as the constructor above, but also passes bLoadImmediately on to the base class.
        /// </summary>
        public RCMethodUI(string strAssemblyName, string strClassName, bool bLoadImmediately, Agilent.ChemStation.RapidControl.Diagnostics.LogFile LogFile)
            : base(strAssemblyName, strClassName, true, bLoadImmediately, LogFile)
        {
        }

        /// <summary>
        /// Guarded by m_bDisposed, so repeated calls are harmless. base.Dispose runs before the
        /// flag is set, so if it throws, a later call will try again.
        /// </summary>
        public override void Dispose()
        {
            if (m_bDisposed)
                return;

            base.Dispose();

            m_bDisposed = true;
            // Tells the runtime it need not run a finalizer for this object once disposal has
            // completed.
            GC.SuppressFinalize(this);
        }

        #endregion

        #region IRCUIMethodBase

        /// <summary>
        /// Each delegate type below has the same signature as its wrapper method, so DoInvokeCall
        /// can run the wrapper again on the thread that owns the component.
        /// </summary>
        delegate void ActivateTabDelegate(int nDeviceType, int nData);
        /// <summary>
        /// Asks the component to show a tab. The two integers are passed through without being
        /// checked.
        /// </summary>
        public void IRCUIMethodBase_ActivateTab(int nDeviceType, int nData)
        {
            using (new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCUIMethodBase::ActivateTab"))
            {
                if (IsInvokeNecessary())
                {
                    // The nested call goes back through this method, and on the second pass
                    // IsInvokeNecessary is expected to be false, so the real call then happens.
                    DoInvokeCall(new ActivateTabDelegate(IRCUIMethodBase_ActivateTab), new object[] { nDeviceType, nData });
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIMethodBase", "ActivateTab", "nDeviceType={0} nData={1}", new object[] { nDeviceType, nData });
                        m_IRCUIMethodBase.ActivateTab(nDeviceType, nData);
                        LogOutgoingCallResult("IRCUIMethodBase", "ActivateTab");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUIMethodBase", "ActivateTab", ex);
                        // HandleException records the failure first; the caller then receives an
                        // RCCallException that names the interface and method and wraps the
                        // original exception.
                        throw new RCCallException("IRCUIMethodBase", "ActivateTab", ex);
                    }
                }
            }
        }

        /// <summary>
        /// The out parameter means the marshalled path must pass its value back through an object
        /// array.
        /// </summary>
        delegate void GetMethodSettingsDelegate(out string xmlMethodSettings);
        public void IRCUIMethodBase_GetMethodSettings(out string xmlMethodSettings)
        {
            using (new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCUIMethodBase::GetMethodSettings"))
            {
                if (IsInvokeNecessary())
                {
                    // C# needs the out parameter assigned before it can be read into objParams.
                    // The null placed there only fills the slot.
                    xmlMethodSettings = null;
                    object[] objParams = new object[] { xmlMethodSettings };
                    DoInvokeCall(new GetMethodSettingsDelegate(IRCUIMethodBase_GetMethodSettings), objParams);
                    // Reads the settings back from the array slot; the path works only if
                    // DoInvokeCall leaves the callee's out value in objParams[0].
                    xmlMethodSettings = (string)(objParams[0]);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIMethodBase", "GetMethodSettings");
                        m_IRCUIMethodBase.GetMethodSettings(out xmlMethodSettings);
                        // Logs the returned XML in full, so large settings produce equally large
                        // log entries.
                        LogOutgoingCallResult("IRCUIMethodBase", "GetMethodSettings", "xmlMethodSettings={0}", new object[] { xmlMethodSettings });
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUIMethodBase", "GetMethodSettings", ex);
                        throw new RCCallException("IRCUIMethodBase", "GetMethodSettings", ex);
                    }
                }
            }
        }

        delegate void SetConfigSettingsDelegate(string xmlConfigSettings);
        /// <summary>
        /// Passes configuration XML to the component. It is not parsed here.
        /// </summary>
        public void IRCUIMethodBase_SetConfigSettings(string xmlConfigSettings)
        {
            using (new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCUIMethodBase::SetConfigSettings"))
            {
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new SetConfigSettingsDelegate(IRCUIMethodBase_SetConfigSettings), new object[] { xmlConfigSettings });
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIMethodBase", "SetConfigSettings", "xmlConfigSettings={0}", new object[] { xmlConfigSettings });
                        m_IRCUIMethodBase.SetConfigSettings(xmlConfigSettings);
                        LogOutgoingCallResult("IRCUIMethodBase", "SetConfigSettings");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUIMethodBase", "SetConfigSettings", ex);
                        throw new RCCallException("IRCUIMethodBase", "SetConfigSettings", ex);
                    }
                }
            }
        }

        delegate void SetMethodSettingsDelegate(string xmlMethodSettings);
        /// <summary>
        /// Loads method XML into the component; the call shape matches SetConfigSettings.
        /// </summary>
        public void IRCUIMethodBase_SetMethodSettings(string xmlMethodSettings)
        {
            using (new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCUIMethodBase::SetMethodSettings"))
            {
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new SetMethodSettingsDelegate(IRCUIMethodBase_SetMethodSettings), new object[] { xmlMethodSettings });
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIMethodBase", "SetMethodSettings", "xmlMethodSettings={0}", new object[] { xmlMethodSettings });
                        m_IRCUIMethodBase.SetMethodSettings(xmlMethodSettings);
                        LogOutgoingCallResult("IRCUIMethodBase", "SetMethodSettings");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUIMethodBase", "SetMethodSettings", ex);
                        throw new RCCallException("IRCUIMethodBase", "SetMethodSettings", ex);
                    }
                }
            }
        }

        delegate void ShowHelpDelegate();
        /// <summary>
        /// Has no arguments, so the marshalled path uses the DoInvokeCall overload that takes only
        /// a delegate.
        /// </summary>
        public void IRCUIMethodBase_ShowHelp()
        {
            using (new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCUIMethodBase::ShowHelp"))
            {
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new ShowHelpDelegate(IRCUIMethodBase_ShowHelp));
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIMethodBase", "ShowHelp");
                        m_IRCUIMethodBase.ShowHelp();
                        LogOutgoingCallResult("IRCUIMethodBase", "ShowHelp");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUIMethodBase", "ShowHelp", ex);
                        throw new RCCallException("IRCUIMethodBase", "ShowHelp", ex);
                    }
                }
            }
        }

        delegate bool ValidateMethodSettingsDelegate();
        /// <summary>
        /// Returns the component's verdict on the current method settings.
        /// </summary>
        public bool IRCUIMethodBase_ValidateMethodSettings()
        {
            using (new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCUIMethodBase::ValidateMethodSettings"))
            {
                if (IsInvokeNecessary())
                {
                    // The object that DoInvokeCall returns is unboxed to bool, so the marshalled
                    // call must return the delegate's own boolean result.
                    return (bool)DoInvokeCall(new ValidateMethodSettingsDelegate(IRCUIMethodBase_ValidateMethodSettings));
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIMethodBase", "ValidateMethodSettings");
                        bool isValid = m_IRCUIMethodBase.ValidateMethodSettings();
                        LogOutgoingCallResult("IRCUIMethodBase", "ValidateMethodSettings", "IsValid={0}", new object[] { isValid });
                        // Logged before it is returned, so the trace shows the exact value the
                        // caller received.
                        return isValid;
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUIMethodBase", "ValidateMethodSettings", ex);
                        throw new RCCallException("IRCUIMethodBase", "ValidateMethodSettings", ex);
                    }
                }
            }
        }

        #endregion

        #region IRCUIMethodControl

        delegate void ReturnedRequestResponseDelegate(string xmlResponse);
        /// <summary>
        /// Hands the component a response to a request it made earlier; that request arrives here
        /// through the RequestResponse event.
        /// </summary>
        public void IRCUIMethodControl_ReturnedRequestResponse(string xmlResponse)
        {
            using (new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCUIMethodControl::ReturnedRequestResponse"))
            {
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new ReturnedRequestResponseDelegate(IRCUIMethodControl_ReturnedRequestResponse), new object[] { xmlResponse });
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIMethodControl", "ReturnedRequestResponse", "xmlResponse={0}", new object[] { xmlResponse });
                        m_IRCUIMethodControl.ReturnedRequestResponse(xmlResponse);
                        LogOutgoingCallResult("IRCUIMethodControl", "ReturnedRequestResponse");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUIMethodControl", "ReturnedRequestResponse", ex);
                        throw new RCCallException("IRCUIMethodControl", "ReturnedRequestResponse", ex);
                    }
                }
            }
        }

        delegate void SetDeviceStatusDelegate(string xmlStatus);
        /// <summary>
        /// Sends device status XML to the component. Unlike the other wrappers, it logs the status
        /// string with the result as well as with the call.
        /// </summary>
        public void IRCUIMethodControl_SetDeviceStatus(string xmlStatus)
        {
            using (new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "m_IRCUIMethodControl::SetDeviceStatus"))
            {
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new SetDeviceStatusDelegate(IRCUIMethodControl_SetDeviceStatus), new object[] { xmlStatus });
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("m_IRCUIMethodControl", "SetDeviceStatus", "xmlStatus={0}", new object[] { xmlStatus });
                        m_IRCUIMethodControl.SetDeviceStatus(xmlStatus);
                        LogOutgoingCallResult("m_IRCUIMethodControl", "SetDeviceStatus", "xmlStatus={0}", new object[] { xmlStatus });
                    }
                    catch (Exception ex)
                    {
                        HandleException("m_IRCUIMethodControl", "SetDeviceStatus", ex);
                        throw new RCCallException("m_IRCUIMethodControl", "SetDeviceStatus", ex);
                    }
                }
            }
        }

        #endregion

        #region IRCUIMethodModifyState

        delegate bool IsDirtyDelegate();
        /// <summary>
        /// Asks the component whether the method has unsaved edits; DirtyEvent announces changes,
        /// and this call reads the current state.
        /// </summary>
        public bool IRCUIMethodModifyState_IsDirty()
        {
            using (new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCUIMethodModifyState::IsDirty"))
            {
                if (IsInvokeNecessary())
                {
                    // Unboxes the marshalled result in the same way as ValidateMethodSettings.
                    return (bool)DoInvokeCall(new IsDirtyDelegate(IRCUIMethodModifyState_IsDirty));
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIMethodModifyState", "IsDirty");
                        bool isDirty = m_IRCUIMethodModifyState.IsDirty();
                        LogOutgoingCallResult("IRCUIMethodModifyState", "IsDirty", "IsDirty={0}", new object[] { isDirty });
                        return isDirty;
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUIMethodModifyState", "IsDirty", ex);
                        throw new RCCallException("IRCUIMethodModifyState", "IsDirty", ex);
                    }
                }
            }
        }

        delegate void SetReadOnlyModeDelegate(bool bReadOnly);
        /// <summary>
        /// Switches the component between read-only and editable.
        /// </summary>
        public void IRCUIMethodModifyState_SetReadOnlyMode(bool bReadOnly)
        {
            using (new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCUIMethodModifyState::SetReadOnlyMode"))
            {
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new SetReadOnlyModeDelegate(IRCUIMethodModifyState_SetReadOnlyMode), new object[] { bReadOnly });
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIMethodModifyState", "SetReadOnlyMode", "bReadOnly={0}", new object[] { bReadOnly });
                        m_IRCUIMethodModifyState.SetReadOnlyMode(bReadOnly);
                        LogOutgoingCallResult("IRCUIMethodModifyState", "SetReadOnlyMode");
                    }
                    catch (Exception ex)
                    {
                        // This wrapper does not rethrow after HandleException, so a failure here
                        // is only logged and the caller carries on as if the call worked.
                        HandleException("IRCUIMethodModifyState", "SetReadOnlyMode", ex);
                    }
                }
            }
        }

        #endregion

        #region IRCUIMethodResolution

        delegate void ResolveMethodDelegate(string xmlMethodSettings);
        /// <summary>
        /// Forwards method XML to the component's resolution interface. Callers check
        /// IsIRCUIMethodResolutionSupported first, because the field may be null.
        /// </summary>
        public void IRCUIMethodResolution_ResolveMethod(string xmlMethodSettings)
        {
            using (new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCUIMethodResolution::ResolveMethod"))
            {
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new ResolveMethodDelegate(IRCUIMethodResolution_ResolveMethod), new object[] { xmlMethodSettings });
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIMethodResolution", "ResolveMethod", "xmlMethodSettings={0}", new object[] { xmlMethodSettings });
                        m_IRCUIMethodResolution.ResolveMethod(xmlMethodSettings);
                        LogOutgoingCallResult("IRCUIMethodResolution", "ResolveMethod");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUIMethodResolution", "ResolveMethod", ex);
                        throw new RCCallException("IRCUIMethodResolution", "ResolveMethod", ex);
                    }
                }
            }
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Each Is...Supported method reports whether the cast in SetupInterfaces succeeded. All
        /// four return false after ReleaseInterfaces.
        /// </summary>
        public bool IsIRCUIMethodBaseSupported()
        {
            return (m_IRCUIMethodBase != null);
        }

        public bool IsIRCUIMethodModifyStateSupported()
        {
            return (m_IRCUIMethodModifyState != null);
        }

        public bool IsIRCUIMethodControlSupported()
        {
            return (m_IRCUIMethodControl != null);
        }

        public bool IsIRCUIMethodResolutionSupported()
        {
            return (m_IRCUIMethodResolution != null);
        }

        /// <summary>
        /// Builds a comma-separated list of missing interfaces and returns false if any are
        /// missing. Only IRCUIMethodBase is checked, so a component with none of the other three
        /// still passes.
        /// </summary>
        protected override bool CheckRequiredInterfaces(ref string strMissingInterfaces)
        {
            bool bValid = true;
            // Cleared on entry, so text left in the ref argument from an earlier call is not kept.
            strMissingInterfaces = string.Empty;

            if (m_IRCUIMethodBase == null)
                strMissingInterfaces += "IRCUIMethodBase, ";

            if (!String.IsNullOrEmpty(strMissingInterfaces))
            {
                // Example: when the base interface is missing, the list is "IRCUIMethodBase, ",
                // and this step cuts it to "IRCUIMethodBase".
                if (strMissingInterfaces.EndsWith(", "))
                    strMissingInterfaces = strMissingInterfaces.Substring(0, strMissingInterfaces.Length - ", ".Length);

                bValid = false;
            }
            return bValid;
        }

        /// <summary>
        /// Unsubscribes first, because UnSubscribeEvents uses the fields to find the sources;
        /// clearing them first would leave the handlers attached to the component.
        /// </summary>
        protected override void ReleaseInterfaces()
        {
            UnSubscribeEvents();

            m_IRCUIMethodBase = null;
            m_IRCUIMethodModifyState = null;
            m_IRCUIMethodControl = null;
            m_IRCUIMethodResolution = null;
        }

        /// <summary>
        /// The as casts give null, rather than throwing, for any interface the component lacks, and
        /// that null marks the interface as unsupported.
        /// </summary>
        protected override void SetupInterfaces()
        {
            m_IRCUIMethodBase = m_IRCUnknown as Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodBase;
            m_IRCUIMethodModifyState = m_IRCUnknown as Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodModifyState;
            m_IRCUIMethodControl = m_IRCUnknown as Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodControl;
            m_IRCUIMethodResolution = m_IRCUnknown as Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodResolution;

            // Runs after all four casts, because SubscribeEvents tests each field for null to
            // decide which events to attach.
            SubscribeEvents();
        }

        /// <summary>
        /// Relays the component's request to DriverRequest subscribers. The identifiers array is
        /// given to the log as its format arguments, and DriverRequestList is logged after the
        /// handlers may have changed it.
        /// </summary>
        private void IRCUIMethodBase_DriverRequest(string[] identifiers, ref Agilent.RapidControl.DataInterfaces.IRCDriverRequest[] DriverRequestList)
        {
            try
            {
                LogIncommingEvent("IRCUIMethodBase", "DriverRequest", "identifiers={0}", identifiers);
                // With no subscriber, DriverRequestList goes back to the component unchanged.
                if (DriverRequest != null) DriverRequest(identifiers, ref DriverRequestList);
                LogIncommingEventResult("IRCUIMethodBase", "DriverRequest", "DriverRequestList={0}", DriverRequestList);
            }
            catch (Exception ex)
            {
                LogIncommingEventException("IRCUIMethodBase", "DriverRequest", ex);
                // throw; keeps the original stack trace, and the exception travels back to the
                // component that raised the event.
                throw;
            }
        }

        /// <summary>
        /// Every incoming handler follows the same steps: log the event, raise this class's event
        /// if it has listeners, log completion, and on failure log and rethrow.
        /// </summary>
        private void IRCUIMethodBase_LogEntry(string strLogMessage, string strENErrorMessage)
        {
            try
            {
                LogIncommingEvent("IRCUIMethodBase", "LogEntry", "strLogMessage={0} strENErrorMessage={1}", new object[] { strLogMessage, strENErrorMessage });
                if (LogEntry != null) LogEntry(strLogMessage, strENErrorMessage);
                LogIncommingEventResult("IRCUIMethodBase", "LogEntry");
            }
            catch (Exception ex)
            {
                LogIncommingEventException("IRCUIMethodBase", "LogEntry", ex);
                throw;
            }
        }

        /// <summary>
        /// The time and data arrays are handed on as they are. Subscribers get the same array
        /// objects the component passed in.
        /// </summary>
        private void IRCUIMethodBase_UpdateExpectedTrace(int nTraceNumber, double[] dTime, double[] dData)
        {
            try
            {
                LogIncommingEvent("IRCUIMethodBase", "UpdateExpectedTrace", "nTraceNumber={0} dTime={1} dData={2}", new object[] { nTraceNumber, dTime, dData });
                if (UpdateExpectedTrace != null) UpdateExpectedTrace(nTraceNumber, dTime, dData);
                LogIncommingEventResult("IRCUIMethodBase", "UpdateExpectedTrace");
            }
            catch (Exception ex)
            {
                LogIncommingEventException("IRCUIMethodBase", "UpdateExpectedTrace", ex);
                throw;
            }
        }

        /// <summary>
        /// Relays a direct-control request from the component as XML.
        /// </summary>
        private void IRCUIMethodControl_DirectControl(string xmlData)
        {
            try
            {
                LogIncommingEvent("IRCUIMethodControl", "DirectControl", "xmlData={0}", new object[] { xmlData });
                if (DirectControl != null) DirectControl(xmlData);
                LogIncommingEventResult("IRCUIMethodControl", "DirectControl");
            }
            catch (Exception ex)
            {
                LogIncommingEventException("IRCUIMethodControl", "DirectControl", ex);
                throw;
            }
        }

        /// <summary>
        /// Relays a request from the component; the answer goes back through
        /// IRCUIMethodControl_ReturnedRequestResponse.
        /// </summary>
        private void IRCUIMethodControl_RequestResponse(string xmlData)
        {
            try
            {
                LogIncommingEvent("IRCUIMethodControl", "RequestResponse", "xmlData={0}", new object[] { xmlData });
                if (RequestResponse != null) RequestResponse(xmlData);
                LogIncommingEventResult("IRCUIMethodControl", "RequestResponse");
            }
            catch (Exception ex)
            {
                LogIncommingEventException("IRCUIMethodControl", "RequestResponse", ex);
                throw;
            }
        }

        /// <summary>
        /// Signals that the method was changed in the component; listeners query
        /// IRCUIMethodModifyState_IsDirty for the current state.
        /// </summary>
        private void IRCUIMethodModifyState_DirtyEvent()
        {
            try
            {
                LogIncommingEvent("IRCUIMethodModifyState", "DirtyEvent");
                if (DirtyEvent != null) DirtyEvent();
                LogIncommingEventResult("IRCUIMethodModifyState", "DirtyEvent");
            }
            catch (Exception ex)
            {
                LogIncommingEventException("IRCUIMethodModifyState", "DirtyEvent", ex);
                throw;
            }
        }

        /// <summary>
        /// Attaches handlers only to interfaces that are present. IRCUIMethodResolution raises no
        /// events here, so it is skipped.
        /// </summary>
        private void SubscribeEvents()
        {
            // Three events come from IRCUIMethodBase: LogEntry, UpdateExpectedTrace and
            // DriverRequest.
            if (m_IRCUIMethodBase != null)
            {
                m_IRCUIMethodBase.LogEntry += new Agilent.RapidControl.Types.LogEntryEventHandler(IRCUIMethodBase_LogEntry);
                m_IRCUIMethodBase.UpdateExpectedTrace += new Agilent.RapidControl.Types.UpdateExpectedTraceEventHandler(IRCUIMethodBase_UpdateExpectedTrace);
                m_IRCUIMethodBase.DriverRequest += new Agilent.RapidControl.Types.DriverRequestEventHandler(IRCUIMethodBase_DriverRequest);
            }

            if (m_IRCUIMethodModifyState != null)
            {
                m_IRCUIMethodModifyState.DirtyEvent += new Agilent.RapidControl.Types.DirtyEventHandler(IRCUIMethodModifyState_DirtyEvent);
            }

            if (m_IRCUIMethodControl != null)
            {
                m_IRCUIMethodControl.DirectControl += new Agilent.RapidControl.Types.DirectControlEventHandler(IRCUIMethodControl_DirectControl);
                m_IRCUIMethodControl.RequestResponse += new Agilent.RapidControl.Types.RequestResponseEventHandler(IRCUIMethodControl_RequestResponse);
            }
        }

        /// <summary>
        /// Mirrors SubscribeEvents and must cover the same events. Removal works with a new
        /// delegate instance, because delegates are equal when their target and method match.
        /// </summary>
        private void UnSubscribeEvents()
        {
            // Each removal is guarded by the same null check as its subscription, so calling this
            // before SetupInterfaces does nothing.
            if (m_IRCUIMethodBase != null)
            {
                m_IRCUIMethodBase.LogEntry -= new Agilent.RapidControl.Types.LogEntryEventHandler(IRCUIMethodBase_LogEntry);
                m_IRCUIMethodBase.UpdateExpectedTrace -= new Agilent.RapidControl.Types.UpdateExpectedTraceEventHandler(IRCUIMethodBase_UpdateExpectedTrace);
                m_IRCUIMethodBase.DriverRequest -= new Agilent.RapidControl.Types.DriverRequestEventHandler(IRCUIMethodBase_DriverRequest);
            }

            if (m_IRCUIMethodModifyState != null)
            {
                m_IRCUIMethodModifyState.DirtyEvent -= new Agilent.RapidControl.Types.DirtyEventHandler(IRCUIMethodModifyState_DirtyEvent);
            }

            if (m_IRCUIMethodControl != null)
            {
                m_IRCUIMethodControl.DirectControl -= new Agilent.RapidControl.Types.DirectControlEventHandler(IRCUIMethodControl_DirectControl);
                m_IRCUIMethodControl.RequestResponse -= new Agilent.RapidControl.Types.RequestResponseEventHandler(IRCUIMethodControl_RequestResponse);
            }
        }
        #endregion
    }
}

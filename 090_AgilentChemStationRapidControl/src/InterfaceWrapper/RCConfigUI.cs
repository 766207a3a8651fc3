/*
 * Wraps a loaded configuration UI object behind three interfaces and routes every call through one
 * pattern: open a scope trace, re-issue the call via DoInvokeCall when IsInvokeNecessary says so,
 * otherwise log the outgoing call, call the interface, log the result and turn any failure into an
 * RCCallException. SetupInterfaces casts the base's m_IRCUnknown to each interface and then
 * subscribes to their events, while ReleaseInterfaces unsubscribes before dropping the references.
 * Events from the wrapped object are logged and forwarded to this class's public events. Only
 * IRCUIConfigBase is required; the other two can be probed with the Is...Supported methods.
 */
using System;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    internal class RCConfigUI : RCUIInterfaceBase, IDisposable
    {
        /// <summary>
        /// Each interface field holds m_IRCUnknown cast with as, so it is null when the wrapped
        /// object lacks that interface and again after ReleaseInterfaces; the direct-call branches
        /// use the field as is, so callers should confirm support with the matching Is...Supported
        /// method first.
        /// </summary>
        private Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigBase m_IRCUIConfigBase = null;
        private Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigControl m_IRCUIConfigControl = null;
        private Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigModifyState m_IRCUIConfigModifyState = null;

        /// <summary>
        /// Set once Dispose has finished, so any later Dispose call returns at once without calling
        /// base.Dispose again.
        /// </summary>
        private bool m_bDisposed = false;

        #region Constructor

        /// <summary>
        /// The interface fields stay null until SetupInterfaces runs, so no call below works right
        /// after construction alone.
        /// </summary>
        public RCConfigUI(string strAssemblyName, string strClassName, Diagnostics.LogFile LogFile)
            : base(strAssemblyName, strClassName, true, LogFile)
        {
        }

        #endregion

        #region Public Events

        /// <summary>
        /// These events are raised only by the private forwarding handlers below, after the
        /// matching event of the wrapped object fires; each is checked for null first, so an event
        /// with no subscribers is simply skipped.
        /// </summary>
        public event Agilent.RapidControl.Types.DirectControlEventHandler DirectControl;
        public event Agilent.RapidControl.Types.DirtyEventHandler DirtyEvent;
        public event Agilent.RapidControl.Types.DriverRequestEventHandler DriverRequest;
        public event Agilent.RapidControl.Types.LogEntryEventHandler LogEntry;
        public event Agilent.RapidControl.Types.RequestResponseEventHandler RequestResponse;

        #endregion

        #region Dispose

        /// <summary>
        /// Dispose pattern implementation.
        /// </summary>
        public override void Dispose()
        {
            // base.Dispose runs before the flag is set, so if it throws the object is not marked
            // disposed and a later Dispose will try again.
            if (m_bDisposed) return;
            base.Dispose();
            m_bDisposed = true;
            // Tells the runtime not to run a finalizer for this object once it has been disposed.
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Public Methods (IRCUIConfigBase)

        /// <summary>
        /// Each public method has a private delegate type matching its own signature so the method
        /// can pass itself to DoInvokeCall.
        /// </summary>
        private delegate void GetConfigSettingsDelegate(out string xmlConfigSettings);

        public void IRCUIConfigBase_GetConfigSettings(out string xmlConfigSettings)
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "IRCUIConfigBase::GetConfigSettings"))
            {
                // When an invoke is needed the method hands a delegate to itself to DoInvokeCall
                // instead of touching the interface here; the re-issued call is expected to take
                // the direct branch below.
                if (IsInvokeNecessary())
                {
                    // C# requires the out parameter to be assigned before it can be read into the
                    // argument array; after DoInvokeCall the out value of the invoked call is
                    // taken from objs[0].
                    xmlConfigSettings = null;
                    object[] objs = new object[] { xmlConfigSettings };
                    DoInvokeCall(new GetConfigSettingsDelegate(IRCUIConfigBase_GetConfigSettings), objs);
                    xmlConfigSettings = (string)objs[0];
                }
                else
                {
                    try
                    {
                        // The result is logged only when the interface call returns; on failure
                        // the catch block records the error instead.
                        LogOutgoingCall("IRCUIConfigBase", "GetConfigSettings");
                        m_IRCUIConfigBase.GetConfigSettings(out xmlConfigSettings);
                        LogOutgoingCallResult("IRCUIConfigBase", "GetConfigSettings", "xmlConfigSettings={0}", xmlConfigSettings);
                    }
                    catch (Exception e)
                    {
                        // Any exception from the wrapped object is first passed to HandleException
                        // and then rethrown as an RCCallException built from the interface name,
                        // method name and caught exception, so callers of this wrapper see one
                        // exception type.
                        HandleException("IRCUIConfigBase", "GetConfigSettings", e);
                        throw new RCCallException("IRCUIConfigBase", "GetConfigSettings", e);
                    }
                }
            }
        }

        private delegate void GetConnectionInfoDelegate(out Agilent.RapidControl.DataInterfaces.IRCConnectionInfo ConnectionInfo);

        /// <summary>
        /// Same out-parameter round trip as GetConfigSettings, here for the connection info object.
        /// </summary>
        public void IRCUIConfigBase_GetConnectionInfo(out Agilent.RapidControl.DataInterfaces.IRCConnectionInfo ConnectionInfo)
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "IRCUIConfigBase::GetConnectionInfo"))
            {
                if (IsInvokeNecessary())
                {
                    ConnectionInfo = null;
                    object[] objs = new object[] { ConnectionInfo };
                    DoInvokeCall(new GetConnectionInfoDelegate(IRCUIConfigBase_GetConnectionInfo), objs);
                    // A null left in objs[0] yields a null ConnectionInfo; any other value must be
                    // an IRCConnectionInfo or the cast throws.
                    ConnectionInfo = (Agilent.RapidControl.DataInterfaces.IRCConnectionInfo)objs[0];
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIConfigBase", "GetConnectionInfo");
                        m_IRCUIConfigBase.GetConnectionInfo(out ConnectionInfo);
                        LogOutgoingCallResult("IRCUIConfigBase", "GetConnectionInfo", "ConnectionInfo={0}", ConnectionInfo);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUIConfigBase", "GetConnectionInfo", e);
                        throw new RCCallException("IRCUIConfigBase", "GetConnectionInfo", e);
                    }
                }
            }
        }

        private delegate void SetConfigSettingsDelegate(string xmlConfigSettings);

        public void IRCUIConfigBase_SetConfigSettings(string xmlConfigSettings)
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "IRCUIConfigBase::SetConfigSettings"))
            {
                if (IsInvokeNecessary())
                {
                    // Input-only calls pass their argument straight to DoInvokeCall, so nothing
                    // needs to be read back afterwards.
                    DoInvokeCall(new SetConfigSettingsDelegate(IRCUIConfigBase_SetConfigSettings), xmlConfigSettings);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIConfigBase", "SetConfigSettings", "xmlConfigSettings={0}", xmlConfigSettings);
                        m_IRCUIConfigBase.SetConfigSettings(xmlConfigSettings);
                        LogOutgoingCallResult("IRCUIConfigBase", "SetConfigSettings");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUIConfigBase", "SetConfigSettings", e);
                        throw new RCCallException("IRCUIConfigBase", "SetConfigSettings", e);
                    }
                }
            }
        }

        private delegate void SetConnectionInfoDelegate(Agilent.RapidControl.DataInterfaces.IRCConnectionInfo ConnectionInfo);

        public void IRCUIConfigBase_SetConnectionInfo(Agilent.RapidControl.DataInterfaces.IRCConnectionInfo ConnectionInfo)
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "IRCUIConfigBase::SetConnectionInfo"))
            {
                if (IsInvokeNecessary())
                {
                    // The connection info object is passed by reference through the invoke, not
                    // copied by this wrapper.
                    DoInvokeCall(new SetConnectionInfoDelegate(IRCUIConfigBase_SetConnectionInfo), ConnectionInfo);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIConfigBase", "SetConnectionInfo", "ConnectionInfo={0}", ConnectionInfo);
                        m_IRCUIConfigBase.SetConnectionInfo(ConnectionInfo);
                        LogOutgoingCallResult("IRCUIConfigBase", "SetConnectionInfo");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUIConfigBase", "SetConnectionInfo", e);
                        throw new RCCallException("IRCUIConfigBase", "SetConnectionInfo", e);
                    }
                }
            }
        }

        private delegate void ShowHelpDelegate();

        public void IRCUIConfigBase_ShowHelp()
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "IRCUIConfigBase::ShowHelp"))
            {
                if (IsInvokeNecessary())
                {
                    // No arguments, so the delegate is handed over with an empty argument list.
                    DoInvokeCall(new ShowHelpDelegate(IRCUIConfigBase_ShowHelp));
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIConfigBase", "ShowHelp");
                        m_IRCUIConfigBase.ShowHelp();
                        LogOutgoingCallResult("IRCUIConfigBase", "ShowHelp");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUIConfigBase", "ShowHelp", e);
                        throw new RCCallException("IRCUIConfigBase", "ShowHelp", e);
                    }
                }
            }
        }

        private delegate bool ValidateConfigSettingsDelegate();

        public bool IRCUIConfigBase_ValidateConfigSettings()
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "IRCUIConfigBase::ValidateConfigSettings"))
            {
                if (IsInvokeNecessary())
                {
                    // The re-issued call's bool result comes back boxed from DoInvokeCall and is
                    // unboxed here.
                    return (bool)(DoInvokeCall(new ValidateConfigSettingsDelegate(IRCUIConfigBase_ValidateConfigSettings)));
                }
                else
                {
                    // bIsValid starts false but is only returned after a successful call; a failed
                    // call throws instead of returning false.
                    bool bIsValid = false;

                    try
                    {
                        LogOutgoingCall("IRCUIConfigBase", "ValidateConfigSettings");
                        bIsValid = m_IRCUIConfigBase.ValidateConfigSettings();
                        LogOutgoingCallResult("IRCUIConfigBase", "ValidateConfigSettings", "IsValid={0}", bIsValid);
                        return bIsValid;
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUIConfigBase", "ValidateConfigSettings", e);
                        throw new RCCallException("IRCUIConfigBase", "ValidateConfigSettings", e);
                    }
                }
            }
        }

        #endregion

        #region Public Methods (IRCUIConfigControl)

        private delegate void ReturnedRequestResponseDelegate(string xmlResponse);

        public void IRCUIConfigControl_ReturnedRequestResponse(string xmlResponse)
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "IRCUIConfigControl::ReturnedRequestResponse"))
            {
                if (IsInvokeNecessary())
                {
                    // IRCUIConfigControl is optional, so IsIRCUIConfigControlSupported should be
                    // true before this method is called.
                    DoInvokeCall(new ReturnedRequestResponseDelegate(IRCUIConfigControl_ReturnedRequestResponse), xmlResponse);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIConfigControl", "ReturnedRequestResponse", "xmlResponse={0}", xmlResponse);
                        m_IRCUIConfigControl.ReturnedRequestResponse(xmlResponse);
                        LogOutgoingCallResult("IRCUIConfigControl", "ReturnedRequestResponse");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUIConfigControl", "ReturnedRequestResponse", e);
                        throw new RCCallException("IRCUIConfigControl", "ReturnedRequestResponse", e);
                    }
                }
            }
        }

        #endregion

        #region Public Methods (IRCUIConfigModifyState)

        private delegate bool IsDirtyDelegate();

        public bool IRCUIConfigModifyState_IsDirty()
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "IRCUIConfigModifyState::IsDirty"))
            {
                if (IsInvokeNecessary())
                {
                    // Same boxed-result path as ValidateConfigSettings; IRCUIConfigModifyState is
                    // optional, so check IsIRCUIConfigModifyStateSupported first.
                    return (bool)(DoInvokeCall(new IsDirtyDelegate(IRCUIConfigModifyState_IsDirty)));
                }
                else
                {
                    // A failed IsDirty call throws rather than reporting false, so false always
                    // means the wrapped UI answered.
                    bool bIsDirty = false;

                    try
                    {
                        LogOutgoingCall("IRCUIConfigModifyState", "IsDirty");
                        bIsDirty = m_IRCUIConfigModifyState.IsDirty();
                        LogOutgoingCallResult("IRCUIConfigModifyState", "IsDirty", "IsDirty={0}", bIsDirty);
                        return bIsDirty;
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUIConfigModifyState", "IsDirty", e);
                        throw new RCCallException("IRCUIConfigModifyState", "IsDirty", e);
                    }
                }
            }
        }

        private delegate void SetReadOnlyModeDelegate(bool bReadOnly);

        public void IRCUIConfigModifyState_SetReadOnlyMode(bool bReadOnly)
        {
            using (new Diagnostics.ScopeTracer(m_TraceSource, "IRCUIConfigModifyState::SetReadOnlyMode"))
            {
                if (IsInvokeNecessary())
                {
                    // bReadOnly is boxed into DoInvokeCall's argument list and unboxed when the
                    // delegate runs.
                    DoInvokeCall(new SetReadOnlyModeDelegate(IRCUIConfigModifyState_SetReadOnlyMode), bReadOnly);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUIConfigModifyState", "SetReadOnlyMode", "bReadOnly={0}", bReadOnly);
                        m_IRCUIConfigModifyState.SetReadOnlyMode(bReadOnly);
                        LogOutgoingCallResult("IRCUIConfigModifyState", "SetReadOnlyMode");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUIConfigModifyState", "SetReadOnlyMode", e);
                        throw new RCCallException("IRCUIConfigModifyState", "SetReadOnlyMode", e);
                    }
                }
            }
        }

        #endregion

        #region Public TestMethods

        /// <summary>
        /// These report which interfaces the wrapped object implements; all return false before
        /// SetupInterfaces and after ReleaseInterfaces.
        /// </summary>
        public bool IsIRCUIConfigBaseSupported()
        {
            return (m_IRCUIConfigBase != null);
        }

        public bool IsIRCUIConfigControlSupported()
        {
            return (m_IRCUIConfigControl != null);
        }

        public bool IsIRCUIConfigModifyStateSupported()
        {
            return (m_IRCUIConfigModifyState != null);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Only IRCUIConfigBase is required; the other two interfaces are optional and never added
        /// to the missing list.
        /// </summary>
        protected override bool CheckRequiredInterfaces(ref string strMissingInterfaces)
        {
            bool bResult = true;
            // The ref string is reset on every call so a previous result never carries over.
            strMissingInterfaces = string.Empty;

            if (m_IRCUIConfigBase == null) 
                strMissingInterfaces += "IRCUIConfigBase, ";

            // Example: with IRCUIConfigBase missing the list is "IRCUIConfigBase, ", the trailing
            // separator is cut to give "IRCUIConfigBase", and false is returned; with it present
            // the list stays empty and true is returned.
            if (!string.IsNullOrEmpty(strMissingInterfaces))
            {
                if (strMissingInterfaces.EndsWith(", "))
                    strMissingInterfaces = strMissingInterfaces.Substring(0, strMissingInterfaces.Length - ", ".Length);
                bResult = false;
            }

            return bResult;
        }

        protected override void ReleaseInterfaces()
        {
            // Handlers are removed before the fields are cleared because UnSubscribeEvents skips
            // null fields; clearing first would leave the wrapped object holding handlers into
            // this instance.
            UnSubscribeEvents();
            m_IRCUIConfigBase = null;
            m_IRCUIConfigModifyState = null;
            m_IRCUIConfigControl = null;
        }

        protected override void SetupInterfaces()
        {
            // as yields null instead of throwing when m_IRCUnknown lacks an interface, which is
            // how an optional interface ends up unsupported.
            m_IRCUIConfigBase = m_IRCUnknown as Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigBase;
            m_IRCUIConfigModifyState = m_IRCUnknown as Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigModifyState;
            m_IRCUIConfigControl = m_IRCUnknown as Agilent.RapidControl.UI.ConfigInterfaces.IRCUIConfigControl;
            // Subscription must follow the casts because SubscribeEvents attaches only to fields
            // that are non-null.
            SubscribeEvents();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// ref lets DriverRequest subscribers fill or replace the list, and the changed list flows
        /// back to the wrapped object; the result log shows it after all handlers ran.
        /// </summary>
        private void IRCUIConfigBase_DriverRequest(string[] identifiers, ref Agilent.RapidControl.DataInterfaces.IRCDriverRequest[] DriverRequestList)
        {
            try
            {
                LogIncommingEvent("IRCUIConfigBase", "DriverRequest", "identifiers={0}", identifiers);
                if (DriverRequest != null) DriverRequest(identifiers, ref DriverRequestList);
                LogIncommingEventResult("IRCUIConfigBase", "DriverRequest", "DriverRequestList={0}", DriverRequestList);
            }
            catch (Exception e)
            {
                LogIncommingEventException("IRCUIConfigBase", "DriverRequest", e);
                // throw; rethrows the same exception with its stack trace, so after logging it
                // propagates to the wrapped object that raised the event.
                throw;
            }
        }

        private void IRCUIConfigBase_LogEntry(string strLogMessage, string strENErrorMessage)
        {
            try
            {
                // Both message strings are logged and forwarded unchanged to LogEntry subscribers.
                LogIncommingEvent("IRCUIConfigBase", "LogEntry", "strLogMessage={0} strENErrorMessage={1}", strLogMessage, strENErrorMessage);
                if (LogEntry != null) LogEntry(strLogMessage, strENErrorMessage);
                LogIncommingEventResult("IRCUIConfigBase", "LogEntry");
            }
            catch (Exception e)
            {
                LogIncommingEventException("IRCUIConfigBase", "LogEntry", e);
                throw;
            }
        }

        private void IRCUIConfigControl_DirectControl(string xmlData)
        {
            try
            {
                LogIncommingEvent("IRCUIConfigControl", "DirectControl", "xmlData={0}", xmlData);
                if (DirectControl != null) DirectControl(xmlData);
                LogIncommingEventResult("IRCUIConfigControl", "DirectControl");
            }
            catch (Exception e)
            {
                LogIncommingEventException("IRCUIConfigControl", "DirectControl", e);
                throw;
            }
        }

        private void IRCUIConfigControl_RequestResponse(string xmlData)
        {
            try
            {
                LogIncommingEvent("IRCUIConfigControl", "RequestResponse", "xmlData={0}", xmlData);
                // An exception from a subscriber jumps to the catch block, so the result log line
                // is skipped and only the exception is logged.
                if (RequestResponse != null) RequestResponse(xmlData);
                LogIncommingEventResult("IRCUIConfigControl", "RequestResponse");
            }
            catch (Exception e)
            {
                LogIncommingEventException("IRCUIConfigControl", "RequestResponse", e);
                throw;
            }
        }

        private void IRCUIConfigModifyState_DirtyEvent()
        {
            try
            {
                LogIncommingEvent("IRCUIConfigModifyState", "DirtyEvent");
                // DirtyEvent carries no data, so only its arrival is logged and forwarded.
                if (DirtyEvent != null) DirtyEvent();
                LogIncommingEventResult("IRCUIConfigModifyState", "DirtyEvent");
            }
            catch (Exception e)
            {
                LogIncommingEventException("IRCUIConfigModifyState", "DirtyEvent", e);
                throw;
            }
        }

        /// <summary>
        /// Handlers are attached only for interfaces the wrapped object implements; calling this
        /// twice without UnSubscribeEvents would attach each handler twice, so forwarded events
        /// would fire twice.
        /// </summary>
        private void SubscribeEvents()
        {
            if (m_IRCUIConfigBase != null)
            {
                m_IRCUIConfigBase.LogEntry += new Agilent.RapidControl.Types.LogEntryEventHandler(IRCUIConfigBase_LogEntry);
                m_IRCUIConfigBase.DriverRequest += new Agilent.RapidControl.Types.DriverRequestEventHandler(IRCUIConfigBase_DriverRequest);
            }
            if (m_IRCUIConfigModifyState != null)
            {
                m_IRCUIConfigModifyState.DirtyEvent += new Agilent.RapidControl.Types.DirtyEventHandler(IRCUIConfigModifyState_DirtyEvent);
            }
            if (m_IRCUIConfigControl != null)
            {
                m_IRCUIConfigControl.DirectControl += new Agilent.RapidControl.Types.DirectControlEventHandler(IRCUIConfigControl_DirectControl);
                m_IRCUIConfigControl.RequestResponse += new Agilent.RapidControl.Types.RequestResponseEventHandler(IRCUIConfigControl_RequestResponse);
            }
        }

        /// <summary>
        /// Removal works with new delegate instances because delegates compare equal when they
        /// share target and method, so each -= undoes the matching += in SubscribeEvents.
        /// </summary>
        private void UnSubscribeEvents()
        {
            if (m_IRCUIConfigBase != null)
            {
                m_IRCUIConfigBase.LogEntry -= new Agilent.RapidControl.Types.LogEntryEventHandler(IRCUIConfigBase_LogEntry);
                m_IRCUIConfigBase.DriverRequest -= new Agilent.RapidControl.Types.DriverRequestEventHandler(IRCUIConfigBase_DriverRequest);
            }
            if (m_IRCUIConfigModifyState != null)
            {
                m_IRCUIConfigModifyState.DirtyEvent -= new Agilent.RapidControl.Types.DirtyEventHandler(IRCUIConfigModifyState_DirtyEvent);
            }
            if (m_IRCUIConfigControl != null)
            {
                m_IRCUIConfigControl.DirectControl -= new Agilent.RapidControl.Types.DirectControlEventHandler(IRCUIConfigControl_DirectControl);
                m_IRCUIConfigControl.RequestResponse -= new Agilent.RapidControl.Types.RequestResponseEventHandler(IRCUIConfigControl_RequestResponse);
            }
        }

        #endregion
    }
}

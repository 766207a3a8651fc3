using System;
using System.Linq;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.UI.AutoConfigInterfaces;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.DataInterfaces;
using Agilent.ChemStation.RapidControl.Diagnostics;
using System.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    /// <summary>
    /// Access to the combined configuration user interface for a rapid control
    /// device - manages connects to the form's IRCUIxxxx interface(s)
    /// </summary>
    /// <seealso cref="Agilent.ChemStation.RapidControl.InterfaceWrapper.RCUIInterfaceBase"/>
    internal class RCCombinedConfigUI : RCUIInterfaceBase, System.IDisposable
    {
        private IRCUICombinedConfigBase m_IRCUICombinedConfigBase = null;
        private IRCUICombinedConfigControl m_IRCUICombinedConfigControl = null;
        private IRCUICombinedConfigModifyState m_IRCUICombinedConfigModifyState = null;
        private bool m_bDisposed = false;

        #region Public constructors / methods
        /// <summary>Constructor - RCCombinedConfigUI instance from a ConfigurationUI assembly</summary>
        /// <param name="strAssemblyName">Name of ConfigurationUI assembly to load</param>
        /// <param name="strClassName">Name of ConfigurationUI class to load in the assembly</param>
        /// <param name="LogFile">Reference to the log file class</param>
        public RCCombinedConfigUI(string strAssemblyName, string strClassName, Diagnostics.LogFile LogFile)
            : base(strAssemblyName, strClassName, true, LogFile)
        {
        }
        /// <summary>Destructor - Disposes of the resources (other than memory) used by the RCCombinedConfigUI.</summary>
        public override void Dispose()
        {
            // The flag makes repeated Dispose calls harmless. Base disposal, which releases the
            // interfaces, runs only once.
            if (m_bDisposed) return;
            base.Dispose();
            m_bDisposed = true;
            // The finalizer is suppressed only after the base cleanup has completed. If
            // base.Dispose throws, the object is not marked disposed.
            GC.SuppressFinalize(this);
        }
        #endregion Public constructors / methods

        #region Public interfaces (proxied)
        /// <summary>This is the implementation for the proxied interface IRCUICombinedConfigBase::GetConfigSettings()</summary>
        /// <param name="xmlConfigSettings"></param>
        public void IRCUICombinedConfigBase_GetConfigSettings(out string xmlConfigSettings)
        {
            using (Diagnostics.ScopeTracer st = new Diagnostics.ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUICombinedConfigBase::GetConfigSettings"))
            {
                // Any necessary checks before making Interface Call
                if (this.IsInvokeNecessary())
                {
                    // The delegate below points back at this same method. On the UI thread
                    // IsInvokeNecessary is false, so the second pass takes the else branch and
                    // makes the real call. There is no recursion beyond one hop.
                    xmlConfigSettings = null;
                    // Out parameters cannot cross a delegate invoke, so the value travels in this
                    // array slot. The UI-thread call fills parameters[0], and the line after the
                    // invoke copies it back. The null set above is only there because C# requires
                    // an out parameter to be assigned before it is read.
                    object[] parameters = new object[] { xmlConfigSettings };
                    this.DoInvokeCall(new GetConfigSettingsDelegate(IRCUICombinedConfigBase_GetConfigSettings), parameters);
                    // Reads back the slot the marshalled call wrote. The cast assumes the
                    // UI-thread call ran to completion; if it threw, the exception surfaces from
                    // DoInvokeCall and this line is never reached.
                    xmlConfigSettings = (string)parameters[0];
                    return;
                }
                else
                {
                    // ** Make the Outgoing Interface Call **
                    try
                    {
                        LogOutgoingCall("IRCUICombinedConfigBase", "GetConfigSettings");
                        ((IRCUIConfigBase)(m_IRCUICombinedConfigBase)).GetConfigSettings(out xmlConfigSettings);
                        LogOutgoingCallResult("IRCUICombinedConfigBase", "GetConfigSettings", "xmlConfigSettings={0}", xmlConfigSettings);
                    }
                    catch (System.Exception ex)
                    {
                        // Every failure is logged through HandleException first and then rethrown,
                        // wrapped with the interface and method names. Callers therefore always
                        // see an RCCallException and never the plug-in's raw exception type.
                        HandleException("IRCUICombinedConfigBase", "GetConfigSettings", ex);
                        throw new RCCallException("IRCUICombinedConfigBase", "GetConfigSettings", ex);
                    }
                }
            }
            // Any necessary cleanup after making Interface Call
        }
        /// <summary>This is the implementation for the proxied interface IRCUICombinedConfigBase::GetConnectionInfo()</summary>
        /// <param name="ConnectionInfo"></param>
        public void IRCUICombinedConfigBase_GetConnectionInfo(out IRCConnectionInfo ConnectionInfo)
        {
            using (Diagnostics.ScopeTracer st = new Diagnostics.ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUICombinedConfigBase::GetConnectionInfo"))
            {
                // Any necessary checks before making Interface Call
                if (this.IsInvokeNecessary())
                {
                    ConnectionInfo = null;
                    // The same out-parameter marshalling as GetConfigSettings. The connection info
                    // comes back through parameters[0] and not through the delegate's return
                    // value, which is void.
                    object[] parameters = new object[] { ConnectionInfo };
                    this.DoInvokeCall(new GetConnectionInfoDelegate(IRCUICombinedConfigBase_GetConnectionInfo), parameters);
                    ConnectionInfo = (IRCConnectionInfo)parameters[0];
                    return;
                }
                else
                {
                    // ** Make the Outgoing Interface Call **
                    try
                    {
                        LogOutgoingCall("IRCUICombinedConfigBase", "GetConnectionInfo");
                        ((IRCUIConfigBase)(m_IRCUICombinedConfigBase)).GetConnectionInfo(out ConnectionInfo);
                        LogOutgoingCallResult("IRCUICombinedConfigBase", "GetConnectionInfo", "ConnectionInfo={0}", ConnectionInfo);
                    }
                    catch (System.Exception ex)
                    {
                        HandleException("IRCUICombinedConfigBase", "GetConnectionInfo", ex);
                        throw new RCCallException("IRCUICombinedConfigBase", "GetConnectionInfo", ex);
                    }
                }
            }
            // Any necessary cleanup after making Interface Call
        }
        /// <summary>This is the implementation for the proxied interface IRCUICombinedConfigBase::SetConfigSettings()</summary>
        /// <param name="xmlConfigSettings"></param>
        public void IRCUICombinedConfigBase_SetConfigSettings(string xmlConfigSettings)
        {
            using (Diagnostics.ScopeTracer st = new Diagnostics.ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUICombinedConfigBase::SetConfigSettings"))
            {
                // Any necessary checks before making Interface Call
                if (this.IsInvokeNecessary())
                {
                    object[] parameters = new object[] { xmlConfigSettings };
                    this.DoInvokeCall(new SetConfigSettingsDelegate(IRCUICombinedConfigBase_SetConfigSettings), parameters);
                    return;
                }
                else
                {
                    // ** Make the Outgoing Interface Call **
                    try
                    {
                        LogOutgoingCall("IRCUICombinedConfigBase", "SetConfigSettings", "xmlConfigSettings={0}", xmlConfigSettings);
                        ((IRCUIConfigBase)(m_IRCUICombinedConfigBase)).SetConfigSettings(xmlConfigSettings);
                        LogOutgoingCallResult("IRCUICombinedConfigBase", "SetConfigSettings");
                    }
                    catch (System.Exception ex)
                    {
                        HandleException("IRCUICombinedConfigBase", "SetConfigSettings", ex);
                        throw new RCCallException("IRCUICombinedConfigBase", "SetConfigSettings", ex);
                    }
                }
            }
            // Any necessary cleanup after making Interface Call
        }
        /// <summary>This is the implementation for the proxied interface IRCUICombinedConfigBase::SetConnectionInfo()</summary>
        /// <param name="ConnectionInfo"></param>
        public void IRCUICombinedConfigBase_SetConnectionInfo(IRCConnectionInfo ConnectionInfo)
        {
            using (Diagnostics.ScopeTracer st = new Diagnostics.ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUICombinedConfigBase::SetConnectionInfo"))
            {
                // Any necessary checks before making Interface Call
                if (this.IsInvokeNecessary())
                {
                    object[] parameters = new object[] { ConnectionInfo };
                    this.DoInvokeCall(new SetConnectionInfoDelegate(IRCUICombinedConfigBase_SetConnectionInfo), parameters);
                    return;
                }
                else
                {
                    // ** Make the Outgoing Interface Call **
                    try
                    {
                        LogOutgoingCall("IRCUICombinedConfigBase", "SetConnectionInfo", "ConnectionInfo={0}", ConnectionInfo);
                        ((IRCUIConfigBase)(m_IRCUICombinedConfigBase)).SetConnectionInfo(ConnectionInfo);
                        LogOutgoingCallResult("IRCUICombinedConfigBase", "SetConnectionInfo");
                    }
                    catch (System.Exception ex)
                    {
                        HandleException("IRCUICombinedConfigBase", "SetConnectionInfo", ex);
                        throw new RCCallException("IRCUICombinedConfigBase", "SetConnectionInfo", ex);
                    }
                }
            }
            // Any necessary cleanup after making Interface Call
        }
        /// <summary>This is the implementation for the proxied interface IRCUICombinedConfigBase::ShowHelp()</summary>
        public void IRCUICombinedConfigBase_ShowHelp()
        {
            using (Diagnostics.ScopeTracer st = new Diagnostics.ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUICombinedConfigBase::ShowHelp"))
            {
                // Any necessary checks before making Interface Call
                if (this.IsInvokeNecessary())
                {
                    this.DoInvokeCall(new ShowHelpDelegate(IRCUICombinedConfigBase_ShowHelp));
                    return;
                }
                else
                {
                    // ** Make the Outgoing Interface Call **
                    try
                    {
                        LogOutgoingCall("IRCUICombinedConfigBase", "ShowHelp");
                        ((IRCUIConfigBase)(m_IRCUICombinedConfigBase)).ShowHelp();
                        LogOutgoingCallResult("IRCUICombinedConfigBase", "ShowHelp");
                    }
                    catch (System.Exception ex)
                    {
                        HandleException("IRCUICombinedConfigBase", "ShowHelp", ex);
                        throw new RCCallException("IRCUICombinedConfigBase", "ShowHelp", ex);
                    }
                }
            }
            // Any necessary cleanup after making Interface Call
        }
        /// <summary>This is the implementation for the proxied interface IRCUICombinedConfigBase::ValidateConfigSettings()</summary>
        /// <returns>bool</returns>
        public bool IRCUICombinedConfigBase_ValidateConfigSettings()
        {
            using (Diagnostics.ScopeTracer st = new Diagnostics.ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUICombinedConfigBase::ValidateConfigSettings"))
            {
                // Any necessary checks before making Interface Call
                if (this.IsInvokeNecessary())
                {
                    // The delegate returns bool, so the marshalled result is taken from
                    // DoInvokeCall's return value and unboxed here. A null return would make this
                    // cast throw.
                    return (bool)this.DoInvokeCall(new ValidateConfigSettingsDelegate(IRCUICombinedConfigBase_ValidateConfigSettings));
                }
                // ** Make the Outgoing Interface Call **
                bool bResult;
                try
                {
                    LogOutgoingCall("IRCUICombinedConfigBase", "ValidateConfigSettings");
                    bResult = ((IRCUIConfigBase)(m_IRCUICombinedConfigBase)).ValidateConfigSettings();
                    LogOutgoingCallResult("IRCUICombinedConfigBase", "ValidateConfigSettings", "IsValid={0}", bResult);
                    return bResult;
                }
                catch (System.Exception ex)
                {
                    HandleException("IRCUICombinedConfigBase", "ValidateConfigSettings", ex);
                    throw new RCCallException("IRCUICombinedConfigBase", "ValidateConfigSettings", ex);
                }
            }
        }
        /// <summary>This is the implementation for the proxied interface IRCUICombinedConfigControl::ReturnedRequestResponse()</summary>
        /// <param name="xmlResponse"></param>
        public void IRCUICombinedConfigControl_ReturnedRequestResponse(string xmlResponse)
        {
            using (Diagnostics.ScopeTracer st = new Diagnostics.ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUICombinedConfigControl::ReturnedRequestResponse"))
            {
                // Any necessary checks before making Interface Call
                if (this.IsInvokeNecessary())
                {
                    object[] parameters = new object[] { xmlResponse };
                    this.DoInvokeCall(new ReturnedRequestResponseDelegate(IRCUICombinedConfigControl_ReturnedRequestResponse), parameters);
                    return;
                }
                else
                {
                    // ** Make the Outgoing Interface Call **
                    try
                    {
                        LogOutgoingCall("IRCUICombinedConfigControl", "ReturnedRequestResponse", "xmlResponse={0}", xmlResponse);
                        ((IRCUIConfigControl)(m_IRCUICombinedConfigControl)).ReturnedRequestResponse(xmlResponse);
                        LogOutgoingCallResult("IRCUICombinedConfigControl", "ReturnedRequestResponse");
                    }
                    catch (System.Exception ex)
                    {
                        HandleException("IRCUICombinedConfigControl", "ReturnedRequestResponse", ex);
                        throw new RCCallException("IRCUICombinedConfigControl", "ReturnedRequestResponse", ex);
                    }
                }
            }
            // Any necessary cleanup after making Interface Call
        }
        /// <summary>This is the implementation for the proxied interface IRCUICombinedConfigModifyState::IsDirty()</summary>
        /// <returns>bool</returns>
        public bool IRCUICombinedConfigModifyState_IsDirty()
        {
            using (Diagnostics.ScopeTracer st = new Diagnostics.ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUICombinedConfigModifyState::IsDirty"))
            {
                // Any necessary checks before making Interface Call
                if (this.IsInvokeNecessary())
                {
                    // The same boxed-bool return path as ValidateConfigSettings. The UI-thread
                    // call yields the dirty flag as an object, which must be unboxed.
                    return (bool)this.DoInvokeCall(new IsDirtyDelegate(IRCUICombinedConfigModifyState_IsDirty));
                }
                // ** Make the Outgoing Interface Call **
                bool bRetVal;
                try
                {
                    LogOutgoingCall("IRCUICombinedConfigModifyState", "IsDirty");
                    // m_IRCUICombinedConfigModifyState is optional as well, so
                    // IsIRCUICombinedConfigModifyStateSupported should be checked before calling.
                    bRetVal = ((IRCUIConfigModifyState)(m_IRCUICombinedConfigModifyState)).IsDirty();
                    LogOutgoingCallResult("IRCUICombinedConfigModifyState", "IsDirty", "IsDirty={0}", bRetVal);
                    return bRetVal;
                }
                catch (System.Exception ex)
                {
                    HandleException("IRCUICombinedConfigModifyState", "IsDirty", ex);
                    throw new RCCallException("IRCUICombinedConfigModifyState", "IsDirty", ex);
                }
            }
        }
        /// <summary>This is the implementation for the proxied interface IRCUICombinedConfigModifyState::SetReadOnlyMode()</summary>
        /// <param name="bReadOnly"></param>
        public void IRCUICombinedConfigModifyState_SetReadOnlyMode(bool bReadOnly)
        {
            using (Diagnostics.ScopeTracer st = new Diagnostics.ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUICombinedConfigModifyState::SetReadOnlyMode"))
            {
                // Any necessary checks before making Interface Call
                if (this.IsInvokeNecessary())
                {
                    object[] parameters = new object[] { bReadOnly };
                    this.DoInvokeCall(new SetReadOnlyModeDelegate(IRCUICombinedConfigModifyState_SetReadOnlyMode), parameters);
                    return;
                }
                else
                {
                    // ** Make the Outgoing Interface Call **
                    try
                    {
                        LogOutgoingCall("IRCUICombinedConfigModifyState", "SetReadOnlyMode", "bReadOnly={0}", bReadOnly);
                        ((IRCUIConfigModifyState)(m_IRCUICombinedConfigModifyState)).SetReadOnlyMode(bReadOnly);
                        LogOutgoingCallResult("IRCUICombinedConfigModifyState", "SetReadOnlyMode");
                    }
                    catch (System.Exception ex)
                    {
                        HandleException("IRCUICombinedConfigModifyState", "SetReadOnlyMode", ex);
                        throw new RCCallException("IRCUICombinedConfigModifyState", "SetReadOnlyMode", ex);
                    }
                }
            }
            // Any necessary cleanup after making Interface Call
        }

        #endregion Public interfaces (proxied)

        #region Public Events
        // IRCUICombinedConfigBase
        /// <summary>Access to the RCUICombinedConfig interface's "DirectControl" event</summary>
        public event DirectControlEventHandler DirectControl;
        /// <summary>Access to the RCUICombinedConfig interface's "DirtyEvent" event</summary>
        public event DirtyEventHandler DirtyEvent;
        /// <summary>Access to the RCUICombinedConfig interface's "DriverRequest" event</summary>
        public event DriverRequestEventHandler DriverRequest;
        /// <summary>Access to the RCUICombinedConfig interface's "LogEntry" event</summary>
        public event LogEntryEventHandler LogEntry;
        /// <summary>Access to the RCUICombinedConfig interface's "RequestResponse" event</summary>
        public event RequestResponseEventHandler RequestResponse;
        #endregion Public Events

        #region Public specific Events routines

        #region IRCUICombinedConfigBase Event routines
        /// <summary>Client implementation of Event Handler DriverRequest</summary>
        /// <param name="identifiers"></param>
        /// <param name="DriverRequestList"></param>
        private void IRCUICombinedConfigBase_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            // Any necessary checks before processing Event
            // ** Process the Incoming Event **
            try
            {
                LogIncommingEvent("IRCUICombinedConfigBase", "DriverRequest", "identifiers={0}", identifiers);
                // The null test skips forwarding when nobody has subscribed. DriverRequestList is
                // passed by ref, so a listener may replace the array. The result logged afterwards
                // is whatever the listener left there, or the incoming list unchanged if there was
                // no listener.
                if (this.DriverRequest != null)
                    DriverRequest(identifiers, ref DriverRequestList);
                LogIncommingEventResult("IRCUICombinedConfigBase", "DriverRequest", "DriverRequestList={0}", DriverRequestList);
            }
            catch (Exception ex)
            {
                LogIncommingEventException("IRCUICombinedConfigBase", "DriverRequest", ex);
                // The exception is logged and then rethrown as-is, unwrapped, so it propagates
                // back into the plug-in that raised the event.
                throw;
            }
            // Any necessary cleanup after processing Event
        }
        /// <summary>Client implementation of Event Handler LogEntry</summary>
        /// <param name="strLogMessage"></param>
        /// <param name="strENErrorMessage"></param>
        private void IRCUICombinedConfigBase_LogEntry(string strLogMessage, string strENErrorMessage)
        {
            // Any necessary checks before processing Event
            // ** Process the Incoming Event **
            try
            {
                LogIncommingEvent("IRCUICombinedConfigBase", "LogEntry", "strLogMessage={0} strENErrorMessage={1}", strLogMessage, strENErrorMessage);
                if (this.LogEntry != null)
                    LogEntry(strLogMessage, strENErrorMessage);
                LogIncommingEventResult("IRCUICombinedConfigBase", "LogEntry");
            }
            catch (Exception ex)
            {
                LogIncommingEventException("IRCUICombinedConfigBase", "LogEntry", ex);
                throw;
            }
            // Any necessary cleanup after processing Event
        }
        #endregion IRCUICombinedConfigBase Event routines
        #region IRCUICombinedConfigControl Event routines
        /// <summary>Client implementation of Event Handler DirectControl</summary>
        /// <param name="xmlData"></param>
        private void IRCUICombinedConfigControl_DirectControl(string xmlData)
        {
            // Any necessary checks before processing Event
            // ** Process the Incoming Event **
            try
            {
                LogIncommingEvent("IRCUICombinedConfigControl", "DirectControl", "xmlData={0}", xmlData);
                if (this.DirectControl != null)
                    DirectControl(xmlData);
                LogIncommingEventResult("IRCUICombinedConfigControl", "DirectControl");
            }
            catch (Exception ex)
            {
                LogIncommingEventException("IRCUICombinedConfigControl", "DirectControl", ex);
                throw;
            }
            // Any necessary cleanup after processing Event
        }
        /// <summary>Client implementation of Event Handler RequestResponse</summary>
        /// <param name="xmlData"></param>
        private void IRCUICombinedConfigControl_RequestResponse(string xmlData)
        {
            // Any necessary checks before processing Event
            // ** Process the Incoming Event **
            try
            {
                LogIncommingEvent("IRCUICombinedConfigControl", "RequestResponse", "xmlData={0}", xmlData);
                if (this.RequestResponse != null)
                    RequestResponse(xmlData);
                LogIncommingEventResult("IRCUICombinedConfigControl", "RequestResponse");
            }
            catch (Exception ex)
            {
                LogIncommingEventException("IRCUICombinedConfigControl", "RequestResponse", ex);
                throw;
            }
            // Any necessary cleanup after processing Event
        }
        #endregion IRCUICombinedConfigControl Event routines
        #region IRCUICombinedConfigModifyState Event routines
        /// <summary>Client implementation of Event Handler DirtyEvent</summary>
        private void IRCUICombinedConfigModifyState_DirtyEvent()
        {
            // Any necessary checks before processing Event
            // ** Process the Incoming Event **
            try
            {
                LogIncommingEvent("IRCUICombinedConfigModifyState", "DirtyEvent");
                if (this.DirtyEvent != null)
                    DirtyEvent();
                LogIncommingEventResult("IRCUICombinedConfigModifyState", "DirtyEvent");
            }
            catch (Exception ex)
            {
                LogIncommingEventException("IRCUICombinedConfigModifyState", "DirtyEvent", ex);
                throw;
            }
            // Any necessary cleanup after processing Event
        }
        #endregion IRCUICombinedConfigModifyState Event routines

        #endregion Public specific Events routines

        #region Protected derived interfaces
        /// <summary>
        /// Retrieve all the IRCUIxxxx interfaces the form/class supports
        /// </summary>
        protected override void SetupInterfaces()
        {
            // Each interface is queried separately with "as", so any of them may be null when the
            // plug-in does not implement it. Subscription must come after these assignments,
            // because SubscribeEvents hooks up only the non-null ones.
            m_IRCUICombinedConfigBase = m_IRCUnknown as IRCUICombinedConfigBase;
            m_IRCUICombinedConfigControl = m_IRCUnknown as IRCUICombinedConfigControl;
            m_IRCUICombinedConfigModifyState = m_IRCUnknown as IRCUICombinedConfigModifyState;
            SubscribeEvents();
        }
        /// <summary>Determine if the required Interface(s) are valid/exist</summary>
        /// <param name="strMissingInterfaces">Out parameter: Reference to a variable that will have the list of missing Interfaces in it if any are missing</param>
        /// <returns>true if all the necessary interface are connected, false otherwise</returns>
        protected override bool CheckRequiredInterfaces(ref string strMissingInterfaces)
        {
            // Only IRCUICombinedConfigBase is required; Control and ModifyState are allowed to be
            // missing. Each missing name is appended with a trailing ", ", and that trailing
            // separator is trimmed before returning. For example, "IRCUICombinedConfigBase, "
            // becomes "IRCUICombinedConfigBase".
            bool bResult = true;

            strMissingInterfaces = string.Empty;

            if (m_IRCUICombinedConfigBase == null)
            {
                strMissingInterfaces += "IRCUICombinedConfigBase, ";
            }
            // A non-empty list means at least one required interface is absent, so the method
            // reports false. An empty list leaves the result true.
            if (string.IsNullOrEmpty(strMissingInterfaces) == false)
            {
                if (strMissingInterfaces.EndsWith(", "))
                    strMissingInterfaces = strMissingInterfaces.Substring(0, strMissingInterfaces.Length - ", ".Length);
                bResult = false;
            }
            return bResult;
        }
        /// <summary>
        /// Release all the IRCUIxxxx interface(s)
        /// </summary>
        /// <returns>n/a</returns>
        protected override void ReleaseInterfaces()
        {
            // Events are unsubscribed while the fields still hold the interfaces. Clearing the
            // fields first would make UnSubscribeEvents skip every detach and leave the plug-in
            // holding handlers that point back into this wrapper.
            UnSubscribeEvents();
            m_IRCUICombinedConfigBase = null;
            m_IRCUICombinedConfigControl = null;
            m_IRCUICombinedConfigModifyState = null;
        }
        #endregion Protected derived interfaces

        #region Convenience methods on interfaces
        /// <summary>Convenience method to determine if the IRCUIxxx interface is supported</summary>
        public bool IsIRCUICombinedConfigBaseSupported() { return (m_IRCUICombinedConfigBase != null); }
        /// <summary>Convenience method to determine if the IRCUIxxx interface is supported</summary>
        public bool IsIRCUICombinedConfigControlSupported() { return (m_IRCUICombinedConfigControl != null); }
        /// <summary>Convenience method to determine if the IRCUIxxx interface is supported</summary>
        public bool IsIRCUICombinedConfigModifyStateSupported() { return (m_IRCUICombinedConfigModifyState != null); }
        #endregion Convenience methods on interfaces

        #region Private routines
        #region Event Subscribe/Unsubscribe to interfaces
        /// <summary>Method to subscript to the interfaces events</summary>
        private void SubscribeEvents()
        {
            // Each group is hooked only when its interface was found. The Base events are LogEntry
            // and DriverRequest, ModifyState has DirtyEvent, and Control has DirectControl and
            // RequestResponse. This must stay in step with UnSubscribeEvents.
            if (m_IRCUICombinedConfigBase != null)
            {
                ((IRCUIConfigBaseEvents)m_IRCUICombinedConfigBase).LogEntry += new LogEntryEventHandler(IRCUICombinedConfigBase_LogEntry);
                ((IRCUIConfigBaseEvents)m_IRCUICombinedConfigBase).DriverRequest += new DriverRequestEventHandler(IRCUICombinedConfigBase_DriverRequest);
            }
            if (m_IRCUICombinedConfigModifyState != null)
            {
                ((IRCUIConfigModifyStateEvents)m_IRCUICombinedConfigModifyState).DirtyEvent += new DirtyEventHandler(IRCUICombinedConfigModifyState_DirtyEvent);
            }
            if (m_IRCUICombinedConfigControl != null)
            {
                ((IRCUIConfigControlEvents)m_IRCUICombinedConfigControl).DirectControl += new DirectControlEventHandler(IRCUICombinedConfigControl_DirectControl);
                ((IRCUIConfigControlEvents)m_IRCUICombinedConfigControl).RequestResponse += new RequestResponseEventHandler(IRCUICombinedConfigControl_RequestResponse);
            }
        }
        /// <summary>Method to un-subscript from the interfaces events</summary>
        private void UnSubscribeEvents()
        {
            // A new delegate instance built on the same target and method removes the earlier
            // subscription, because delegate equality compares target and method and not the
            // instance.
            if (m_IRCUICombinedConfigBase != null)
            {
                ((IRCUIConfigBaseEvents)m_IRCUICombinedConfigBase).LogEntry -= new LogEntryEventHandler(IRCUICombinedConfigBase_LogEntry);
                ((IRCUIConfigBaseEvents)m_IRCUICombinedConfigBase).DriverRequest -= new DriverRequestEventHandler(IRCUICombinedConfigBase_DriverRequest);
            }
            if (m_IRCUICombinedConfigModifyState != null)
            {
                ((IRCUIConfigModifyStateEvents)m_IRCUICombinedConfigModifyState).DirtyEvent -= new DirtyEventHandler(IRCUICombinedConfigModifyState_DirtyEvent);
            }
            if (m_IRCUICombinedConfigControl != null)
            {
                ((IRCUIConfigControlEvents)m_IRCUICombinedConfigControl).DirectControl -= new DirectControlEventHandler(IRCUICombinedConfigControl_DirectControl);
                ((IRCUIConfigControlEvents)m_IRCUICombinedConfigControl).RequestResponse -= new RequestResponseEventHandler(IRCUICombinedConfigControl_RequestResponse);
            }
        }
        #endregion Event Subscribe/Unsubscribe to interfaces

        #region Delegates
        // IRCUICombinedConfigBase
        /// <summary>Private delegate for proxied method IRCUICombinedConfigBase::GetConfigSettings()</summary>
        /// <param name="xmlConfigSettings"></param>
        private delegate void GetConfigSettingsDelegate(out string xmlConfigSettings);
        /// <summary>Private delegate for proxied method IRCUICombinedConfigBase::GetConnectionInfo()</summary>
        /// <param name="ConnectionInfo"></param>
        private delegate void GetConnectionInfoDelegate(out IRCConnectionInfo ConnectionInfo);
        /// <summary>Private delegate for proxied method IRCUICombinedConfigBase::SetConfigSettings()</summary>
        /// <param name="xmlConfigSettings"></param>
        private delegate void SetConfigSettingsDelegate(string xmlConfigSettings);
        /// <summary>Private delegate for proxied method IRCUICombinedConfigBase::SetConnectionInfo()</summary>
        /// <param name="ConnectionInfo"></param>
        private delegate void SetConnectionInfoDelegate(IRCConnectionInfo ConnectionInfo);
        /// <summary>Private delegate for proxied method IRCUICombinedConfigBase::ShowHelp()</summary>
        private delegate void ShowHelpDelegate();
        /// <summary>Private delegate for proxied method IRCUICombinedConfigBase::ValidateConfigSettings()</summary>
        /// <returns>bool</returns>
        private delegate bool ValidateConfigSettingsDelegate();
        // IRCUICombinedConfigControl
        /// <summary>Private delegate for proxied method IRCUICombinedConfigControl::ReturnedRequestResponse()</summary>
        /// <param name="xmlResponse"></param>
        private delegate void ReturnedRequestResponseDelegate(string xmlResponse);
        // IRCUICombinedConfigModifyState
        /// <summary>Private delegate for proxied method IRCUICombinedConfigModifyState::IsDirty()</summary>
        /// <returns>bool</returns>
        private delegate bool IsDirtyDelegate();
        /// <summary>Private delegate for proxied method IRCUICombinedConfigModifyState::SetReadOnlyMode()</summary>
        /// <param name="bReadOnly"></param>
        private delegate void SetReadOnlyModeDelegate(bool bReadOnly);
        #endregion Delegates
        #endregion Private routines
    }
}

/*
 * Wraps a pretreatment UI component held by the base class in m_IRCUnknown, and exposes up to four
 * optional interfaces of it as forwarding methods. SetupInterfaces casts the component to each
 * interface and hooks its events. ReleaseInterfaces unhooks those events before clearing the
 * references. Each outgoing call is traced and, when IsInvokeNecessary says so, re-dispatched
 * through DoInvokeCall; otherwise it is logged around the real call and any failure is rethrown as
 * RCCallException. Events raised by the component are logged and relayed to this class's own
 * events. Only IRCUIPretreatBase is treated as required.
 */
using System;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.RapidControl.UI.PretreatInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    /// <summary>
    /// Concrete class
    /// </summary>
    internal class RCPretreatUI : RCUIInterfaceBase, IDisposable
    {
        #region Delegates
        
        /// <summary>
        /// Each delegate matches the signature of one public wrapper method below, so that method
        /// can pass itself to DoInvokeCall and be invoked again.
        /// </summary>
        private delegate void GetPretreatSettingsDelegate(out string xmlPretreatSettings);
        private delegate bool IsDirtyDelegate();
        private delegate void ResolvePretreatDelegate(string xmlPretreatSettings);
        private delegate void ReturnedRequestResponseDelegate(string xmlResponse);
        private delegate void SetConfigSettingsDelegate(string xmlConfigSettings);
        private delegate void SetDeviceStatusDelegate(string xmlStatus);
        private delegate void SetPretreatSettingsDelegate(string xmlPretreatSettings);
        private delegate void SetReadOnlyModeDelegate(bool bReadOnly);
        private delegate void ShowHelpDelegate();
        private delegate bool ValidatePretreatSettingsDelegate();

        #endregion // Delegates

        #region Constants

        /// <summary>
        /// Interface names used only as labels in log entries, exception handling and
        /// RCCallException; they are not used to look anything up.
        /// </summary>
        private const string c_strINTERFACE_NAME_IRCUIPretreatBase = "IRCUIPretreatBase";
        private const string c_strINTERFACE_NAME_IRCUIPretreatControl = "IRCUIPretreatControl";
        private const string c_strINTERFACE_NAME_IRCUIPretreatModifyState = "IRCUIPretreatModifyState";
        private const string c_strINTERFACE_NAME_IRCUIPretreatResolution = "IRCUIPretreatResolution";

        #endregion // Constants

        #region Members

        /// <summary>
        /// Each reference is the component cast to one interface in SetupInterfaces, and is null
        /// when the component does not implement it. The IsXxxSupported methods and the event
        /// hook-up code test these nulls.
        /// </summary>
        private IRCUIPretreatBase                   m_IRCUIPretreatBase;
        private IRCUIPretreatControl                m_IRCUIPretreatControl;
        private IRCUIPretreatModifyState            m_IRCUIPretreatModifyState;
        private IRCUIPretreatResolution             m_IRCUIPretreatResolution;
        /// <summary>
        /// Guards Dispose so the base class is disposed at most once.
        /// </summary>
        private bool                                m_bDisposed;

        #endregion //Members

        #region Public events

        /// <summary>
        /// Public events re-raised from the component's own events by the private handlers in the
        /// Events region. A handler without subscribers only logs.
        /// </summary>
        public event DirectControlEventHandler DirectControl;
        public event DirtyEventHandler DirtyEvent;
        public event DriverRequestEventHandler DriverRequest;
        public event LogEntryEventHandler LogEntry;
        public event RequestResponseEventHandler RequestResponse;

        #endregion // Public events

        #region Construction
        /// <summary>
        /// Passes true as the third base argument, and uses the shorter base constructor that takes
        /// no load flag.
        /// </summary>
        public RCPretreatUI(string strAssemblyName, string strClassName, LogFile LogFile)
            : base(strAssemblyName, strClassName, true, LogFile)  
        {             
        }
        /// <summary>
        /// Same as the first constructor, but also forwards bLoadImmediately to the base.
        /// </summary>
        public RCPretreatUI(string strAssemblyName, string strClassName, bool bLoadImmediately, LogFile LogFile)
            : base(strAssemblyName, strClassName, true, bLoadImmediately, LogFile)
        {             
        }
        #endregion

        #region IDisposable
        public override void Dispose()
        {
            // A second Dispose call returns here, without calling base.Dispose or SuppressFinalize
            // again.
            if (m_bDisposed)
            {
                return;
            }

	        // Call the base class
	        base.Dispose();

	        // Set the disposed flag so this doesn't go around again.
	        m_bDisposed=true;

	        // Supress Finalization
	        GC.SuppressFinalize(this);
        }
        #endregion IDisposable

        #region IRCUIPretreatBase

        /// <summary>
        /// Reads the component's pretreatment settings as XML through the out parameter.
        /// </summary>
        public void IRCUIPretreatBase_GetPretreatSettings(out string xmlPretreatSettings)
        {
            using (ScopeTracer ST = new ScopeTracer(m_TraceSource, "IRCUIPretreatBase::GetPretreatSettings"))
            {
                if (IsInvokeNecessary())
                {
                    // The out parameter has to be assigned before it can be placed in the argument
                    // array. The null only seeds slot 0.
                    xmlPretreatSettings = null;
                    object[] Parameters = new object[] { xmlPretreatSettings };
                    // The delegate points back at this method, so the real call happens when that
                    // invocation takes the else branch. The out value is then read from slot 0 of
                    // the same array, so the array must be the one passed to DoInvokeCall.
                    DoInvokeCall(new GetPretreatSettingsDelegate(IRCUIPretreatBase_GetPretreatSettings),Parameters);
                    xmlPretreatSettings = (string) Parameters[0];
                }
                else
                {
                    try
                    {
                        LogOutgoingCall(c_strINTERFACE_NAME_IRCUIPretreatBase, "GetPretreatSettings");
                        // The result is logged after the call. If the call throws, the catch runs
                        // and no result is logged.
                        m_IRCUIPretreatBase.GetPretreatSettings(out xmlPretreatSettings);
                        LogOutgoingCallResult(c_strINTERFACE_NAME_IRCUIPretreatBase, "GetPretreatSettings","xmlPretreatSettings={0}",xmlPretreatSettings);
                    }
                    catch (Exception e)
                    {
                        // The failure goes to HandleException first and is then wrapped. Callers
                        // therefore always see RCCallException, with the original exception as its
                        // inner cause.
                        HandleException(c_strINTERFACE_NAME_IRCUIPretreatBase, "GetPretreatSettings", e);
                        throw new RCCallException(c_strINTERFACE_NAME_IRCUIPretreatBase, "GetPretreatSettings", e);
                    }
                }
            }
        }

        /// <summary>
        /// Passes configuration XML to the component unchanged. This wrapper neither parses nor
        /// validates it.
        /// </summary>
        public void IRCUIPretreatBase_SetConfigSettings(string xmlConfigSettings)
        {
            using (ScopeTracer ST = new ScopeTracer(m_TraceSource, "IRCUIPretreatBase::SetConfigSettings"))
            {
                if (IsInvokeNecessary())
                {
                    // The argument goes to DoInvokeCall as a single parameter. No value needs to
                    // be read back, because the method returns void.
                    DoInvokeCall(new SetConfigSettingsDelegate(IRCUIPretreatBase_SetConfigSettings), xmlConfigSettings);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall(c_strINTERFACE_NAME_IRCUIPretreatBase, "SetConfigSettings", "xmlConfigSettings={0}",xmlConfigSettings);
                        m_IRCUIPretreatBase.SetConfigSettings(xmlConfigSettings);
                        LogOutgoingCallResult(c_strINTERFACE_NAME_IRCUIPretreatBase, "SetConfigSettings");
                    }
                    catch (Exception e)
                    {
                        HandleException(c_strINTERFACE_NAME_IRCUIPretreatBase, "SetConfigSettings", e);
                        throw new RCCallException(c_strINTERFACE_NAME_IRCUIPretreatBase, "SetConfigSettings", e);
                    }
                }
            }
        }

        /// <summary>
        /// Pushes pretreatment settings XML into the component. This is the counterpart of
        /// IRCUIPretreatBase_GetPretreatSettings.
        /// </summary>
        public void IRCUIPretreatBase_SetPretreatSettings(string xmlPretreatSettings)
        {
            using (ScopeTracer ST = new ScopeTracer(m_TraceSource, "IRCUIPretreatBase::SetPretreatSettings"))
            {
                if (IsInvokeNecessary())
                {
                    // Re-enters this method through the delegate, in the same way as the other
                    // void wrappers.
                    DoInvokeCall(new SetPretreatSettingsDelegate(IRCUIPretreatBase_SetPretreatSettings), xmlPretreatSettings);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall(c_strINTERFACE_NAME_IRCUIPretreatBase, "SetPretreatSettings", "xmlPretreatSettings={0}",xmlPretreatSettings);
                        m_IRCUIPretreatBase.SetPretreatSettings(xmlPretreatSettings);
                        LogOutgoingCallResult(c_strINTERFACE_NAME_IRCUIPretreatBase, "SetPretreatSettings");
                    }
                    catch (Exception e)
                    {
                        HandleException(c_strINTERFACE_NAME_IRCUIPretreatBase, "SetPretreatSettings", e);
                        throw new RCCallException(c_strINTERFACE_NAME_IRCUIPretreatBase, "SetPretreatSettings", e);
                    }
                }
            }
        }

        /// <summary>
        /// Asks the component to show its help. The method takes no arguments, so the delegate is
        /// invoked with none.
        /// </summary>
        public void IRCUIPretreatBase_ShowHelp()
        {
            using (ScopeTracer ST = new ScopeTracer(m_TraceSource, "IRCUIPretreatBase::ShowHelp"))
            {
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new ShowHelpDelegate(IRCUIPretreatBase_ShowHelp));
                }
                else
                {
                    try
                    {
                        LogOutgoingCall(c_strINTERFACE_NAME_IRCUIPretreatBase, "ShowHelp");
                        m_IRCUIPretreatBase.ShowHelp();
                        LogOutgoingCallResult(c_strINTERFACE_NAME_IRCUIPretreatBase, "ShowHelp");
                    }
                    catch (Exception e)
                    {
                        HandleException(c_strINTERFACE_NAME_IRCUIPretreatBase, "ShowHelp", e);
                        throw new RCCallException(c_strINTERFACE_NAME_IRCUIPretreatBase, "ShowHelp", e);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the component's own verdict on its current pretreatment settings.
        /// </summary>
        public bool IRCUIPretreatBase_ValidatePretreatSettings()
        {
            using (ScopeTracer ST = new ScopeTracer(m_TraceSource, "IRCUIPretreatBase::ValidatePretreatSettings"))
            {
                if (IsInvokeNecessary())
                {
                    // The object returned by DoInvokeCall is unboxed to bool. That object is the
                    // return value of the re-entered call of this method.
                    return (bool)DoInvokeCall(new ValidatePretreatSettingsDelegate(IRCUIPretreatBase_ValidatePretreatSettings));
                }
                else
                {
                    try
                    {
                        LogOutgoingCall(c_strINTERFACE_NAME_IRCUIPretreatBase, "ValidatePretreatSettings");
                        // The verdict is stored in a local so it can be logged before it is
                        // returned.
                        bool Valid = m_IRCUIPretreatBase.ValidatePretreatSettings();
                        LogOutgoingCallResult(c_strINTERFACE_NAME_IRCUIPretreatBase, "ValidatePretreatSettings","Valid={0}",Valid);
                        return Valid;
                    }
                    catch (Exception e)
                    {
                        HandleException(c_strINTERFACE_NAME_IRCUIPretreatBase, "ValidatePretreatSettings", e);
                        throw new RCCallException(c_strINTERFACE_NAME_IRCUIPretreatBase, "ValidatePretreatSettings", e);
                    }
                }
            }
        }

        #endregion // IRCUIPretreatBase

        #region IRCUIPretreatControl

        /// <summary>
        /// Hands the component an XML response. The matching request is expected to have come out
        /// through the RequestResponse or DirectControl events relayed below.
        /// </summary>
        public void IRCUIPretreatControl_ReturnedRequestResponse(string xmlResponse)
        {
            using (ScopeTracer ST = new ScopeTracer(m_TraceSource, "IRCUIPretreatControl::ReturnedRequestResponse"))
            {
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new ReturnedRequestResponseDelegate(IRCUIPretreatControl_ReturnedRequestResponse), xmlResponse);
                }
                else
                {
                    try
                    {
                        // The full XML is written into the log entry through the format argument.
                        LogOutgoingCall(c_strINTERFACE_NAME_IRCUIPretreatControl, "ReturnedRequestResponse", "xmlResponse={0}", xmlResponse);
                        m_IRCUIPretreatControl.ReturnedRequestResponse(xmlResponse);
                        LogOutgoingCallResult(c_strINTERFACE_NAME_IRCUIPretreatControl, "ReturnedRequestResponse");
                    }
                    catch (Exception e)
                    {
                        HandleException(c_strINTERFACE_NAME_IRCUIPretreatControl, "ReturnedRequestResponse", e);
                        throw new RCCallException(c_strINTERFACE_NAME_IRCUIPretreatControl, "ReturnedRequestResponse", e);
                    }
                }
            }
        }

        /// <summary>
        /// Passes device status XML to the component, using the same invoke-or-call pattern as the
        /// other wrappers.
        /// </summary>
        public void IRCUIPretreatControl_SetDeviceStatus(string xmlStatus)
        {
            using (ScopeTracer ST = new ScopeTracer(m_TraceSource, "IRCUIPretreatControl::SetDeviceStatus"))
            {
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new SetDeviceStatusDelegate(IRCUIPretreatControl_SetDeviceStatus), xmlStatus);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall(c_strINTERFACE_NAME_IRCUIPretreatControl, "SetDeviceStatus", "xmlStatus={0}", xmlStatus);
                        m_IRCUIPretreatControl.SetDeviceStatus(xmlStatus);
                        LogOutgoingCallResult(c_strINTERFACE_NAME_IRCUIPretreatControl, "SetDeviceStatus");
                    }
                    catch (Exception e)
                    {
                        HandleException(c_strINTERFACE_NAME_IRCUIPretreatControl, "SetDeviceStatus", e);
                        throw new RCCallException(c_strINTERFACE_NAME_IRCUIPretreatControl, "SetDeviceStatus", e);
                    }
                }
            }
        }
        #endregion IRCUIPretreatControl

        #region IRCUIPretreatModifyState

        /// <summary>
        /// Asks the component whether it holds unsaved changes. The component can also announce
        /// this itself through DirtyEvent.
        /// </summary>
        public bool IRCUIPretreatModifyState_IsDirty()
        {
            using (ScopeTracer ST = new ScopeTracer(m_TraceSource, "IRCUIPretreatModifyState::IsDirty"))
            {
                if (IsInvokeNecessary())
                {
                    // The result is unboxed from the object returned by DoInvokeCall, as in
                    // ValidatePretreatSettings.
                    return (bool) DoInvokeCall(new IsDirtyDelegate(IRCUIPretreatModifyState_IsDirty));
                }
                else
                {
                    try
                    {
                        LogOutgoingCall(c_strINTERFACE_NAME_IRCUIPretreatModifyState, "IsDirty");
                        bool isDirty = m_IRCUIPretreatModifyState.IsDirty();
                        LogOutgoingCallResult(c_strINTERFACE_NAME_IRCUIPretreatModifyState, "IsDirty", "IsDirty={0}", isDirty);
                        return isDirty;
                    }
                    catch (Exception e)
                    {
                        HandleException(c_strINTERFACE_NAME_IRCUIPretreatModifyState, "IsDirty", e);
                        throw new RCCallException(c_strINTERFACE_NAME_IRCUIPretreatModifyState, "IsDirty", e);
                    }
                }
            }
        }

        /// <summary>
        /// Switches the component into or out of read-only mode. The flag is logged before the
        /// call.
        /// </summary>
        public void IRCUIPretreatModifyState_SetReadOnlyMode(bool bReadOnly)
        {
            using (ScopeTracer ST = new ScopeTracer(m_TraceSource, "IRCUIPretreatModifyState::SetReadOnlyMode"))
            {
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new SetReadOnlyModeDelegate(IRCUIPretreatModifyState_SetReadOnlyMode), bReadOnly);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall(c_strINTERFACE_NAME_IRCUIPretreatModifyState, "SetReadOnlyMode", "bReadOnly={0}", bReadOnly);
                        m_IRCUIPretreatModifyState.SetReadOnlyMode(bReadOnly);
                        LogOutgoingCallResult(c_strINTERFACE_NAME_IRCUIPretreatModifyState, "SetReadOnlyMode");
                    }
                    catch (Exception e)
                    {
                        HandleException(c_strINTERFACE_NAME_IRCUIPretreatModifyState, "SetReadOnlyMode", e);
                        throw new RCCallException(c_strINTERFACE_NAME_IRCUIPretreatModifyState, "SetReadOnlyMode", e);
                    }
                }
            }
        }

        #endregion //IRCUIPretreatModifyState

        #region IRCUIPretreatResolution

        /// <summary>
        /// Passes pretreatment settings XML to the component's resolution interface. That interface
        /// has no events, so nothing is hooked for it.
        /// </summary>
        public void IRCUIPretreatResolution_ResolvePretreat(string xmlPretreatSettings)
        {
            using (ScopeTracer ST = new ScopeTracer(m_TraceSource, "IRCUIPretreatResolution::ResolvePretreat"))
            {
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new ResolvePretreatDelegate(IRCUIPretreatResolution_ResolvePretreat), xmlPretreatSettings);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall(c_strINTERFACE_NAME_IRCUIPretreatResolution, "ResolvePretreat", "xmlPretreatSettings={0}", xmlPretreatSettings);
                        m_IRCUIPretreatResolution.ResolvePretreat(xmlPretreatSettings);
                        LogOutgoingCallResult(c_strINTERFACE_NAME_IRCUIPretreatResolution, "ResolvePretreat");
                    }
                    catch (Exception e)
                    {
                        HandleException(c_strINTERFACE_NAME_IRCUIPretreatResolution, "ResolvePretreat", e);
                        throw new RCCallException(c_strINTERFACE_NAME_IRCUIPretreatResolution, "ResolvePretreat", e);
                    }
                }
            }
        }
        #endregion IRCUIPretreatResolution

        #region Properties - is specific interface supported

        /// <summary>
        /// Reports whether the component implements the interface. The answer comes from the cast
        /// made in SetupInterfaces, and is false for every interface once ReleaseInterfaces has
        /// run.
        /// </summary>
        public bool IsIRCUIPretreatBaseSupported()
        {
            return (m_IRCUIPretreatBase == null) ? false : true;
        }

        public bool IsIRCUIPretreatControlSupported()
        {
            return (m_IRCUIPretreatControl == null) ? false : true;
        }

        public bool IsIRCUIPretreatModifyStateSupported()
        {
            return (m_IRCUIPretreatModifyState == null) ? false : true;
        }

        public bool IsIRCUIPretreatResolutionSupported()
        {
            return (m_IRCUIPretreatResolution == null) ? false : true;
        }

        #endregion // Properties - is specific interface supported


        #region RCInterfaceBase methods

        /// <summary>
        /// Only IRCUIPretreatBase is checked, so a component lacking the other three interfaces
        /// still passes. The missing names are collected as a comma-separated list.
        /// </summary>
        protected override bool CheckRequiredInterfaces(ref string strMissingInterfaces)
        {
            bool Retval=true;

            // Resets the ref argument, so a value supplied by the caller never leaks into the
            // result.
            strMissingInterfaces=string.Empty;
            if (m_IRCUIPretreatBase == null)
            {
                strMissingInterfaces+= c_strINTERFACE_NAME_IRCUIPretreatBase+", ";
            }
            
            // Handle the trailing comma
            if( ! string.IsNullOrEmpty(strMissingInterfaces) )
            {
                if (strMissingInterfaces.EndsWith(", ") )
                {
                    // Removes the final ", " separator. For example, "IRCUIPretreatBase, " (19
                    // chars) becomes "IRCUIPretreatBase" (17 chars).
                    strMissingInterfaces=strMissingInterfaces.Substring(0, strMissingInterfaces.Length-(", ").Length) ;
                }
                // A non-empty list means at least one required interface is missing, so the check
                // fails.
                Retval=false;
            }
           return Retval;
        }

        protected override void ReleaseInterfaces()
        {			
			// Must run before the fields are nulled. UnSubscribeEvents only detaches from non-null
			// references, so clearing the fields first would leave the handlers attached to the
			// component.
			UnSubscribeEvents();

            // After this, every wrapper method that reaches its else branch would call through a
            // null reference, and all IsXxxSupported methods return false.
            m_IRCUIPretreatBase = null;
            m_IRCUIPretreatModifyState = null;
            m_IRCUIPretreatControl = null;
            m_IRCUIPretreatResolution = null;
            }

        protected override void SetupInterfaces()
        {			
			// Get the interface from the unknown 
			m_IRCUIPretreatBase = m_IRCUnknown as IRCUIPretreatBase;
			// The `as` cast gives null instead of throwing when the component does not implement
			// the interface, which is what makes each interface optional.
			m_IRCUIPretreatModifyState = m_IRCUnknown as IRCUIPretreatModifyState;
			m_IRCUIPretreatControl = m_IRCUnknown as IRCUIPretreatControl;
			m_IRCUIPretreatResolution = m_IRCUnknown as IRCUIPretreatResolution;

			// Runs after all four casts, because SubscribeEvents decides what to hook from the
			// non-null fields.
			SubscribeEvents();
        }

        #endregion //RCInterfaceBase methods

        #region Events

        /// <summary>
        /// Relays the component's driver request to subscribers. The list is passed by ref, so a
        /// subscriber can replace it, and the component receives whatever array remains.
        /// </summary>
        private void IRCUIPretreatBase_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            try
            {
                LogIncommingEvent(c_strINTERFACE_NAME_IRCUIPretreatBase, "DriverRequest", "identifiers={0}", identifiers);
                if (DriverRequest != null)
                {
                    DriverRequest(identifiers, ref DriverRequestList);
                }
                // Logged after subscribers have run, so the entry shows the list as they left it.
                LogIncommingEventResult(c_strINTERFACE_NAME_IRCUIPretreatBase, "DriverRequest", "DriverRequestList={0}", DriverRequestList);
            }
            catch (Exception e)
            {
                LogIncommingEventException(c_strINTERFACE_NAME_IRCUIPretreatBase, "DriverRequest", e);
                // Unlike the outgoing calls, incoming event failures are logged and rethrown with
                // `throw;`. Nothing wraps them, so the component receives the original exception
                // and stack.
                throw;
            }
        }

        /// <summary>
        /// Forwards a log message pair from the component. Both strings are recorded in the
        /// incoming-event log before subscribers see them.
        /// </summary>
        private void IRCUIPretreatBase_LogEntry(string strLogMessage, string strENErrorMessage)
        {
            try
            {
                LogIncommingEvent(c_strINTERFACE_NAME_IRCUIPretreatBase, "LogEntry", "strLogMessage={0} strENErrorMessage={1}", strLogMessage, strENErrorMessage);
                if (LogEntry != null)
                {
                    LogEntry(strLogMessage, strENErrorMessage);
                }
                LogIncommingEventResult(c_strINTERFACE_NAME_IRCUIPretreatBase, "LogEntry");
            }
            catch (Exception e)
            {
                LogIncommingEventException(c_strINTERFACE_NAME_IRCUIPretreatBase, "LogEntry", e);
                throw;
            }
        }

        /// <summary>
        /// Relays a direct control XML payload from the component to DirectControl subscribers.
        /// </summary>
        private void IRCUIPretreatControl_DirectControl(string xmlData)
        {
            try
            {
                LogIncommingEvent(c_strINTERFACE_NAME_IRCUIPretreatControl, "DirectControl", "xmlData={0}", xmlData);
                if (DirectControl != null)
                {
                    DirectControl(xmlData);
                }
                LogIncommingEventResult(c_strINTERFACE_NAME_IRCUIPretreatControl, "DirectControl");
            }
            catch (Exception e)
            {
                LogIncommingEventException(c_strINTERFACE_NAME_IRCUIPretreatControl, "DirectControl", e);
                throw;
            }
        }

        /// <summary>
        /// Relays the component's request XML to RequestResponse subscribers. An answer can go back
        /// through IRCUIPretreatControl_ReturnedRequestResponse.
        /// </summary>
        private void IRCUIPretreatControl_RequestResponse(string xmlData)
        {
            try
            {
                LogIncommingEvent(c_strINTERFACE_NAME_IRCUIPretreatControl, "RequestResponse", "xmlData={0}", xmlData);
                if (RequestResponse != null)
                {
                    RequestResponse(xmlData);
                }
                LogIncommingEventResult(c_strINTERFACE_NAME_IRCUIPretreatControl, "RequestResponse");
            }
            catch (Exception e)
            {
                LogIncommingEventException(c_strINTERFACE_NAME_IRCUIPretreatControl, "RequestResponse", e);
                throw;
            }
        }

        /// <summary>
        /// Relays the component's notice that its state changed. The event has no payload;
        /// subscribers can call IRCUIPretreatModifyState_IsDirty to query the state.
        /// </summary>
        private void IRCUIPretreatModifyState_DirtyEvent()
        {
            try
            {
                LogIncommingEvent(c_strINTERFACE_NAME_IRCUIPretreatModifyState, "DirtyEvent");
                if (DirtyEvent != null)
                {
                    DirtyEvent();
                }
                LogIncommingEventResult(c_strINTERFACE_NAME_IRCUIPretreatModifyState, "DirtyEvent");
            }
            catch (Exception e)
            {
                LogIncommingEventException(c_strINTERFACE_NAME_IRCUIPretreatModifyState, "DirtyEvent", e);
                throw;
            }
        }
        #endregion // Events

        #region EventSupport

        /// <summary>
        /// Hooks handlers only on the interfaces the component implements, and skips any null
        /// reference.
        /// </summary>
        private void SubscribeEvents()
        {
            if (m_IRCUIPretreatBase != null)
            {
                m_IRCUIPretreatBase.LogEntry += new LogEntryEventHandler(IRCUIPretreatBase_LogEntry);
                m_IRCUIPretreatBase.DriverRequest += new DriverRequestEventHandler(IRCUIPretreatBase_DriverRequest);
            }
            if (m_IRCUIPretreatModifyState != null)
            {
                m_IRCUIPretreatModifyState.DirtyEvent += new DirtyEventHandler(IRCUIPretreatModifyState_DirtyEvent);
            }
            if (m_IRCUIPretreatControl != null)
            {
                m_IRCUIPretreatControl.DirectControl += new DirectControlEventHandler(IRCUIPretreatControl_DirectControl);
                m_IRCUIPretreatControl.RequestResponse += new RequestResponseEventHandler(IRCUIPretreatControl_RequestResponse);
            }
        }

        /// <summary>
        /// Removing a freshly created delegate works because delegate equality compares target and
        /// method, so it matches the instance added in SubscribeEvents.
        /// </summary>
        private void UnSubscribeEvents()
        {
            if (m_IRCUIPretreatBase != null)
            {
                m_IRCUIPretreatBase.LogEntry -= new LogEntryEventHandler(IRCUIPretreatBase_LogEntry);
                m_IRCUIPretreatBase.DriverRequest -= new DriverRequestEventHandler(IRCUIPretreatBase_DriverRequest);
            }
            if (m_IRCUIPretreatModifyState != null)
            {
                m_IRCUIPretreatModifyState.DirtyEvent -= new DirtyEventHandler(IRCUIPretreatModifyState_DirtyEvent);
            }
            if (m_IRCUIPretreatControl != null)
            {
                m_IRCUIPretreatControl.DirectControl -= new DirectControlEventHandler(IRCUIPretreatControl_DirectControl);
                m_IRCUIPretreatControl.RequestResponse -= new RequestResponseEventHandler(IRCUIPretreatControl_RequestResponse);
            }
        }

        #endregion // EventSupport
    }
}

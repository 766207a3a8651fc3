/*
 * Wraps a driver-supplied tray user interface object so the rest of the program can call it
 * through logged, thread-marshalled methods and receive its events. SetupInterfaces casts
 * m_IRCUnknown to the tray base and legend interfaces and hooks the base interface's events, while
 * ReleaseInterfaces unhooks them and drops both references. Each public call either re-enters
 * itself through DoInvokeCall when IsInvokeNecessary says so, or logs the outgoing call, forwards
 * it to the driver object and logs the result, wrapping any failure in RCCallException. Events
 * from the driver object are logged and re-raised through this class's own DriverRequest, LogEntry
 * and VialAction events.
 */
namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    using System;

    using Agilent.RapidControl.DataInterfaces;
    using Agilent.RapidControl.Types;
    using Agilent.RapidControl.UI.TrayInterfaces;

    using Agilent.ChemStation.RapidControl.Diagnostics;

    internal class RCTrayUI : RCUIInterfaceBase, IDisposable
    {
        // Declare interfaces
        private IRCUITrayBase m_IRCUITrayBase;
        /// <summary>
        /// Null when the wrapped object does not implement the legend interface;
        /// IsIRCUITrayLegendSupported reports this.
        /// </summary>
        private IRCUITrayLegend m_IRCUITrayLegend;

        // Declare 'Dispose' detection variable
        private bool m_bDisposed = false;

        // Events to be thrown to the driver user interface
        public event DriverRequestEventHandler DriverRequest;
        /// <summary>
        /// These are raised from the matching private handlers below when the driver object fires
        /// its own events, and each is skipped when nothing is subscribed.
        /// </summary>
        public event LogEntryEventHandler LogEntry;
        public event VialActionEventHandler VialAction;

        /// <summary>
        /// Only forwards its arguments to the base; both interface fields stay null until
        /// SetupInterfaces assigns them.
        /// </summary>
        public RCTrayUI(string strAssemblyName, string strClassName, LogFile LogFile)
            : base(strAssemblyName, strClassName, true, LogFile)
        {
        }

        // IRCUITrayBase interface
        public void IRCUITrayBase_SetConfigSettings(string xmlConfigSettings)
        {
            // The tracer is disposed at the end of the using block, so the trace scope covers both
            // the marshalled and the direct path, including an exception leaving the method.
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUITrayBase::SetConfigSettings"))
            {
                // When marshalling is needed the method passes itself as a delegate to
                // DoInvokeCall, which runs it again; the recursion ends only when
                // IsInvokeNecessary returns false on the re-entered call and the else branch does
                // the real work.
                if (IsInvokeNecessary())
                {
                    // The argument is boxed into an object array matching the delegate's single
                    // parameter.
                    object[] parameters = new object[] { xmlConfigSettings };
                    base.DoInvokeCall(new SetConfigSettingsDelegate(IRCUITrayBase_SetConfigSettings), parameters);
                }
                else
                {
                    try
                    {
                        // The result entry is written only when the driver call returns normally;
                        // otherwise the catch block logs instead.
                        LogOutgoingCall("IRCUITrayBase", "SetConfigSettings", "xmlConfigSettings={0}", xmlConfigSettings);
                        m_IRCUITrayBase.SetConfigSettings(xmlConfigSettings);
                        LogOutgoingCallResult("IRCUITrayBase", "SetConfigSettings");
                    }
                    catch (Exception ex)
                    {
                        // The failure is logged first and then thrown again as RCCallException
                        // naming the interface and method and carrying the caught exception, so
                        // callers see one exception type for every driver call.
                        HandleException("IRCUITrayBase", "SetConfigSettings", ex);
                        throw new RCCallException("IRCUITrayBase", "SetConfigSettings", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Same marshal-or-forward pattern as SetConfigSettings, for an XML status string.
        /// </summary>
        public void IRCUITrayBase_SetDeviceStatus(string xmlStatus)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUITrayBase::SetDeviceStatus"))
            {
                if (IsInvokeNecessary())
                {
                    object[] parameters = new object[] { xmlStatus };
                    base.DoInvokeCall(new SetDeviceStatusDelegate(IRCUITrayBase_SetDeviceStatus), parameters);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUITrayBase", "SetDeviceStatus", "xmlStatus={0}", xmlStatus);
                        m_IRCUITrayBase.SetDeviceStatus(xmlStatus);
                        LogOutgoingCallResult("IRCUITrayBase", "SetDeviceStatus");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUITrayBase", "SetDeviceStatus", ex);
                        throw new RCCallException("IRCUITrayBase", "SetDeviceStatus", ex);
                    }
                }
            }
        }

        /// <summary>
        /// The array is passed by ref, so the driver may hand back a different array, and both the
        /// marshalled and direct paths pass that back to the caller.
        /// </summary>
        public void IRCUITrayBase_SetVialBlinking(ref IRCVialBlinkingInfo[] VialInfo)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUITrayBase::SetVialBlinking"))
            {
                if (IsInvokeNecessary())
                {
                    object[] parameters = new object[] { VialInfo };
                    base.DoInvokeCall(new SetVialBlinkingDelegate(IRCUITrayBase_SetVialBlinking), parameters);
                    // Reads the argument slot back after the marshalled call, so a replacement
                    // written into the object array during the call reaches the caller's ref
                    // parameter.
                    VialInfo = (IRCVialBlinkingInfo[])(parameters[0]);
                }
                else
                {
                    try
                    {
                        // Unlike the string methods, the array contents are not written to the
                        // log.
                        LogOutgoingCall("IRCUITrayBase", "SetVialBlinking");
                        m_IRCUITrayBase.SetVialBlinking(ref VialInfo);
                        LogOutgoingCallResult("IRCUITrayBase", "SetVialBlinking");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUITrayBase", "SetVialBlinking", ex);
                        throw new RCCallException("IRCUITrayBase", "SetVialBlinking", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Same ref-array pattern as SetVialBlinking, for vial colours.
        /// </summary>
        public void IRCUITrayBase_SetVialColor(ref IRCVialColorInfo[] VialInfo)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUITrayBase::SetVialColor"))
            {
                if (IsInvokeNecessary())
                {
                    object[] parameters = new object[] { VialInfo };
                    base.DoInvokeCall(new SetVialColorDelegate(IRCUITrayBase_SetVialColor), parameters);
                    VialInfo = (IRCVialColorInfo[])(parameters[0]);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUITrayBase", "SetVialColor");
                        m_IRCUITrayBase.SetVialColor(ref VialInfo);
                        LogOutgoingCallResult("IRCUITrayBase", "SetVialColor");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUITrayBase", "SetVialColor", ex);
                        throw new RCCallException("IRCUITrayBase", "SetVialColor", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Same ref-array pattern as SetVialBlinking, for vial status.
        /// </summary>
        public void IRCUITrayBase_SetVialStatus(ref IRCVialStatusInfo[] VialInfo)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUITrayBase::SetVialStatus"))
            {
                if (IsInvokeNecessary())
                {
                    object[] parameters = new object[] { VialInfo };
                    base.DoInvokeCall(new SetVialStatusDelegate(IRCUITrayBase_SetVialStatus), parameters);
                    VialInfo = (IRCVialStatusInfo[])(parameters[0]);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUITrayBase", "SetVialStatus");
                        m_IRCUITrayBase.SetVialStatus(ref VialInfo);
                        LogOutgoingCallResult("IRCUITrayBase", "SetVialStatus");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUITrayBase", "SetVialStatus", ex);
                        throw new RCCallException("IRCUITrayBase", "SetVialStatus", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Takes no arguments, so DoInvokeCall is called without a parameter array.
        /// </summary>
        public void IRCUITrayBase_ShowHelp()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUITrayBase::ShowHelp"))
            {
                if (IsInvokeNecessary())
                {
                    base.DoInvokeCall(new ShowHelpDelegate(IRCUITrayBase_ShowHelp));
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUITrayBase", "ShowHelp");
                        m_IRCUITrayBase.ShowHelp();
                        LogOutgoingCallResult("IRCUITrayBase", "ShowHelp");
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUITrayBase", "ShowHelp", ex);
                        throw new RCCallException("IRCUITrayBase", "ShowHelp", ex);
                    }
                }
            }
        }

        // IRCUITrayLegend interface
        public void IRCUITrayLegend_SetLegend(IRCLegendElement[] VialInfo)
        {
            // Goes through the legend interface; the array is logged both before and after the
            // driver call.
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUITrayLegend::SetLegend"))
            {
                if (IsInvokeNecessary())
                {
                    object[] parameters = new object[] { VialInfo };
                    base.DoInvokeCall(new SetLegendDelegate(IRCUITrayLegend_SetLegend), parameters);
                    VialInfo = (IRCLegendElement[])(parameters[0]);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUITrayLegend", "SetLegend", "VialInfo={0}", VialInfo);
                        m_IRCUITrayLegend.SetLegend(VialInfo);
                        LogOutgoingCallResult("IRCUITrayLegend", "SetLegend", "VialInfo={0}", VialInfo);
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUITrayLegend", "SetLegend", ex);
                        throw new RCCallException("IRCUITrayLegend", "SetLegend", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Legend call for vial symbols, logged before and after the driver call as in SetLegend.
        /// </summary>
        public void IRCUITrayLegend_SetVialSymbol(ref IRCVialSymbolInfo[] VialInfo)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUITrayLegend::SetVialSymbol"))
            {
                if (IsInvokeNecessary())
                {
                    object[] parameters = new object[] { VialInfo };
                    base.DoInvokeCall(new SetVialSymbolDelegate(IRCUITrayLegend_SetVialSymbol), parameters);
                    VialInfo = (IRCVialSymbolInfo[])(parameters[0]);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCUITrayLegend", "SetVialSymbol", "VialInfo={0}", VialInfo);
                        m_IRCUITrayLegend.SetVialSymbol(VialInfo);
                        LogOutgoingCallResult("IRCUITrayLegend", "SetVialSymbol", "VialInfo={0}", VialInfo);
                    }
                    catch (Exception ex)
                    {
                        HandleException("IRCUITrayLegend", "SetVialSymbol", ex);
                        throw new RCCallException("IRCUITrayLegend", "SetVialSymbol", ex);
                    }
                }
            }
        }

        //---------------------------------------
        // Interface Support Methods - public
        //---------------------------------------
        public bool IsIRCUITrayBaseSupported()
        {
            // True between SetupInterfaces finding the tray base interface and ReleaseInterfaces
            // clearing it.
            return (m_IRCUITrayBase != null);
        }

        /// <summary>
        /// Lets callers skip the legend methods when the driver object lacks that interface.
        /// </summary>
        public bool IsIRCUITrayLegendSupported()
        {
            return (m_IRCUITrayLegend != null);
        }

        // IDisposable
        public override void Dispose()
        {
            // After the first completed Dispose, later calls return here without calling
            // base.Dispose again.
            if (m_bDisposed == true)
            {
                return;
            }
            base.Dispose();
            m_bDisposed = true;

            // Finalization is suppressed because disposal has already run.
            GC.SuppressFinalize(this);
        }

        //---------------------------------------
        // Implementation Overrides - protected
        //---------------------------------------
        // Check for interfaces required by this user interface
        protected override bool CheckRequiredInterfaces(ref string strMissingInterfaces)
        {
            // Only the tray base interface is checked; a missing legend interface does not make
            // this return false.
            bool bRequiredInterfacesAvailable = true;
            // Resets the out text so a caller sees an empty string when everything required is
            // present.
            strMissingInterfaces = string.Empty;

            if (m_IRCUITrayBase == null)
            {
                strMissingInterfaces += "IRCUITrayBase, ";
            }

            if (string.IsNullOrEmpty(strMissingInterfaces) == false)
            {
                // Removes the trailing separator, so with the base interface missing
                // "IRCUITrayBase, " becomes "IRCUITrayBase" and the method returns false.
                if (strMissingInterfaces.EndsWith(", "))
                {
                    strMissingInterfaces = strMissingInterfaces.Substring(0, strMissingInterfaces.Length - ", ".Length);
                }
                bRequiredInterfacesAvailable = false;
            }
            return bRequiredInterfacesAvailable;
        }

        // Release all interface references
        protected override void ReleaseInterfaces()
        {
            // Unsubscribing has to come before the fields are nulled, because UnSubscribeEvents
            // reads m_IRCUITrayBase and does nothing once it is null.
            UnSubscribeEvents();
            m_IRCUITrayBase = null;
            m_IRCUITrayLegend = null;
        }

        // Setup default interface pointers
        protected override void SetupInterfaces()
        {
            // The as casts leave a field null instead of throwing when the object lacks an
            // interface; events are subscribed after the casts so SubscribeEvents sees the base
            // reference.
            m_IRCUITrayBase = m_IRCUnknown as IRCUITrayBase;
            m_IRCUITrayLegend = m_IRCUnknown as IRCUITrayLegend;
            SubscribeEvents();
        }

        //---------------------------------------
        // IRCUITrayBaseEvents interface 
        //---------------------------------------
        private void IRCUITrayBase_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            // The list is passed by ref so a subscriber can fill or replace it and the new list
            // flows back to the driver object; a subscriber's exception is logged and rethrown
            // with throw, which keeps its original stack trace.
            try
            {
                LogIncommingEvent("IRCUITrayBase", "DriverRequest", "identifiers={0}", identifiers);
                if (this.DriverRequest != null)
                {
                    this.DriverRequest(identifiers, ref DriverRequestList);
                }
                LogIncommingEventResult("IRCUITrayBase", "DriverRequest", "DriverRequestList={0}", DriverRequestList);
            }
            catch (Exception ex)
            {
                LogIncommingEventException("IRCUITrayBase", "DriverRequest", ex);
                throw;
            }
        }

        /// <summary>
        /// Same log, raise, log-result pattern as DriverRequest; the result entry carries no
        /// values.
        /// </summary>
        private void IRCUITrayBase_LogEntry(string strLogMessage, string strENErrorMessage)
        {
            try
            {
                LogIncommingEvent("IRCUITrayBase", "LogEntry", "strLogMessage={0} strENErrorMessage={1}", strLogMessage, strENErrorMessage);
                if (this.LogEntry != null)
                {
                    this.LogEntry(strLogMessage, strENErrorMessage);
                }
                LogIncommingEventResult("IRCUITrayBase", "LogEntry");
            }
            catch (Exception ex)
            {
                LogIncommingEventException("IRCUITrayBase", "LogEntry", ex);
                throw;
            }
        }

        /// <summary>
        /// Forwarded without logging or exception handling, unlike the other two event handlers.
        /// </summary>
        private void IRCUITrayBase_VialAction(string strVial, ERCVialActions Action)
        {
            if (this.VialAction != null)
            {
                this.VialAction(strVial, Action);
            }
        }

        //---------------------------------------
        // Implementation - private
        //---------------------------------------
        private void SubscribeEvents()
        {
            // The null check lets SetupInterfaces run on an object without the tray base interface
            // without failing here.
            if (m_IRCUITrayBase != null)
            {
                m_IRCUITrayBase.LogEntry += new LogEntryEventHandler(IRCUITrayBase_LogEntry);
                m_IRCUITrayBase.VialAction += new VialActionEventHandler(IRCUITrayBase_VialAction);
                m_IRCUITrayBase.DriverRequest += new DriverRequestEventHandler(IRCUITrayBase_DriverRequest);
            }
        }

        private void UnSubscribeEvents()
        {
            if (m_IRCUITrayBase != null)
            {
                // A newly created delegate removes the earlier one because delegate equality
                // compares target and method, so these undo exactly the handlers added in
                // SubscribeEvents.
                m_IRCUITrayBase.LogEntry -= new LogEntryEventHandler(IRCUITrayBase_LogEntry);
                m_IRCUITrayBase.VialAction -= new VialActionEventHandler(IRCUITrayBase_VialAction);
                m_IRCUITrayBase.DriverRequest -= new DriverRequestEventHandler(IRCUITrayBase_DriverRequest);
            }
        }

        //---------------------------------------
        // Declarations
        //---------------------------------------
        private delegate void SetConfigSettingsDelegate(string xmlConfigSettings);
        /// <summary>
        /// Each delegate mirrors its public method's signature, including ref, so DoInvokeCall can
        /// re-enter that method through it.
        /// </summary>
        private delegate void SetDeviceStatusDelegate(string xmlStatus);
        private delegate void SetLegendDelegate(IRCLegendElement[] VialInfo);
        private delegate void SetVialBlinkingDelegate(ref IRCVialBlinkingInfo[] VialInfo);
        private delegate void SetVialColorDelegate(ref IRCVialColorInfo[] VialInfo);
        private delegate void SetVialStatusDelegate(ref IRCVialStatusInfo[] VialInfo);
        private delegate void SetVialSymbolDelegate(ref IRCVialSymbolInfo[] VialInfo);
        private delegate void ShowHelpDelegate();
    }
}

using System;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.Types;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    /// <summary>
    /// The generic interface wrapper class.
    /// </summary>
    /// 
    /// <seealso cref="Agilent.ChemStation.RapidControl.InterfaceWrapper.RCNonUIInterfaceBase" />
    /// <seealso cref="System.IDisposable" />
    internal class RCGenericIF : RCNonUIInterfaceBase, IDisposable
    {
        private bool m_bDisposed;
        private IRCGenericIF m_IRCGenericIF;
        private IRCGenericIFCommonControl m_IRCGenericIFCommonControl;
        private IRCGenericIFCommonControlEvents m_IRCGenericIFCommonControlEvents;
        private IRCGenericIFCommonEvents m_IRCGenericIFCommonEvents;

        /// <summary>
        /// Initializes a new instance of the <see cref="RCGenericIF"/> class.
        /// </summary>
        /// 
        /// <remarks>
        /// If asynchronous calls and events are required then a <see cref="WorkerThread"/> object
        /// should be provided for the worker and the event-worker objects.
        /// </remarks>
        /// 
        /// <param name="strAssemblyName">
        /// Assembly name for the instrument adapter assembly.
        /// </param>
        /// 
        /// <param name="strClassName">
        /// Fully qualified class name for the instrument adapter class.
        /// </param>
        /// 
        /// <param name="worker">
        /// An optional <see cref="WorkerThread"/> object to use for the worker thread.
        /// </param>
        /// 
        /// <param name="eventworker">
        /// An optional <see cref="WorkerThread"/> object to use for the event-worker thread.
        /// </param>
        /// 
        /// <param name="LogFile">
        /// If non-null then this log file is used for logging.  Otherwise this class will
        /// create a new log file automatically.
        /// </param>
        /// 
        /// <exception cref="RCNotSupportedException">
        /// If the instrument does not support the generic interface.
        /// </exception>
        /// 
        /// <exception cref="RCInvalidAssemblyException">
        /// If the assembly or class name could not be found.
        /// </exception>
        /// 
        /// <exception cref="RCException">
        /// If an error occurred while creating the instrument adapter instance.
        /// </exception>
        /// 
        /// <exception cref="RCProtocolException">
        /// If the instrument adapter does not support the required interfaces.
        /// </exception>
        /// 
        public RCGenericIF(string strAssemblyName, string strClassName, WorkerThread worker,
                         WorkerThread eventworker, LogFile LogFile)
          : base(strAssemblyName, strClassName, worker, eventworker, LogFile)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RCGenericIF"/> class.
        /// </summary>
        /// 
        /// <param name="strAssemblyName">
        /// Assembly name for the instrument adapter assembly.
        /// </param>
        /// 
        /// <param name="strClassName">
        /// Fully qualified class name for the instrument adapter class.
        /// </param>
        /// 
        /// <param name="LogFile">
        /// If non-null then this log file is used for logging.  Otherwise this class will
        /// create a new log file automatically.
        /// </param>
        /// 
        /// <exception cref="RCNotSupportedException">
        /// If the instrument does not support the generic interface.
        /// </exception>
        /// 
        /// <exception cref="RCInvalidAssemblyException">
        /// If the assembly or class name could not be found.
        /// </exception>
        /// 
        /// <exception cref="RCException">
        /// If an error occurred while creating the instrument adapter instance.
        /// </exception>
        /// 
        /// <exception cref="RCProtocolException">
        /// If the instrument adapter does not support the required interfaces.
        /// </exception>
        /// 
        public RCGenericIF(string strAssemblyName, string strClassName, LogFile LogFile)
          : this(strAssemblyName, strClassName, (WorkerThread)null, null, LogFile)
        {
            // Do nothing
        }

        #region IRCGenericIF Events

        /// <summary>
        /// Triggers when the "DirectControl" event is called by the referenced object.
        /// </summary>
        /// 
        public event DirectControlEventHandler DirectControl;

        /// <summary>
        /// Triggers when the "DriverRequest" event is called by the referenced object.
        /// </summary>
        /// 
        public event DriverRequestEventHandler DriverRequest;

        /// <summary>
        /// Triggers when the "LogEntry" event is called by the referenced object.
        /// </summary>
        /// 
        public event LogEntryEventHandler LogEntry;

        /// <summary>
        /// Triggers when the "RequestResponse" event is called by the referenced object.
        /// </summary>
        /// 
        public event RequestResponseEventHandler RequestResponse;

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Performs user-defined clean-up.
        /// </summary>
        /// <remarks>
        /// Call this method when you are done with the class.
        /// </remarks>
        /// 
        /// <exception cref="RCException">
        /// If an error occurred while shutting down the class.
        /// </exception>
        /// 
        public override void Dispose()
        {
            // Dispose can be called more than once. Later calls return here, so the base class
            // never shuts down twice.
            if (m_bDisposed)
            {
                return;
            }

            // The base class is disposed before the flag is set. If base.Dispose throws, the flag
            // stays false and a later Dispose tries again.
            base.Dispose();

            m_bDisposed = true;

            // Finalization is suppressed only after a clean shutdown.
            GC.SuppressFinalize(this);
        }

        #endregion

        #region IRCGenericIFCommonControl

        /// <summary>
        /// ReturnedRequestResponse
        /// Returns the response to a RequestResponse call
        /// </summary>
        /// 
        /// <param name="xmlResponse">
        /// Response data
        /// </param>
        /// 
        /// <exception cref="RCCallException">
        /// If an exception was thrown from the object.
        /// </exception>
        ///
        public void IRCGenericIFCommonControl_ReturnedRequestResponse(string xmlResponse)
        {
            // The trace scope wraps both branches, so a marshalled call is traced once on the
            // calling thread and once more when it re-enters on the other thread.
            using (new ScopeTracer(m_TraceSource, "IRCGenericIFCommonControl::ReturnedRequestResponse"))
            {
                // Calls into the adapter must run on the thread chosen by the base class. This
                // branch only forwards the call and does not log it, so each call is logged once.
                if (IsInvokeNecessary())
                {
                    // The same method is queued again on the other thread, and the direct branch
                    // then does the logging and the call. Exceptions are wrapped only in that
                    // branch.
                    DoInvokeCall(new ReturnedRequestResponseDelegate(IRCGenericIFCommonControl_ReturnedRequestResponse),
                                 xmlResponse);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCGenericIFCommonControl", "ReturnedRequestResponse",
                                       "xmlResponse={0}", xmlResponse);
                        // A null m_IRCGenericIFCommonControl means the adapter does not implement
                        // that interface. The failure then goes through the same catch path as
                        // adapter errors.
                        m_IRCGenericIFCommonControl.ReturnedRequestResponse(xmlResponse);
                        LogOutgoingCallResult("IRCGenericIFCommonControl", "ReturnedRequestResponse");
                    }
                    catch (Exception e)
                    {
                        // HandleException runs before the throw so the failure is recorded even if
                        // a caller swallows the RCCallException. The original exception travels on
                        // as the inner exception.
                        HandleException("IRCGenericIFCommonControl", "ReturnedRequestResponse", e);
                        // Callers see a single exception type for every adapter failure, and the
                        // interface and method names are attached to it.
                        throw new RCCallException("IRCGenericIFCommonControl", "ReturnedRequestResponse", e);
                    }
                }
            }
        }

        #endregion

        #region IRCGenericIF

        /// <summary>
        /// IRCGenericIF_GetAllItems
        /// </summary>
        /// 
        /// <param name="genericItems">
        /// IRCGenericItemBase[] Array of all genericItems
        /// </param>
        /// 
        /// <exception cref="RCCallException">
        /// If an exception was thrown from the object.
        /// </exception>
        ///
        public void IRCGenericIF_GetAllItems(out IRCGenericItemBase[] genericItems)
        {
            using (new ScopeTracer(m_TraceSource, "IRCGenericIF::GetAllItems"))
            {
                if (IsInvokeNecessary())
                {
                    // An out parameter must be assigned before its value can go into the argument
                    // array, so it is set to null first. The null is only a placeholder for the
                    // slot that the marshalled call fills.
                    genericItems = null;
                    var argsArray = new object[]
                    {
                        genericItems
                    };

                    // This re-enters the same method on the other thread. There IsInvokeNecessary
                    // should be false, so the call takes the direct branch; if it stayed true, the
                    // calls would keep re-entering.
                    DoInvokeCall(new GetAllItemsDelegate(IRCGenericIF_GetAllItems), argsArray);

                    // The out value comes back through the argument array rather than through the
                    // delegate's own out parameter, so it is read from slot 0 only after
                    // DoInvokeCall has returned. Reading it earlier would always give null.
                    genericItems = (IRCGenericItemBase[])argsArray[0];
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCGenericIF", "GetAllItems");
                        // genericItems is assigned only by the adapter. If the adapter throws, the
                        // out value is never used, because the method leaves through the rethrow.
                        m_IRCGenericIF.GetAllItems(out genericItems);
                        LogOutgoingCallResult("IRCGenericIF", "GetAllItems", "genericItems={0}", genericItems);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCGenericIF", "GetAllItems", e);
                        throw new RCCallException("IRCGenericIF", "GetAllItems", e);
                    }
                }
            }
        }

        /// <summary>
        /// IRCGenericIF_GetItem
        /// </summary>
        /// 
        /// <param name="identifier">
        /// string Unique identifier for the genericItem
        /// </param>
        /// 
        /// <param name="genericItem">
        /// IRCGenericItemBase Generic Item
        /// </param>
        /// 
        /// <exception cref="RCCallException">
        /// If an exception was thrown from the object.
        /// </exception>
        ///
        public void IRCGenericIF_GetItem(string identifier, out IRCGenericItemBase genericItem)
        {
            using (new ScopeTracer(m_TraceSource, "IRCGenericIF::GetItem"))
            {
                if (IsInvokeNecessary())
                {
                    // The out parameter is set to null so it can go into the array as the
                    // placeholder for the second slot. The identifier is passed through unchanged.
                    genericItem = null;
                    var argsArray = new object[]
                    {
                        identifier,
                        genericItem
                    };

                    DoInvokeCall(new GetItemDelegate(IRCGenericIF_GetItem), argsArray);

                    // The item sits at index 1 because the identifier takes index 0. The array
                    // order has to match the parameter order of GetItemDelegate, or the cast here
                    // reads the wrong slot.
                    genericItem = (IRCGenericItemBase)argsArray[1];
                }
                else
                {
                    try
                    {
                        // The identifier is logged before the call, so a failing lookup can still
                        // be traced to its input.
                        LogOutgoingCall("IRCGenericIF", "GetItem", "identifier={0}", identifier);
                        m_IRCGenericIF.GetItem(identifier, out genericItem);
                        LogOutgoingCallResult("IRCGenericIF", "GetItem", "genericItems={0}", genericItem);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCGenericIF", "GetItem", e);
                        throw new RCCallException("IRCGenericIF", "GetItem", e);
                    }
                }
            }
        }

        /// <summary>
        /// IRCGenericIF_SetConfigSettings
        /// Sets settings for the device entered in the Agilent Lab Advisor
        /// </summary>
        ///
        /// <param name="xmlConfigSettings">
        /// Device settings
        /// </param>
        /// 
        /// <exception cref="RCCallException">
        /// If an exception was thrown from the object.
        /// </exception>
        public void IRCGenericIF_SetConfigSettings(string xmlConfigSettings)
        {
            using (new ScopeTracer(m_TraceSource, "IRCGenericIF::SetConfigSettings"))
            {
                if (IsInvokeNecessary())
                {
                    DoInvokeCall(new SetConfigSettingsDelegate(IRCGenericIF_SetConfigSettings),
                                 xmlConfigSettings);
                }
                else
                {
                    try
                    {
                        LogOutgoingCall("IRCGenericIF", "SetConfigSettings", "xmlConfigSettings={0}",
                                       xmlConfigSettings);
                        // The settings string goes to the adapter as is. Any validation happens in
                        // the adapter, and a rejection comes back as RCCallException.
                        m_IRCGenericIF.SetConfigSettings(xmlConfigSettings);
                        LogOutgoingCallResult("IRCGenericIF", "SetConfigSettings");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCGenericIF", "SetConfigSettings", e);
                        throw new RCCallException("IRCGenericIF", "SetConfigSettings", e);
                    }
                }
            }
        }

        #endregion

        #region Check Interfaces

        /// <summary>
        /// Checks that the object supports the IRCGenericIFCommonControlEvents interface.
        /// </summary>
        /// 
        /// <returns>
        /// True if IRCGenericIFCommonControlEvents interface is available
        /// </returns>
        /// 
        public bool IsIRCGenericIFCommonControlEventsSupported()
        {
            // The Is...Supported checks reflect only the current connection. They return false
            // after ReleaseInterfaces until SetupInterfaces runs again.
            return (m_IRCGenericIFCommonControlEvents != null);
        }

        /// <summary>
        /// Checks that the object supports the IRCGenericIFCommonControl interface.
        /// </summary>
        /// 
        /// <returns>
        /// True if IRCGenericIFCommonControl interface is available
        /// </returns>
        /// 
        public bool IsIRCGenericIFCommonControlSupported()
        {
            return (m_IRCGenericIFCommonControl != null);
        }

        /// <summary>
        /// Checks that the object supports the IRCGenericIFCommonEvents interface.
        /// </summary>
        /// 
        /// <returns>
        /// True if IRCGenericIFCommonEvents interface is available
        /// </returns>
        /// 
        public bool IsIRCGenericIFCommonEventsSupported()
        {
            return (m_IRCGenericIFCommonEvents != null);
        }

        /// <summary>
        /// Checks that the object supports the IRCGenericIF interface.
        /// </summary>
        /// 
        /// <returns>
        /// True if IRCGenericIF interface is available
        /// </returns>
        /// 
        public bool IsIRCGenericIFSupported()
        {
            // This is the only interface whose absence makes CheckRequiredInterfaces fail.
            return (m_IRCGenericIF != null);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Checks that all required interfaces are supported by the instrument adapter.
        /// </summary>
        /// 
        /// <param name="strMissingInterfaces">
        /// Returns a comma separated list of the missing interfaces.
        /// </param>
        /// 
        /// <returns>
        /// True if all required interfaces are supported otherwise false.
        /// </returns>
        ///
        protected override bool CheckRequiredInterfaces(ref string strMissingInterfaces)
        {
            bool bSuccess = true;

            // The ref argument is reset so that a caller's earlier text never mixes into the list.
            // On success it stays empty.
            strMissingInterfaces = string.Empty;

            // Only IRCGenericIF is required. The two control interfaces and the two event
            // interfaces are optional, and callers test for them with the Is...Supported methods.
            if (m_IRCGenericIF == null)
            {
                // Each missing name is appended with a trailing ", " separator. For example, one
                // missing interface gives "IRCGenericIF, ", which is trimmed below to
                // "IRCGenericIF".
                strMissingInterfaces += "IRCGenericIF, ";
            }

            if (!string.IsNullOrEmpty(strMissingInterfaces))
            {
                if (strMissingInterfaces.EndsWith(", "))
                {
                    // This removes the final separator: for a 14-character result such as
                    // "IRCGenericIF, ", it keeps the first 12 characters.
                    strMissingInterfaces = strMissingInterfaces.Substring(0, strMissingInterfaces.Length - ", ".Length);
                }
                bSuccess = false;
            }

            return bSuccess;
        }

        /// <summary>
        /// Sets the IRCUnknown object (passed in InitializeServer) to null and releases all interfaces for the user. 
        /// </summary>
        ///  
        /// <remarks>
        /// Note that the native object underlying this COM Callable Wrapper
        /// will not be freed until the Garbage Collector runs, that happens after starting a new client.
        /// </remarks>
        /// 
        protected override void ReleaseInterfaces()
        {
            // Unsubscribing has to come before the fields are cleared, because UnSubscribeEvents
            // finds the event sources through these fields. If they were null first, the handlers
            // would stay attached to the adapter.
            UnSubscribeEvents();

            m_IRCGenericIF = null;
            m_IRCGenericIFCommonControl = null;
            m_IRCGenericIFCommonEvents = null;
            m_IRCGenericIFCommonControlEvents = null;
        }

        /// <summary>
        /// Sets the referenced object (passed in InitializeServer) and all supported interfaces for the user.
        /// </summary>
        /// 
        protected override void SetupInterfaces()
        {
            // Each interface is obtained with a soft cast, so any interface the adapter does not
            // implement stays null instead of throwing. The null checks in the Is...Supported
            // methods and in CheckRequiredInterfaces depend on this.
            m_IRCGenericIF = m_IRCUnknown as IRCGenericIF;
            m_IRCGenericIFCommonControl = m_IRCUnknown as IRCGenericIFCommonControl;
            m_IRCGenericIFCommonEvents = m_IRCUnknown as IRCGenericIFCommonEvents;
            m_IRCGenericIFCommonControlEvents = m_IRCUnknown as IRCGenericIFCommonControlEvents;

            // Subscribing comes after all the casts, because SubscribeEvents only attaches to
            // sources that are non-null at this point.
            SubscribeEvents();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// DirectControl
        /// Allows you to directly access the device from the Agilent Lab Advisor
        /// </summary>
        /// <param name="xmlData">
        /// xmlData - Configuration Information for the direct access
        /// </param>
        /// 
        private void IRCGenericIFCommonControlEvents_DirectControl(string xmlData)
        {
            try
            {
                LogIncommingEvent("IRCGenericIFCommonControlEvents", "DirectControl", "xmlData={0}", xmlData);

                // Raising the event is optional. With no subscriber, the event is still logged as
                // received and completed.
                if (DirectControl != null)
                {
                    DirectControl(xmlData);
                }

                LogIncommingEventResult("IRCGenericIFCommonControlEvents", "DirectControl");
            }
            catch (Exception e)
            {
                LogIncommingEventException("IRCGenericIFCommonControlEvents", "DirectControl", e);
                // The exception is logged and then rethrown with its stack intact, so the adapter
                // that raised the event sees the subscriber's failure.
                throw;
            }
        }

        /// <summary>
        /// RequestResponse
        /// Response to device control
        /// </summary>
        /// <param name="xmlData">
        /// xmlData - Configuration Information for the direct access
        /// </param>
        /// 
        private void IRCGenericIFCommonControlEvents_RequestResponse(string xmlData)
        {
            try
            {
                LogIncommingEvent("IRCGenericIFCommonControlEvents", "RequestResponse", "xmlData={0}", xmlData);

                // As with the other events, a missing subscriber is not an error.
                if (RequestResponse != null)
                {
                    RequestResponse(xmlData);
                }

                LogIncommingEventResult("IRCGenericIFCommonControlEvents", "RequestResponse");
            }
            catch (Exception e)
            {
                LogIncommingEventException("IRCGenericIFCommonControlEvents", "RequestResponse", e);
                throw;
            }
        }

        /// <summary>
        /// DriverRequest
        /// When any of the items specified in the CTOR to RCGenericIF is manually requested in the Agilent Lab Advisor, this method is fired.
        /// </summary>
        /// <param name="identifiers">Description of identifiers parameter</param>
        /// <param name="DriverRequestList">Description of DriverRequestList parameter</param>
        /// 
        private void IRCGenericIFCommonEvents_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            try
            {
                LogIncommingEvent("IRCGenericIFCommonEvents", "DriverRequest", "identifiers={0}", identifiers);

                // With no subscriber, DriverRequestList goes back to the adapter unchanged.
                if (DriverRequest != null)
                {
                    // The list is passed by ref, so a subscriber can replace the array, and the
                    // adapter receives whatever the subscriber leaves in it.
                    DriverRequest(identifiers, ref DriverRequestList);
                }

                // The list is logged after the handlers have run, so the log shows the value that
                // is returned to the adapter.
                LogIncommingEventResult("IRCGenericIFCommonEvents", "DriverRequest", "DriverRequestList={0}", DriverRequestList);
            }
            catch (Exception e)
            {
                LogIncommingEventException("IRCGenericIFCommonEvents", "DriverRequest", e);
                throw;
            }
        }

        /// <summary>
        /// LogEntry
        /// Allows customer to see its logfile entries in the Agilent Lab Advisor
        /// </summary>
        /// <param name="strLogMessage">Description of strLogMessage parameter</param>
        /// <param name="strENErrorMessage">Description of strENErrorMessage parameter</param>
        /// 
        private void IRCGenericIFCommonEvents_LogEntry(string strLogMessage, string strENErrorMessage)
        {
            try
            {
                LogIncommingEvent("IRCGenericIFCommonEvents", "LogEntry", "strLogMessage={0} strENErrorMessage={1}", strLogMessage, strENErrorMessage);

                // The log message and the error text are passed on as received, with no check for
                // null or empty.
                if (LogEntry != null)
                {
                    LogEntry(strLogMessage, strENErrorMessage);
                }

                LogIncommingEventResult("IRCGenericIFCommonEvents", "LogEntry");
            }
            catch (Exception e)
            {
                LogIncommingEventException("IRCGenericIFCommonEvents", "LogEntry", e);
                throw;
            }
        }

        /// <summary>
        /// Subscribes to the events of the instrument adapter.
        /// </summary>
        /// 
        private void SubscribeEvents()
        {
            // Each event source is checked separately, so an adapter with only one of the two
            // event interfaces still gets its handlers.
            if (m_IRCGenericIFCommonEvents != null)
            {
                m_IRCGenericIFCommonEvents.DriverRequest += IRCGenericIFCommonEvents_DriverRequest;
                m_IRCGenericIFCommonEvents.LogEntry += IRCGenericIFCommonEvents_LogEntry;
            }

            if (m_IRCGenericIFCommonControlEvents != null)
            {
                m_IRCGenericIFCommonControlEvents.DirectControl += IRCGenericIFCommonControlEvents_DirectControl;
                m_IRCGenericIFCommonControlEvents.RequestResponse += IRCGenericIFCommonControlEvents_RequestResponse;
            }
        }

        /// <summary>
        /// Unsubscribes to the events of the instrument adapter.
        /// </summary>
        /// 
        private void UnSubscribeEvents()
        {
            // The checks mirror SubscribeEvents, so only handlers that were attached are removed.
            if (m_IRCGenericIFCommonEvents != null)
            {
                m_IRCGenericIFCommonEvents.DriverRequest -= IRCGenericIFCommonEvents_DriverRequest;
                m_IRCGenericIFCommonEvents.LogEntry -= IRCGenericIFCommonEvents_LogEntry;
            }

            if (m_IRCGenericIFCommonControlEvents != null)
            {
                m_IRCGenericIFCommonControlEvents.DirectControl -= IRCGenericIFCommonControlEvents_DirectControl;
                m_IRCGenericIFCommonControlEvents.RequestResponse -= IRCGenericIFCommonControlEvents_RequestResponse;
            }
        }

        #endregion

        #region Delegates

        /// <summary>
        /// Delegate used for Invoke call to IRCGenericIF_GetAllItems
        /// </summary>
        ///
        /// <param name="genericItems">
        /// IRCGenericItemBase[] Array of all genericItems
        /// </param>
        /// 
        private delegate void GetAllItemsDelegate(out IRCGenericItemBase[] genericItems);

        /// <summary>
        /// Delegate used for Invoke call to IRCGenericIF_GetItem
        /// </summary>
        ///
        /// <param name="identifier">
        /// string Unique identifier for the genericItem
        /// </param>
        /// 
        /// <param name="genericItem">
        /// IRCGenericItemBase Generic Item
        /// </param>
        /// 
        private delegate void GetItemDelegate(string identifier, out IRCGenericItemBase genericItem);

        /// <summary>
        /// Delegate used for Invoke call to IRCGenericIFCommonControl_ReturnedRequestResponse
        /// </summary>
        ///
        /// <param name="xmlResponse">
        /// xmlResponse - Response data
        /// </param>
        /// 
        private delegate void ReturnedRequestResponseDelegate(string xmlResponse);

        /// <summary>
        /// Delegate used for Invoke call to IRCGenericIF_SetConfigSettings
        /// </summary>
        ///
        /// <param name="xmlConfigSettings">
        /// xmlConfigSettings - Device Settings
        /// </param>
        /// 
        private delegate void SetConfigSettingsDelegate(string xmlConfigSettings);

        #endregion
    }
}

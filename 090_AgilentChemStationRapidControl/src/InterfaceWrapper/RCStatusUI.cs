/*
 * Wraps a loaded status-UI component and exposes its two optional interfaces through logged,
 * exception-wrapped calls and re-raised events. SetupInterfaces casts the base class's
 * m_IRCUnknown to both interfaces and then attaches handlers. ReleaseInterfaces detaches those
 * handlers before clearing the references. Outgoing calls go through a check that may re-dispatch
 * them via DoInvokeCall. Incoming component events are logged and forwarded to this class's own
 * public events.
 */
using System;
using System.Runtime.CompilerServices;

using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;

using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.UI.StatusInterfaces;
using Agilent.RapidControl.Types;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    internal class RCStatusUI : RCUIInterfaceBase, IDisposable
    {
		#region Private Data Members
		/// <summary>
		/// Null when m_IRCUnknown does not implement IRCUIStatusBase; CheckRequiredInterfaces
		/// treats that as a missing required interface.
		/// </summary>
		private IRCUIStatusBase m_IRCUIStatusBase;

		/// <summary>
		/// Optional: null when the component lacks IRCUIStatusControl, and CheckRequiredInterfaces
		/// does not report it.
		/// </summary>
		private IRCUIStatusControl m_IRCUIStatusControl;

		/// <summary>
		/// Set after the first Dispose so repeated calls return early and base.Dispose runs once.
		/// </summary>
		private bool m_bDisposed;

		#endregion Private Data Members

		#region Constructor -- Destructor

		public RCStatusUI(string strAssemblyName, string strClassName, LogFile LogFile)
			: base(strAssemblyName, strClassName, true, LogFile)
		{
		}

		#endregion Constructor -- Destructor

		#region Events

		/// <summary>
		/// Forwarded from IRCUIStatusControl.DirectControl by IRCUIStatusControl_DirectControl.
		/// </summary>
		public event Agilent.RapidControl.Types.DirectControlEventHandler DirectControl;

		/// <summary>
		/// Raised by IRCUIStatusBase_DriverRequest; a handler may replace the request array through
		/// its ref parameter.
		/// </summary>
		public event Agilent.RapidControl.Types.DriverRequestEventHandler DriverRequest;

		public event Agilent.RapidControl.Types.LogEntryEventHandler LogEntry;

		public event Agilent.RapidControl.Types.RequestResponseEventHandler RequestResponse;

		#endregion Events

		/// <summary>
		/// Early return on repeat calls keeps base.Dispose and GC.SuppressFinalize from running
		/// twice.
		/// </summary>
		public override void Dispose()
		{
			if (this.m_bDisposed)
			{
				return;
			}
			base.Dispose();
			this.m_bDisposed = true;
			GC.SuppressFinalize(this);
		}

		#region Interface Wrapper Functions -- Base interface: IRCUIStatusBase

		/// <summary>
		/// Pattern shared by every wrapper below: if IsInvokeNecessary is true, the same method is
		/// re-sent through DoInvokeCall with its arguments, otherwise the interface is called
		/// directly. Failures are passed to HandleException, then rethrown as RCCallException
		/// naming the interface and method. A null m_IRCUIStatusBase surfaces the same way, so
		/// callers can check IsIRCUIStatusBaseSupported first.
		/// </summary>
		public void IRCUIStatusBase_SetConfigSettings(string xmlConfigSettings)
		{
			using (ScopeTracer scopeTracer = new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUIStatusBase::SetConfigSettings"))
			{
				if (base.IsInvokeNecessary())
				{
					// The delegate points back at this method, so the re-dispatched call repeats
					// the IsInvokeNecessary check.
					base.DoInvokeCall(new RCStatusUI.SetConfigSettingsDelegate(this.IRCUIStatusBase_SetConfigSettings), new object[] { xmlConfigSettings });
				}
				else
				{
					try
					{
						base.LogOutgoingCall("IRCUIStatusBase", "SetConfigSettings", "xmlConfigSettings={0}", new object[] { xmlConfigSettings });
						this.m_IRCUIStatusBase.SetConfigSettings(xmlConfigSettings);
						base.LogOutgoingCallResult("IRCUIStatusBase", "SetConfigSettings");
					}
					catch (Exception exception1)
					{
						Exception exception = exception1;
						base.HandleException("IRCUIStatusBase", "SetConfigSettings", exception);
						// The original exception is kept as the inner exception of
						// RCCallException.
						throw new RCCallException("IRCUIStatusBase", "SetConfigSettings", exception);
					}
				}
			}
		}

		public void IRCUIStatusBase_SetDeviceStatus(string xmlStatus)
		{
			using (ScopeTracer scopeTracer = new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUIStatusBase::SetDeviceStatus"))
			{
				if (base.IsInvokeNecessary())
				{
					base.DoInvokeCall(new RCStatusUI.SetDeviceStatusDelegate(this.IRCUIStatusBase_SetDeviceStatus), new object[] { xmlStatus });
				}
				else
				{
					try
					{
						base.LogOutgoingCall("IRCUIStatusBase", "SetDeviceStatus", "xmlStatus={0}", new object[] { xmlStatus });
						this.m_IRCUIStatusBase.SetDeviceStatus(xmlStatus);
						base.LogOutgoingCallResult("IRCUIStatusBase", "SetDeviceStatus");
					}
					catch (Exception exception1)
					{
						Exception exception = exception1;
						base.HandleException("IRCUIStatusBase", "SetDeviceStatus", exception);
						throw new RCCallException("IRCUIStatusBase", "SetDeviceStatus", exception);
					}
				}
			}
		}

		public void IRCUIStatusBase_ShowHelp()
		{
			using (ScopeTracer scopeTracer = new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUIStatusBase::ShowHelp"))
			{
				if (base.IsInvokeNecessary())
				{
					// No argument array is passed because ShowHelp takes no parameters.
					base.DoInvokeCall(new RCStatusUI.ShowHelpDelegate(this.IRCUIStatusBase_ShowHelp));
				}
				else
				{
					try
					{
						base.LogOutgoingCall("IRCUIStatusBase", "ShowHelp");
						this.m_IRCUIStatusBase.ShowHelp();
						base.LogOutgoingCallResult("IRCUIStatusBase", "ShowHelp");
					}
					catch (Exception exception1)
					{
						Exception exception = exception1;
						base.HandleException("IRCUIStatusBase", "ShowHelp", exception);
						throw new RCCallException("IRCUIStatusBase", "ShowHelp", exception);
					}
				}
			}
		}

		#endregion Interface Wrapper Functions -- Base interface: IRCUIStatusBase

		#region Interface Wrapper Functions -- Base interface: IRCUIStatusControl

		/// <summary>
		/// Uses m_IRCUIStatusControl, which may be null for components without that interface;
		/// IsIRCUIStatusControlSupported tells callers beforehand.
		/// </summary>
		public void IRCUIStatusControl_ReturnedRequestResponse(string xmlResponse)
		{
			using (ScopeTracer scopeTracer = new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUIStatusControl::ReturnedRequestResponse"))
			{
				if (base.IsInvokeNecessary())
				{
					base.DoInvokeCall(new RCStatusUI.ReturnedRequestResponseDelegate(this.IRCUIStatusControl_ReturnedRequestResponse), new object[] { xmlResponse });
				}
				else
				{
					try
					{
						base.LogOutgoingCall("IRCUIStatusControl", "ReturnedRequestResponse", "xmlResponse={0}", new object[] { xmlResponse });
						this.m_IRCUIStatusControl.ReturnedRequestResponse(xmlResponse);
						base.LogOutgoingCallResult("IRCUIStatusControl", "ReturnedRequestResponse");
					}
					catch (Exception exception1)
					{
						Exception exception = exception1;
						base.HandleException("IRCUIStatusControl", "ReturnedRequestResponse", exception);
						throw new RCCallException("IRCUIStatusControl", "ReturnedRequestResponse", exception);
					}
				}
			}
		}

		#endregion Interface Wrapper Functions -- Base interface: IRCUIStatusControl

		#region Helper Methods

		/// <summary>
		/// True only after SetupInterfaces found the interface and before ReleaseInterfaces cleared
		/// it.
		/// </summary>
		public bool IsIRCUIStatusBaseSupported()
		{
			return this.m_IRCUIStatusBase != null;
		}

		public bool IsIRCUIStatusControlSupported()
		{
			return this.m_IRCUIStatusControl != null;
		}

		#endregion Helper Methods

		#region Protected Members

	    /// <summary>
	    /// Only IRCUIStatusBase is required. If it is null the list becomes "IRCUIStatusBase, ",
	    /// the trailing ", " is trimmed to "IRCUIStatusBase", and false is returned. Otherwise the
	    /// list stays empty and the result is true.
	    /// </summary>
	    protected override bool CheckRequiredInterfaces(ref string strMissingInterfaces)
	    {
	        var res = true;

		    strMissingInterfaces = string.Empty;
		    if (this.m_IRCUIStatusBase == null)
			{
				strMissingInterfaces = String.Concat(strMissingInterfaces, "IRCUIStatusBase, ");
			}
			if (!String.IsNullOrEmpty(strMissingInterfaces))
			{
				// The separator is appended after every name, so the final one is removed to leave
				// a clean comma-separated list.
				if (strMissingInterfaces.EndsWith(", "))
				{
					strMissingInterfaces = strMissingInterfaces.Substring(0, strMissingInterfaces.Length - ", ".Length);
				}
				res = false;
			}

		    return res;
	    }

		/// <summary>
		/// Handlers are removed before the fields are nulled, because UnSubscribeEvents skips any
		/// interface whose field is already null.
		/// </summary>
		protected override void ReleaseInterfaces()
		{
			this.UnSubscribeEvents();
			this.m_IRCUIStatusBase = null;
			this.m_IRCUIStatusControl = null;
		}

		/// <summary>
		/// Both fields must be assigned before SubscribeEvents runs, since it only attaches
		/// handlers to non-null interfaces.
		/// </summary>
		protected override void SetupInterfaces()
		{
			// The as cast yields null, not an exception, when the component does not implement the
			// interface.
			this.m_IRCUIStatusBase = this.m_IRCUnknown as IRCUIStatusBase;
			this.m_IRCUIStatusControl = this.m_IRCUnknown as IRCUIStatusControl;

			this.SubscribeEvents();
		}

		#endregion Protected Members

		#region Private Callbacks -- Base interface: IRCUIStatusBase

		/// <summary>
		/// Logs the identifiers, lets the DriverRequest subscriber fill or replace
		/// DriverRequestList, then logs the resulting list. With no subscriber, the list is logged
		/// unchanged.
		/// </summary>
		private void IRCUIStatusBase_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
		{
			try
			{
				base.LogIncommingEvent("IRCUIStatusBase", "DriverRequest", "identifiers={0}", identifiers);
				if (this.DriverRequest != null)
				{
					this.DriverRequest(identifiers, ref DriverRequestList);
				}
				base.LogIncommingEventResult("IRCUIStatusBase", "DriverRequest", "DriverRequestList={0}", DriverRequestList);
			}
			catch (Exception exception1)
			{
				Exception exception = exception1;
				base.LogIncommingEventException("IRCUIStatusBase", "DriverRequest", exception);
				// A bare throw keeps the original stack trace and lets the exception reach the
				// component that raised the event.
				throw;
			}
		}

		/// <summary>
		/// Forwards the log text and error message unchanged to LogEntry subscribers, logging
		/// before and after.
		/// </summary>
		private void IRCUIStatusBase_LogEntry(string strLogMessage, string strENErrorMessage)
		{
			try
			{
				base.LogIncommingEvent("IRCUIStatusBase", "LogEntry", "strLogMessage={0} strENErrorMessage={1}", new object[] { strLogMessage, strENErrorMessage });
				if (this.LogEntry != null)
				{
					this.LogEntry(strLogMessage, strENErrorMessage);
				}
				base.LogIncommingEventResult("IRCUIStatusBase", "LogEntry");
			}
			catch (Exception exception1)
			{
				Exception exception = exception1;
				base.LogIncommingEventException("IRCUIStatusBase", "LogEntry", exception);
				throw;
			}
		}

		#endregion Private Callbacks -- Base interface: IRCUIStatusBase

		#region Private Callbacks -- Base interface: IRCUIStatusControl

		/// <summary>
		/// Passes the XML payload through to DirectControl subscribers; nothing happens beyond
		/// logging if there are none.
		/// </summary>
		private void IRCUIStatusControl_DirectControl(string xmlData)
		{
			try
			{
				base.LogIncommingEvent("IRCUIStatusControl", "DirectControl", "xmlData={0}", new object[] { xmlData });
				if (this.DirectControl != null)
				{
					this.DirectControl(xmlData);
				}
				base.LogIncommingEventResult("IRCUIStatusControl", "DirectControl");
			}
			catch (Exception exception1)
			{
				Exception exception = exception1;
				base.LogIncommingEventException("IRCUIStatusControl", "DirectControl", exception);
				throw;
			}
		}

		private void IRCUIStatusControl_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
		{
			try
			{
				base.LogIncommingEvent("IRCUIStatusControl", "DriverRequest", "identifiers={0}", identifiers);
				if (this.DriverRequest != null)
				{
					this.DriverRequest(identifiers, ref DriverRequestList);
				}
				base.LogIncommingEventResult("IRCUIStatusControl", "DriverRequest", "DriverRequestList={0}", DriverRequestList);
			}
			catch (Exception exception1)
			{
				Exception exception = exception1;
				base.LogIncommingEventException("IRCUIStatusControl", "DriverRequest", exception);
				throw;
			}
		}

		/// <summary>
		/// Re-raises the component's RequestResponse XML to this class's RequestResponse
		/// subscribers.
		/// </summary>
		private void IRCUIStatusControl_RequestResponse(string xmlData)
		{
			try
			{
				base.LogIncommingEvent("IRCUIStatusControl", "RequestResponse", "xmlData={0}", new object[] { xmlData });
				if (this.RequestResponse != null)
				{
					this.RequestResponse(xmlData);
				}
				base.LogIncommingEventResult("IRCUIStatusControl", "RequestResponse");
			}
			catch (Exception exception1)
			{
				Exception exception = exception1;
				base.LogIncommingEventException("IRCUIStatusControl", "RequestResponse", exception);
				throw;
			}
		}

		/// <summary>
		/// Attaches the LogEntry and DriverRequest handlers for IRCUIStatusBase, and the
		/// DirectControl and RequestResponse handlers for IRCUIStatusControl. Each pair is attached
		/// only when its interface is present.
		/// </summary>
		private void SubscribeEvents()
		{
			if (this.m_IRCUIStatusBase != null)
			{
				this.m_IRCUIStatusBase.LogEntry += new LogEntryEventHandler(this.IRCUIStatusBase_LogEntry);
				this.m_IRCUIStatusBase.DriverRequest += new DriverRequestEventHandler(this.IRCUIStatusBase_DriverRequest);
			}
			if (this.m_IRCUIStatusControl != null)
			{
				this.m_IRCUIStatusControl.DirectControl += new DirectControlEventHandler(this.IRCUIStatusControl_DirectControl);
				this.m_IRCUIStatusControl.RequestResponse += new RequestResponseEventHandler(this.IRCUIStatusControl_RequestResponse);
			}
		}

		/// <summary>
		/// Mirrors SubscribeEvents; new delegate instances over the same target and method compare
		/// equal, so -= removes the handlers added earlier.
		/// </summary>
		private void UnSubscribeEvents()
		{
			if (this.m_IRCUIStatusBase != null)
			{
				this.m_IRCUIStatusBase.LogEntry -= new LogEntryEventHandler(this.IRCUIStatusBase_LogEntry);
				this.m_IRCUIStatusBase.DriverRequest -= new DriverRequestEventHandler(this.IRCUIStatusBase_DriverRequest);
			}
			if (this.m_IRCUIStatusControl != null)
			{
				this.m_IRCUIStatusControl.DirectControl -= new DirectControlEventHandler(this.IRCUIStatusControl_DirectControl);
				this.m_IRCUIStatusControl.RequestResponse -= new RequestResponseEventHandler(this.IRCUIStatusControl_RequestResponse);
			}
		}

		#endregion Private Callbacks -- Base interface: IRCUIStatusControl

		#region Invoke Delegates

		/// <summary>
		/// Signatures match the wrapper methods so DoInvokeCall can call them back with the boxed
		/// argument arrays.
		/// </summary>
		private delegate void ReturnedRequestResponseDelegate(string xmlResponse);
		private delegate void SetConfigSettingsDelegate(string xmlConfigSettings);
		private delegate void SetDeviceStatusDelegate(string xmlStatus);
		private delegate void ShowHelpDelegate();

		#endregion Invoke Delegates
	}
}

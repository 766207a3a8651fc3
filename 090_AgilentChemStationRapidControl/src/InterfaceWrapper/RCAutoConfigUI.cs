/*
 * Wraps an auto-configuration UI component, reached through m_IRCUnknown, so that each public
 * method traces, logs and forwards one call to the IRCUIAutoConfig or IRCUIAutoConfigCombined
 * interface. SetupInterfaces casts the component to both interfaces, CheckRequiredInterfaces
 * requires only IRCUIAutoConfig, and ReleaseInterfaces clears both references. Each forwarding
 * method first asks IsInvokeNecessary; if it reports true, the method passes a delegate to itself
 * to DoInvokeCall and returns, and the re-entered call does the work. Failures are logged through
 * HandleException and rethrown as RCCallException, which carries the interface and method names.
 */
using System;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.UI.AutoConfigInterfaces;
using Agilent.ChemStation.RapidControl.Diagnostics;


namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
	internal class RCAutoConfigUI : RCUIInterfaceBase, IDisposable
	{
		/// <summary>
		/// Set by SetupInterfaces and cleared by ReleaseInterfaces. If a forwarding method runs
		/// while this is null, the NullReferenceException is caught and rethrown as
		/// RCCallException.
		/// </summary>
		private IRCUIAutoConfig m_IRCUIAutoConfig = null;
		/// <summary>
		/// Optional interface: CheckRequiredInterfaces ignores it, so callers should check
		/// IsIRCUIAutoConfigCombinedSupported before calling
		/// IRCUIAutoConfigCombined_UsingCombinedConfigUI.
		/// </summary>
		private IRCUIAutoConfigCombined m_IRCUIAutoConfigCombined = null;
		private bool m_bDisposed = false;

		public RCAutoConfigUI(string strAssemblyName, string strClassName, LogFile LogFile) 
			: base(strAssemblyName, strClassName, true, LogFile)
		{
		}

		#region IDisposable

		public override void Dispose()
		{
			// The flag makes repeated Dispose calls no-ops, so base.Dispose runs only once.
			if(m_bDisposed)
				return;
			base.Dispose();
			m_bDisposed = true;
			GC.SuppressFinalize(this);
		}
		#endregion

		#region Interface Method Callers

		#region IRCUIAutoConfigCombined Methods

		public void IRCUIAutoConfigCombined_UsingCombinedConfigUI()
		{
			using (new ScopeTracer(m_TraceSource, "IRCUIAutoConfigCombined::UsingCombinedConfigUI"))
			{
				if(IsInvokeNecessary())
				{ 
					// The delegate points back at this same method. When DoInvokeCall invokes it,
					// IsInvokeNecessary is checked again, and that call makes the real interface
					// call.
					DoInvokeCall(new UsingCombinedConfigUIDelegate(IRCUIAutoConfigCombined_UsingCombinedConfigUI));
					return;
				}
				try
				{
					LogOutgoingCall("IRCUIAutoConfigCombined", "UsingCombinedConfigUI");
					m_IRCUIAutoConfigCombined.UsingCombinedConfigUI();
					LogOutgoingCallResult("IRCUIAutoConfigCombined", "UsingCombinedConfigUI");

				}
				catch (Exception ex)
				{
					HandleException("IRCUIAutoConfigCombined", "UsingCombinedConfigUI", ex);
					// Wrapping means callers see one exception type for every forwarded call. The
					// original exception stays available as the inner exception.
					throw new RCCallException("IRCUIAutoConfigCombined", "UsingCombinedConfigUI", ex);
				}
			}
		}

		#endregion

		#region IRCUIAutoConfig Methods

		public void IRCUIAutoConfig_GetAutoConfigInfo(out string xmlAutoConfigInfo)
		{
			using (new ScopeTracer(m_TraceSource, "IRCUIAutoConfig::GetAutoConfigInfo"))
			{
				if(IsInvokeNecessary())
				{ 
					xmlAutoConfigInfo = null;
					// An out parameter cannot be captured through the delegate directly, so the
					// value travels in this array slot. The re-entered call writes its out value
					// back into objParams[0], which is read after DoInvokeCall returns.
					object[] objParams = new object[] { xmlAutoConfigInfo };
					DoInvokeCall(new GetAutoConfigInfoDelegate(IRCUIAutoConfig_GetAutoConfigInfo), objParams);
					xmlAutoConfigInfo = (string)objParams[0];
					return;
				}
				try
				{
					LogOutgoingCall("IRCUIAutoConfig", "GetAutoConfigInfo");
					m_IRCUIAutoConfig.GetAutoConfigInfo(out xmlAutoConfigInfo);
					LogOutgoingCallResult("IRCUIAutoConfig", "GetAutoConfigInfo", "xmlAutoConfigInfo={0}", xmlAutoConfigInfo);

				}
				catch (Exception ex)
				{
					HandleException("IRCUIAutoConfig", "GetAutoConfigInfo", ex);
					throw new RCCallException("IRCUIAutoConfig", "GetAutoConfigInfo", ex);
				}
			}
		}


		public void IRCUIAutoConfig_GetConnectionInfo(out IRCConnectionInfo ConnectionInfo)
		{
			using (new ScopeTracer(m_TraceSource, "IRCUIAutoConfig::GetConnectionInfo"))
			{
				if(IsInvokeNecessary())
				{ 
					ConnectionInfo = null;
					object[] objParams = new object[] { ConnectionInfo };
					DoInvokeCall(new GetConnectionInfoDelegate(IRCUIAutoConfig_GetConnectionInfo), objParams);
					ConnectionInfo = (IRCConnectionInfo)objParams[0];
					return;
				}
				try
				{
					LogOutgoingCall("IRCUIAutoConfig", "GetConnectionInfo");
					m_IRCUIAutoConfig.GetConnectionInfo(out ConnectionInfo);
					LogOutgoingCallResult("IRCUIAutoConfig", "GetConnectionInfo", "ConnectionInfo={0}", ConnectionInfo);

				}
				catch (Exception ex)
				{
					HandleException("IRCUIAutoConfig", "GetConnectionInfo", ex);
					throw new RCCallException("IRCUIAutoConfig", "GetConnectionInfo", ex);
				}
			}
		}


		public void IRCUIAutoConfig_ShowHelp()
		{
			using (new ScopeTracer(m_TraceSource, "IRCUIAutoConfig::ShowHelp"))
			{
				if(IsInvokeNecessary())
				{ 
					DoInvokeCall(new ShowHelpDelegate(IRCUIAutoConfig_ShowHelp));
					return;
				}
				try
				{
					LogOutgoingCall("IRCUIAutoConfig", "ShowHelp");
					m_IRCUIAutoConfig.ShowHelp();
					LogOutgoingCallResult("IRCUIAutoConfig", "ShowHelp");

				}
				catch (Exception ex)
				{
					HandleException("IRCUIAutoConfig", "ShowHelp", ex);
					throw new RCCallException("IRCUIAutoConfig", "ShowHelp", ex);
				}
			}
		}


		public bool IRCUIAutoConfig_ValidateAutoConfigInfo()
		{
			using (new ScopeTracer(m_TraceSource, "IRCUIAutoConfig::ValidateAutoConfigInfo"))
			{
				if(IsInvokeNecessary())
				{ 
					// The re-entered method's bool result comes back as DoInvokeCall's object
					// return value and is unboxed here.
					return (bool)DoInvokeCall(new ValidateAutoConfigInfoDelegate(IRCUIAutoConfig_ValidateAutoConfigInfo));
				}
				try
				{
					LogOutgoingCall("IRCUIAutoConfig", "ValidateAutoConfigInfo");
					bool IsValid = m_IRCUIAutoConfig.ValidateAutoConfigInfo();
					LogOutgoingCallResult("IRCUIAutoConfig", "ValidateAutoConfigInfo", "IsValid={0}", IsValid);
					return IsValid;

				}
				catch (Exception ex)
				{
					HandleException("IRCUIAutoConfig", "ValidateAutoConfigInfo", ex);
					throw new RCCallException("IRCUIAutoConfig", "ValidateAutoConfigInfo", ex);
				}
			}
		}

		#endregion
		#endregion

		#region Public utility methods
		public bool IsIRCUIAutoConfigCombinedSupported()
		{
			return m_IRCUIAutoConfigCombined != null;
		}

		public bool IsIRCUIAutoConfigSupported()
		{
			return m_IRCUIAutoConfig != null;
		}

		#endregion

		#region Interface Delegates
		/// <summary>
		/// These signatures must match the wrapper methods exactly, because each wrapper builds one
		/// of these delegates around itself for DoInvokeCall.
		/// </summary>
		private delegate void GetAutoConfigInfoDelegate(out string xmlAutoConfigInfo);
		private delegate void GetConnectionInfoDelegate(out IRCConnectionInfo ConnectionInfo);
		private delegate void ShowHelpDelegate();
		private delegate void UsingCombinedConfigUIDelegate();
		private delegate bool ValidateAutoConfigInfoDelegate();
		#endregion

		#region Common RCUIInterfaceBase overrides
		protected override bool CheckRequiredInterfaces(ref string strMissingInterfaces)
		{
			bool bResult = true;
			// Any value passed in is discarded; the out text lists only what this check finds
			// missing.
			strMissingInterfaces = string.Empty;


			if (m_IRCUIAutoConfig == null)
				strMissingInterfaces += "IRCUIAutoConfig, "; 

			if (!string.IsNullOrEmpty(strMissingInterfaces))
			{
				// Each missing name is appended with a trailing ", ". For example,
				// "IRCUIAutoConfig, " is trimmed to "IRCUIAutoConfig" before the method returns
				// false.
				if (strMissingInterfaces.EndsWith(", "))
					strMissingInterfaces = strMissingInterfaces.Substring(0, strMissingInterfaces.Length - ", ".Length);
				bResult = false;
			}
			return bResult;

		}

		protected override void ReleaseInterfaces()
		{
			UnSubscribeEvents();
			m_IRCUIAutoConfig = null;
			m_IRCUIAutoConfigCombined = null;
		}

		protected override void SetupInterfaces()
		{
			// The as-casts yield null instead of throwing when the component lacks an interface.
			// The Is…Supported methods and CheckRequiredInterfaces rely on that null.
			m_IRCUIAutoConfig = m_IRCUnknown as IRCUIAutoConfig;
			m_IRCUIAutoConfigCombined = m_IRCUnknown as IRCUIAutoConfigCombined;
			SubscribeEvents();
		}
		#endregion

		#region private Utility methods

		private void SubscribeEvents()
		{
		}

		private void UnSubscribeEvents()
		{
		}
		#endregion
	}
}

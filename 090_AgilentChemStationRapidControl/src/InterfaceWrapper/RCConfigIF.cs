namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{

	// Summery:
	// RCConfigIF_Wrapper wraps RapidControl Configuration Interfaces.
	// Create an instance of this class and use it to invoke the implementation of the Agilent.RapidControl.ConfigInterfaces
	// functions.
	internal class RCConfigIF : RCNonUIInterfaceBase, System.IDisposable
	{
		// Summery:
		//     Occurs when a Inlet requests driver interaction.
		public event Agilent.RapidControl.Types.DriverRequestEventHandler DriverRequest;

		// Summery:
		//     Occurs when the driver needs to log an entry.
		public event Agilent.RapidControl.Types.LogEntryEventHandler LogEntry;

		/// <summary>
		/// Each field is null when the wrapped driver object does not implement that interface;
		/// SetupInterfaces assigns them and ReleaseInterfaces clears them.
		/// </summary>
		private Agilent.RapidControl.AnalyticalResults.IRCConfigIFAnalyticalResult m_IRCConfigIFAnalyticalResult = null;
		private Agilent.RapidControl.ConfigInterfaces.IRCConfigIFAutoCFGBase m_IRCConfigIFAutoCFGBase = null;
		private Agilent.RapidControl.ConfigInterfaces.IRCConfigIFAuxTrace m_IRCConfigIFAuxTrace = null;
		private Agilent.RapidControl.ConfigInterfaces.IRCConfigIFBase m_IRCConfigIFBase = null;
		private Agilent.RapidControl.ConfigInterfaces.IRCConfigIFChromTrace m_IRCConfigIFChromTrace = null;
		private Agilent.RapidControl.ConfigInterfaces.IRCConfigIFCombinedConfig m_IRCConfigIFCombinedConfig = null;
		private Agilent.RapidControl.ConfigInterfaces.IRCConfigIFSetCombinedConfig m_IRCConfigIFSetCombinedConfig = null;
		private Agilent.RapidControl.ConfigInterfaces.IRCConfigIFConfigAuditTrail m_IRCConfigIFConfigAuditTrail = null;
		private Agilent.RapidControl.ConfigInterfaces.IRCConfigIFConfigAuditTrailXML m_IRCConfigIFConfigAuditTrailXML = null;
		private Agilent.RapidControl.ConfigInterfaces.IRCConfigIFExpectedTrace m_IRCConfigIFExpectedTrace = null;
		private Agilent.RapidControl.ConfigInterfaces.IRCConfigIFFormatConfigSettingsXML m_IRCConfigIFFormatConfigSettingsXML = null;
		private Agilent.RapidControl.ConfigInterfaces.IRCConfigIFFormatConfigSettings m_IRCConfigIFFormatConfigSettings = null;
		private Agilent.RapidControl.ConfigInterfaces.IRCConfigIFInjector m_IRCConfigIFInjector = null;
		private Agilent.RapidControl.ConfigInterfaces.IRCConfigIFModuleDescription m_IRCConfigIFModuleDescription = null;
		private Agilent.RapidControl.ConfigInterfaces.IRCConfigIFMonitorTrace m_IRCConfigIFMonitorTrace = null;
		private Agilent.RapidControl.SampleExtensionInterfaces.IRCConfigIFSampleExtension m_IRCConfigIFSampleExtension = null;
		private Agilent.RapidControl.ConfigInterfaces.IRCConfigIFSequenceProcessModes m_IRCConfigIFSequenceProcessModes = null;
		private Agilent.RapidControl.ConfigInterfaces.IRCConfigIFSpectraMonitorTrace m_IRCConfigIFSpectraMonitorTrace = null;
		private Agilent.RapidControl.ConfigInterfaces.IRCConfigIFUVSpectrumTrace m_IRCConfigIFUVSpectrumTrace = null;
		/// <summary>
		/// This guards Dispose so that a second call does nothing.
		/// </summary>
		private bool m_bDisposed = false;

		// Summery:
		//     Constructor for a wrapper that is created on basis of a remote implementation
		//
		// Exceptions:
		//   System.ArgumentNullException:
		//     Thrown when assemblyName is a null reference or an empty string. Thrown when
		//     className is a null reference or an empty string. Thrown when worker or eventworker
		//     is a null reference.
		//
		//   Agilent.ChemStation.RapidControl.Exceptions.ObjectNotFoundException:
		//     Thrown when the requested object can't be found. A possible reason could be
		//     the missing registration of the Class ID.
		// Remarks:
		//     Certain exceptions can occur in all exposed methods, which may rise an other
		//     exception and effect internal state of the object.
		public RCConfigIF(string strAssemblyName, string strClassName,
						  Agilent.ChemStation.RapidControl.Common.WorkerThread worker, Agilent.ChemStation.RapidControl.Common.WorkerThread eventworker, Agilent.ChemStation.RapidControl.Diagnostics.LogFile LogFile)
			: base(strAssemblyName, strClassName, worker, eventworker, LogFile) { }

		// Summery:
		//     Constructor for a wrapper that is created on basis of a local implementation
		//
		// Exceptions:
		//   System.ArgumentNullException:
		//     Thrown when assemblyName is a null reference or an empty string. Thrown when
		//     className is a null reference or an empty string.
		//
		//   Agilent.ChemStation.RapidControl.Exceptions.ObjectNotFoundException:
		//     Thrown when the requested object can't be found. A possible reason could be
		//     the missing registration of the Class ID.
		// Remarks:
		//     Certain exceptions can occur in all exposed methods, which may rise an other
		//     exception and effect internal state of the object.
		public RCConfigIF(string strAssemblyName, string strClassName, Agilent.ChemStation.RapidControl.Diagnostics.LogFile LogFile)
			: base(strAssemblyName, strClassName, null, null, LogFile) { }

		// Summery:
		//     Releases the unmanaged resources.
		public override void Dispose()
		{
			// A repeated Dispose returns at once, so the base class releases its resources only
			// once.
			if (m_bDisposed)
			{
				return;
			}

			base.Dispose();

			m_bDisposed = true;
			// The finalizer is suppressed only after the base class has released its resources.
			System.GC.SuppressFinalize(this);
		}

		// Summery:
		//     Returns the result information of specified analytical result.
		//
		// Parameters:
		//   resultNumber:
		//     The number of the result whose information to retrieve. This parameter is zero-based.
		//       Therefore the first result number is 0.
		//
		//   resultConfig:
		//     Receives the analytical result information for the specified result.
		//
		// Exceptions:
		//   System.ArgumentOutOfRangeException:
		//     Thrown when resultNumber is smaller than 0 (zero) or greater than the number
		//     of available results. Note: number of results.
		//
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public void IRCConfigIFAnalyticalResult_GetAnalyticalResultInfo(int resultNumber, out Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultInfo resultConfig)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFAnalyticalResult::GetAnalyticalResultInfo"))
			{
				// The remote constructor supplies worker threads; the local one passes null. So
				// whether a call is re-dispatched here depends on which constructor was used.
				if (IsInvokeNecessary())
				{
					resultConfig = null;
					// The out parameter is set to null first because C# forbids reading an
					// unassigned out parameter, and the args array needs an initial value in its
					// second slot.
					object[] args = new object[2] { resultNumber, resultConfig };
					DoInvokeCall(new GetAnalyticalResultInfoDelegate(IRCConfigIFAnalyticalResult_GetAnalyticalResultInfo), args);
					// When the call runs on the worker thread, the delegate's out value lands in
					// args[1], not in the local; it has to be copied back here or the caller would
					// always receive null.
					resultConfig = (Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultInfo)args[1];
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFAnalyticalResult", "GetAnalyticalResultInfo", "resultNumber={0}", resultNumber);
						m_IRCConfigIFAnalyticalResult.GetAnalyticalResultInfo(resultNumber, out resultConfig);
						LogOutgoingCallResult("IRCConfigIFAnalyticalResult", "GetAnalyticalResultInfo", "resultConfig={0}", resultConfig);
					}
					catch (System.Exception e)
					{
						// HandleException records the failure before it is wrapped, and the
						// original exception is kept as the inner exception of RCCallException.
						HandleException("IRCConfigIFAnalyticalResult", "GetAnalyticalResultInfo", e);
						throw new RCCallException("IRCConfigIFAnalyticalResult", "GetAnalyticalResultInfo", e);
					}
				}
			}
		}

		// Summery:
		//     Returns the total number of available results.
		//
		// Returns:
		//     Returns the total number of analytical results.
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public int IRCConfigIFAnalyticalResult_GetTotalNumberOfAnalyticalResults()
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFAnalyticalResult::GetTotalNumberOfAnalyticalResults"))
			{
				if (IsInvokeNecessary())
				{
					// On the worker path the boxed int from DoInvokeCall is unboxed directly, so
					// the delegate must return int.
					return (int)DoInvokeCall(new GetTotalNumberOfAnalyticalResultsDelegate(IRCConfigIFAnalyticalResult_GetTotalNumberOfAnalyticalResults));
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFAnalyticalResult", "GetTotalNumberOfAnalyticalResults");
						int res = m_IRCConfigIFAnalyticalResult.GetTotalNumberOfAnalyticalResults();
						LogOutgoingCallResult("IRCConfigIFAnalyticalResult", "GetTotalNumberOfAnalyticalResults", "NumberOfAnalyticalResults={0}", res);
						return res;
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFAnalyticalResult", "GetTotalNumberOfAnalyticalResults", e);
						throw new RCCallException("IRCConfigIFAnalyticalResult", "GetTotalNumberOfAnalyticalResults", e);
					}
				}
			}
		}

		// Summery:
		//     Returns the configuration settings for the device in an XML format.
		//
		// Parameters:
		//   xmlConfigSettings:
		//     Receives the configuration settings of the driver.
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public void IRCConfigIFAutoCFGBase_GetConfigSettings(out string xmlConfigSettings)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFAutoCFGBase::GetConfigSettings"))
			{

				if (IsInvokeNecessary())
				{
					xmlConfigSettings = null;
					object[] args = new object[1] { xmlConfigSettings };
					DoInvokeCall(new GetConfigSettingsDelegate(IRCConfigIFAutoCFGBase_GetConfigSettings), args);
					xmlConfigSettings = (string)args[0];
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFAutoCFGBase", "GetConfigSettings");
						m_IRCConfigIFAutoCFGBase.GetConfigSettings(out xmlConfigSettings);
						LogOutgoingCallResult("IRCConfigIFAutoCFGBase", "GetConfigSettings", "xmlConfigSettings={0}", xmlConfigSettings);
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFAutoCFGBase", "GetConfigSettings", e);
						throw new RCCallException("IRCConfigIFAutoCFGBase", "GetConfigSettings", e);
					}
				}
			}
		}

		// Summery:
		//     Sets the configuration settings for the device from the autoconfiguration
		//     in an XML format.
		//
		//
		// Parameters:
		//   xmlAutoConfigSettings:
		//     The configuration settings for the driver.
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public void IRCConfigIFAutoCFGBase_SetAutoConfigSettings(string xmlAutoConfigSettings)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFAutoCFGBase::SetAutoConfigSettings"))
			{

				if (IsInvokeNecessary())
				{
					// An input-only call passes its argument directly, with no args array to read
					// back.
					DoInvokeCall(new SetAutoConfigSettingsDelegate(IRCConfigIFAutoCFGBase_SetAutoConfigSettings), xmlAutoConfigSettings);
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFAutoCFGBase", "SetAutoConfigSettings", "xmlAutoConfigSettings={0}", xmlAutoConfigSettings);
						m_IRCConfigIFAutoCFGBase.SetAutoConfigSettings(xmlAutoConfigSettings);
						LogOutgoingCallResult("IRCConfigIFAutoCFGBase", "SetAutoConfigSettings");
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFAutoCFGBase", "SetAutoConfigSettings", e);
						throw new RCCallException("IRCConfigIFAutoCFGBase", "SetAutoConfigSettings", e);
					}
				}
			}
		}

		// Summery:
		//     Returns the attributes of a specified auxiliary trace.
		//
		// Parameters:
		//   nTraceNumber:
		//     The number of the auxiliary trace whose attributes to retrieve.
		//
		//   TraceConfig:
		//     Container of a receiving information.
		//
		//
		// Exceptions:
		//   System.ArgumentOutOfRangeException:
		//     Thrown when nTraceNumber is smaller than 0 (zero) or greater than the number
		//     of available aux traces.
		//
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public void IRCConfigIFAuxTrace_GetAuxTraceInfo(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCAuxTraceInfo TraceConfig)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFAuxTrace::GetAuxTraceInfo"))
			{
				if (IsInvokeNecessary())
				{
					TraceConfig = null;
					object[] args = new object[2] { nTraceNumber, TraceConfig };
					DoInvokeCall(new GetAuxTraceInfoDelegate(IRCConfigIFAuxTrace_GetAuxTraceInfo), args);
					TraceConfig = (Agilent.RapidControl.DataInterfaces.IRCAuxTraceInfo)args[1];
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFAuxTrace", "GetAuxTraceInfo", "nTraceNumber={0}", nTraceNumber);
						m_IRCConfigIFAuxTrace.GetAuxTraceInfo(nTraceNumber, out TraceConfig);
						LogOutgoingCallResult("IRCConfigIFAuxTrace", "GetAuxTraceInfo", "TraceConfig={0}", TraceConfig);
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFAuxTrace", "GetAuxTraceInfo", e);
						throw new RCCallException("IRCConfigIFAuxTrace", "GetAuxTraceInfo", e);
					}
				}
			}
		}

		// Summery:
		//     Returns the number of available Agilent.RapidControl.DataInterfaces.RCAuxTraceInfo.
		//
		// Returns:
		//     Returns the total number of auxiliary traces.
		//
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public int IRCConfigIFAuxTrace_GetTotalNumberOfAuxTraces()
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFAuxTrace::GetTotalNumberOfAuxTraces"))
			{
				if (IsInvokeNecessary())
				{
					return (int)DoInvokeCall(new GetTotalNumberOfAuxTracesDelegate(IRCConfigIFAuxTrace_GetTotalNumberOfAuxTraces));
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFAuxTrace", "GetTotalNumberOfAuxTraces");
						int res = m_IRCConfigIFAuxTrace.GetTotalNumberOfAuxTraces();
						LogOutgoingCallResult("IRCConfigIFAuxTrace", "GetTotalNumberOfAuxTraces", "NumberOfAuxTraces={0}", res);
						return res;
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFAuxTrace", "GetTotalNumberOfAuxTraces", e);
						throw new RCCallException("IRCConfigIFAuxTrace", "GetTotalNumberOfAuxTraces", e);
					}
				}
			}
		}

		// Summery:
		//     Gets a device driver's configuration options.
		//
		//
		// Parameters:
		//   ConfigOptions:
		//     The configuration options of the driver.
		//
		//
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public void IRCConfigIFBase_GetConfigOptions(out Agilent.RapidControl.DataInterfaces.IRCConfigOptions ConfigOptions)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFBase::GetConfigOptions"))
			{
				if (IsInvokeNecessary())
				{
					ConfigOptions = null;
					object[] args = new object[1] { ConfigOptions };
					DoInvokeCall(new GetConfigOptionsDelegate(IRCConfigIFBase_GetConfigOptions), args);
					ConfigOptions = (Agilent.RapidControl.DataInterfaces.IRCConfigOptions)args[0];
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFBase", "GetConfigOptions");
						m_IRCConfigIFBase.GetConfigOptions(out ConfigOptions);
						LogOutgoingCallResult("IRCConfigIFBase", "GetConfigOptions", "ConfigOptions={0}", ConfigOptions);
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFBase", "GetConfigOptions", e);
						throw new RCCallException("IRCConfigIFBase", "GetConfigOptions", e);
					}
				}
			}
		}

		// Summery:
		//     Gets the Connectioninfo for the module
		//     The monitoring client will use this information to determine which driver id
		//     to use when starting the module.
		//
		// Parameters:
		//   ConnectionInfo:
		//     Connection Information.
		//
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public void IRCConfigIFBase_GetConnectionInfo(out Agilent.RapidControl.DataInterfaces.IRCConnectionInfo ConnectionInfo)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFBase::GetConnectionInfo"))
			{
				if (IsInvokeNecessary())
				{
					ConnectionInfo = null;
					object[] args = new object[1] { ConnectionInfo };
					DoInvokeCall(new GetConnectionInfoDelegate(IRCConfigIFBase_GetConnectionInfo), args);
					ConnectionInfo = (Agilent.RapidControl.DataInterfaces.IRCConnectionInfo)args[0];
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFBase", "GetConnectionInfo");
						m_IRCConfigIFBase.GetConnectionInfo(out ConnectionInfo);
						LogOutgoingCallResult("IRCConfigIFBase", "GetConnectionInfo", "ConnectionInfo={0}", ConnectionInfo);
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFBase", "GetConnectionInfo", e);
						throw new RCCallException("IRCConfigIFBase", "GetConnectionInfo", e);
					}
				}
			}
		}

		// Summery:
		//     Returns a free formatted string with all configurable parameters and its values.
		//
		// Parameters:
		//   xmlConfigSettings:
		//     The default configuration settings for the driver.
		//
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public void IRCConfigIFBase_GetDefaultConfigSettings(out string xmlConfigSettings)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFBase::GetDefaultConfigSettings"))
			{
				if (IsInvokeNecessary())
				{
					xmlConfigSettings = null;
					object[] args = new object[1] { xmlConfigSettings };
					DoInvokeCall(new GetDefaultConfigSettingsDelegate(IRCConfigIFBase_GetDefaultConfigSettings), args);
					xmlConfigSettings = (string)args[0];
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFBase", "GetDefaultConfigSettings");
						m_IRCConfigIFBase.GetDefaultConfigSettings(out xmlConfigSettings);
						LogOutgoingCallResult("IRCConfigIFBase", "GetDefaultConfigSettings", "xmlConfigSettings={0}", xmlConfigSettings);
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFBase", "GetDefaultConfigSettings", e);
						throw new RCCallException("IRCConfigIFBase", "GetDefaultConfigSettings", e);
					}
				}
			}
		}

		// Summery:
		//     Returns an array of keyslots where the drivers license can be stored.
		//
		//
		// Parameters:
		//   nSlots:
		//     The key slots where the driver will look for his license.
		//
		//
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public void IRCConfigIFBase_GetKeySlots(out int[] nSlots)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFBase::GetKeySlots"))
			{
				if (IsInvokeNecessary())
				{
					nSlots = null;
					object[] args = new object[1] { nSlots };
					DoInvokeCall(new GetKeySlotsDelegate(IRCConfigIFBase_GetKeySlots), args);
					nSlots = (int[])args[0];
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFBase", "GetKeySlots");
						m_IRCConfigIFBase.GetKeySlots(out nSlots);
						LogOutgoingCallResult("IRCConfigIFBase", "GetKeySlots", "nSlots={0}", nSlots);
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFBase", "GetKeySlots", e);
						throw new RCCallException("IRCConfigIFBase", "GetKeySlots", e);
					}
				}
			}
		}

		// Summery:
		//     Sets the configuration settings for the device in an XML format.
		//
		// Parameters:
		//   xmlConfigSettings:
		//     The configuration settings for the driver.
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public void IRCConfigIFBase_SetConfigSettings(string xmlConfigSettings)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFBase::SetConfigSettings"))
			{
				if (IsInvokeNecessary())
				{
					DoInvokeCall(new SetConfigSettingsDelegate(IRCConfigIFBase_SetConfigSettings), xmlConfigSettings);
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFBase", "SetConfigSettings", "xmlConfigSettings={0}", xmlConfigSettings);
						m_IRCConfigIFBase.SetConfigSettings(xmlConfigSettings);
						LogOutgoingCallResult("IRCConfigIFBase", "SetConfigSettings");
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFBase", "SetConfigSettings", e);
						throw new RCCallException("IRCConfigIFBase", "SetConfigSettings", e);
					}
				}
			}
		}

		// Summery:
		//     Returns the attributes of a specified chrom trace.
		//
		// Parameters:
		//   nTraceNumber:
		//     The number of the chromatogram trace whose attributes to retrieve.
		//
		//   TraceConfig:
		//     Contains the chromatogram attributes on return.
		//
		// Exceptions:
		//   System.ArgumentOutOfRangeException:
		//     Thrown when nTraceNumber is smaller than 0 (zero) or greater than the number
		//     of available chrom traces.
		//
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public void IRCConfigIFChromTrace_GetChromTraceInfo(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCChromTraceInfo TraceConfig)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFChromTrace::GetChromTraceInfo"))
			{
				if (IsInvokeNecessary())
				{
					TraceConfig = null;
					object[] args = new object[2] { nTraceNumber, TraceConfig };
					DoInvokeCall(new GetChromTraceInfoDelegate(IRCConfigIFChromTrace_GetChromTraceInfo), args);
					TraceConfig = (Agilent.RapidControl.DataInterfaces.IRCChromTraceInfo)args[1];
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFChromTrace", "GetChromTraceInfo", "nTraceNumber={0}", nTraceNumber);
						m_IRCConfigIFChromTrace.GetChromTraceInfo(nTraceNumber, out TraceConfig);
						LogOutgoingCallResult("IRCConfigIFChromTrace", "GetChromTraceInfo", "TraceConfig={0}", TraceConfig);
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFChromTrace", "GetChromTraceInfo", e);
						throw new RCCallException("IRCConfigIFChromTrace", "GetChromTraceInfo", e);
					}
				}
			}
		}

		// Summery:
		//     Returns the total number of available chromatogram traces.
		//
		// Returns:
		//     The number of available chrom traces.
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public int IRCConfigIFChromTrace_GetTotalNumberOfChromTraces()
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFChromTrace::GetTotalNumberOfChromTraces"))
			{
				if (IsInvokeNecessary())
				{
					return (int)DoInvokeCall(new GetTotalNumberOfChromTraces(IRCConfigIFChromTrace_GetTotalNumberOfChromTraces));
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFChromTrace", "GetTotalNumberOfChromTraces");
						int res = m_IRCConfigIFChromTrace.GetTotalNumberOfChromTraces();
						LogOutgoingCallResult("IRCConfigIFChromTrace", "GetTotalNumberOfChromTraces", "NumberOfChromTraces={0}", res);
						return res;
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFChromTrace", "GetTotalNumberOfChromTraces", e);
						throw new RCCallException("IRCConfigIFChromTrace", "GetTotalNumberOfChromTraces", e);
					}
				}
			}
		}

		// Summery:
		//     Gets module and sub module configurations from a module node.
		//
		//
		// Parameters:
		//   ModuleInfos:
		//     Configuration Information.
		public void IRCConfigIFCombinedConfig_GetModuleConfigurations(ref Agilent.RapidControl.DataInterfaces.IRCCombinedConfigModuleInfo[] ModuleInfos)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFCombinedConfig::GetModuleConfigurations"))
			{
				if (IsInvokeNecessary())
				{
					// ModuleInfos is passed by ref, so its incoming value goes to the worker
					// thread as is and is not cleared first; the driver may read that input.
					object[] args = new object[1] { ModuleInfos };
					DoInvokeCall(new GetModuleConfigurationsDelegate(IRCConfigIFCombinedConfig_GetModuleConfigurations), args);
					// The array the driver returns, possibly a different instance, comes back
					// through args[0].
					ModuleInfos = (Agilent.RapidControl.DataInterfaces.IRCCombinedConfigModuleInfo[])args[0];
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFCombinedConfig", "GetModuleConfigurations");
						m_IRCConfigIFCombinedConfig.GetModuleConfigurations(ref ModuleInfos);
						LogOutgoingCallResult("IRCConfigIFCombinedConfig", "GetModuleConfigurations", "ModuleInfos={0}", ModuleInfos);
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFCombinedConfig", "GetModuleConfigurations", e);
						throw new RCCallException("IRCConfigIFCombinedConfig", "GetModuleConfigurations", e);
					}
				}
			}
		}

		// Summery:
		//     Sets module and sub module configurations to a module node.
		//
		//
		// Parameters:
		//   deviceIDs:
		//     Unique string ID of a driver in the driver tree.
		//
		//   moduleConfigs:
		//     Configuration information.
		public void IRCConfigIFSetCombinedConfig_SetModuleConfigurations(string[] deviceIDs, string[] moduleConfigs)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFCombinedSetConfig::SetModuleConfigurations"))
			{
				if (IsInvokeNecessary())
				{
					object[] args = new object[2] { deviceIDs, moduleConfigs };
					DoInvokeCall(new SetModuleConfigurationsDelegate(IRCConfigIFSetCombinedConfig_SetModuleConfigurations), args);
				}
				else
				{
					try
					{
						// Unlike the other calls, there is no result logging after this one, so a
						// successful call leaves only the outgoing entry in the log.
						LogOutgoingCall("IRCConfigIFCombinedSetConfig", "SetModuleConfigurations");
						m_IRCConfigIFSetCombinedConfig.SetModuleConfigurations(deviceIDs, moduleConfigs);
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFCombinedSetConfig", "SetModuleConfigurations", e);
						throw new RCCallException("IRCConfigIFCombinedSetConfig", "SetModuleConfigurations", e);
					}
				}
			}
		}

		// Summery:
		//     Returns an audit trail containing all differences between two sets of the driver;s
		//     configuration settings in an XML format.
		//
		//
		// Parameters:
		//   xmlOldSettings:
		//     The old configuration settings for the driver.
		//
		//   xmlNewSettings:
		//     The new configuration settings for the driver.
		//
		// Returns:
		//     An audit trail containing all differences between two sets of the driver's configuration
		//     settings in an XML format.
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public string IRCConfigIFConfigAuditTrailXML_GetConfigAuditTrailXML(string xmlOldSettings, string xmlNewSettings)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFConfigAuditTrailXML::GetConfigAuditTrailXML"))
			{

				if (IsInvokeNecessary())
				{
					return (string)DoInvokeCall(new GetConfigAuditTrailXMLDelegate(IRCConfigIFConfigAuditTrailXML_GetConfigAuditTrailXML), xmlOldSettings, xmlNewSettings);
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFConfigAuditTrailXML", "GetConfigAuditTrailXML", "xmlOldSettings={0} xmlNewSettings={1}", xmlOldSettings, xmlNewSettings);
						string res = m_IRCConfigIFConfigAuditTrailXML.GetConfigAuditTrailXML(xmlOldSettings, xmlNewSettings);
						// The audit trail itself is not written to the log, only the fact that the
						// call returned; the settings passed in are logged above.
						LogOutgoingCallResult("IRCConfigIFConfigAuditTrailXML", "GetConfigAuditTrailXML");
						return res;
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFConfigAuditTrailXML", "GetConfigAuditTrailXML", e);
						throw new RCCallException("IRCConfigIFConfigAuditTrailXML", "GetConfigAuditTrailXML", e);
					}
				}
			}
		}

		// Summery:
		//     Returns an audit trail containing all differences between two sets of the driver:s
		//     configuration settings.
		//
		// Parameters:
		//   xmlOldSettings:
		//     The old configuration settings for the driver.
		//
		//   xmlNewSettings:
		//     The new configuration settings for the driver.
		//
		// Returns:
		//     An audit trail containing all differences between two sets of the driver settings.
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public string IRCConfigIFConfigAuditTrail_GetConfigAuditTrail(string xmlOldSettings, string xmlNewSettings)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFConfigAuditTrail::GetConfigAuditTrail"))
			{

				if (IsInvokeNecessary())
				{
					return (string)DoInvokeCall(new GetConfigAuditTrailDelegate(IRCConfigIFConfigAuditTrail_GetConfigAuditTrail), xmlOldSettings, xmlNewSettings);
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFConfigAuditTrail", "GetConfigAuditTrail", "xmlOldSettings={0} xmlNewSettings={1}", xmlOldSettings, xmlNewSettings);
						string res = m_IRCConfigIFConfigAuditTrail.GetConfigAuditTrail(xmlOldSettings, xmlNewSettings);
						LogOutgoingCallResult("IRCConfigIFConfigAuditTrail", "GetConfigAuditTrail");
						return res;
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFConfigAuditTrail", "GetConfigAuditTrail", e);
						throw new RCCallException("IRCConfigIFConfigAuditTrail", "GetConfigAuditTrail", e);
					}
				}
			}
		}

		// Summery:
		//     Returns the attributes of a specified expected trace.
		//
		// Parameters:
		//   nTraceNumber:
		//     The number of the auxiliary trace whose attributes to retrieve.
		//
		//   TraceConfig:
		//     Container of a receiving information.
		//
		//
		// Exceptions:
		//   System.ArgumentOutOfRangeException:
		//     Thrown when nTraceNumber is smaller than 0 (zero) or greater than the number
		//     of available aux traces.
		//
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public void IRCConfigIFExpectedTrace_GetExpectedTraceInfo(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCExpectedTraceInfo TraceConfig)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFAuxTrace::GetExpectedTraceInfo"))
			{
				if (IsInvokeNecessary())
				{
					TraceConfig = null;
					object[] args = new object[2] { nTraceNumber, TraceConfig };
					DoInvokeCall(new GetExpectedTraceInfoDelegate(IRCConfigIFExpectedTrace_GetExpectedTraceInfo), args);
					TraceConfig = (Agilent.RapidControl.DataInterfaces.IRCExpectedTraceInfo)args[1];
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFAuxTrace", "GetExpectedTraceInfo", "nTraceNumber={0}", nTraceNumber);
						m_IRCConfigIFExpectedTrace.GetExpectedTraceInfo(nTraceNumber, out TraceConfig);
						LogOutgoingCallResult("IRCConfigIFAuxTrace", "GetExpectedTraceInfo", "TraceConfig={0}", TraceConfig);
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFAuxTrace", "GetExpectedTraceInfo", e);
						throw new RCCallException("IRCConfigIFAuxTrace", "GetExpectedTraceInfo", e);
					}
				}
			}
		}

		// Summery:
		//     Returns the number of available Agilent.RapidControl.DataInterfaces.RCExpectedTraceInfo.
		//
		// Returns:
		//     Returns the total number of expected traces.
		//
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public int IRCConfigIFExpectedTrace_GetTotalNumberOfExpectedTraces()
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFAuxTrace::GetTotalNumberOfExpectedTraces"))
			{
				if (IsInvokeNecessary())
				{
					return (int)DoInvokeCall(new GetTotalNumberOfExpectedTracesDelegate(IRCConfigIFExpectedTrace_GetTotalNumberOfExpectedTraces));
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFAuxTrace", "GetTotalNumberOfExpectedTraces");
						int res = m_IRCConfigIFExpectedTrace.GetTotalNumberOfExpectedTraces();
						LogOutgoingCallResult("IRCConfigIFAuxTrace", "GetTotalNumberOfExpectedTraces", "NumberOfExpectedTraces={0}", res);
						return res;
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFAuxTrace", "GetTotalNumberOfExpectedTraces", e);
						throw new RCCallException("IRCConfigIFAuxTrace", "GetTotalNumberOfExpectedTraces", e);
					}
				}
			}
		}

		// Summery:
		//     Makes the configuration settings from the DLL available as string in formated
		//     XML notation.
		//
		// Returns:
		//     The Configuration settings from the DLL formated in XML..
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public string IRCConfigIFFormatConfigSettingsXML_FormatConfigSettingsXML()
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFFormatConfigSettingsXML::FormatConfigSettingsXML"))
			{
				if (IsInvokeNecessary())
				{
					return (string)DoInvokeCall(new FormatConfigSettingsXML(IRCConfigIFFormatConfigSettingsXML_FormatConfigSettingsXML));
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFFormatConfigSettingsXML", "FormatConfigSettingsXML");
						string res = m_IRCConfigIFFormatConfigSettingsXML.FormatConfigSettingsXML();
						LogOutgoingCallResult("IRCConfigIFFormatConfigSettingsXML", "FormatConfigSettingsXML", "FormattedSettings={0}", res);
						return res;
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFFormatConfigSettingsXML", "FormatConfigSettingsXML", e);
						throw new RCCallException("IRCConfigIFFormatConfigSettingsXML", "FormatConfigSettingsXML", e);
					}
				}
			}
		}


		// Summery:
		//     Makes the configuration settings from the DLL available as string in free formated
		//     notation.
		//
		// Returns:
		//     The Configuration settings from the DLL free formated.
		//
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public string IRCConfigIFFormatConfigSettings_FormatConfigSettings()
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFFormatConfigSettings::FormatConfigSettings"))
			{
				if (IsInvokeNecessary())
				{
					// This reuses the FormatConfigSettingsXML delegate type because its signature,
					// a string with no arguments, matches this method too.
					return (string)DoInvokeCall(new FormatConfigSettingsXML(IRCConfigIFFormatConfigSettings_FormatConfigSettings));
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFFormatConfigSettings", "FormatConfigSettings");
						string sret = m_IRCConfigIFFormatConfigSettings.FormatConfigSettings();
						LogOutgoingCallResult("IRCConfigIFFormatConfigSettings", "FormatConfigSettings", "FormattedSettings={0}", sret);
						return sret;
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFFormatConfigSettings", "FormatConfigSettings", e);
						throw new RCCallException("IRCConfigIFFormatConfigSettings", "FormatConfigSettings", e);
					}
				}
			}
		}


		// Summery:
		//     Gets information used to draw an injector in the Configuration tree.
		//
		//
		// Parameters:
		//   InjectorInfo:
		//     Information about the injector.
		//
		//
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public void IRCConfigIFInjector_GetInjectorInfo(out Agilent.RapidControl.DataInterfaces.IRCInjectorInfo InjectorInfo)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFInjector::GetInjectorInfo"))
			{
				if (IsInvokeNecessary())
				{
					InjectorInfo = null;
					object[] args = new object[1] { InjectorInfo };
					DoInvokeCall(new GetInjectorInfoDelegate(IRCConfigIFInjector_GetInjectorInfo), args);
					InjectorInfo = (Agilent.RapidControl.DataInterfaces.IRCInjectorInfo)args[0];
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFInjector", "GetInjectorInfo");
						m_IRCConfigIFInjector.GetInjectorInfo(out InjectorInfo);
						LogOutgoingCallResult("IRCConfigIFInjector", "GetInjectorInfo", "InjectorInfo={0}", InjectorInfo);
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFInjector", "GetInjectorInfo", e);
						throw new RCCallException("IRCConfigIFInjector", "GetInjectorInfo", e);
					}
				}
			}
		}

		// Summery:
		//     Returns the module description.
		//
		// Returns:
		//     The module description which includes interface support information for the module.
		//
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public Agilent.RapidControl.ConfigInterfaces.IRCConfigModuleDescription IRCConfigIFModuleDescription_GetModuleDescription()
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFModuleDescription::GetModuleDescription"))
			{
				if (IsInvokeNecessary())
				{
					return (Agilent.RapidControl.ConfigInterfaces.IRCConfigModuleDescription)DoInvokeCall(new GetModuleDescriptionDelegate(IRCConfigIFModuleDescription_GetModuleDescription));
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFModuleDescription", "GetModuleDescription");
						// The description is read from a property of the driver interface, not
						// from a method, but it is logged like a call.
						Agilent.RapidControl.ConfigInterfaces.IRCConfigModuleDescription res = m_IRCConfigIFModuleDescription.ModuleDescription;
						LogOutgoingCallResult("IRCConfigIFModuleDescription", "GetModuleDescription");
						return res;
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFModuleDescription", "GetModuleDescription", e);
						throw new RCCallException("IRCConfigIFModuleDescription", "GetModuleDescription", e);
					}
				}
			}
		}

		// Summery:
		//     Returns all SubModule module description.
		//
		// Returns:
		//     The all SubModule module description which includes interface support information
		//     for the SubModule.
		//
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public Agilent.RapidControl.ConfigInterfaces.IRCConfigModuleDescription[] IRCConfigIFModuleDescription_GetSubModuleDescriptions()
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFModuleDescription::GetSubModuleDescriptions"))
			{
				if (IsInvokeNecessary())
				{
					return (Agilent.RapidControl.ConfigInterfaces.IRCConfigModuleDescription[])DoInvokeCall(new GetSubModuleDescriptionsDelegate(IRCConfigIFModuleDescription_GetSubModuleDescriptions));
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFModuleDescription", "GetSubModuleDescriptions");
						// As with the module description, the sub-module list is read from a
						// property; an empty or null array is passed back unchanged.
						Agilent.RapidControl.ConfigInterfaces.IRCConfigModuleDescription[] res = m_IRCConfigIFModuleDescription.SubModuleDescriptions;
						LogOutgoingCallResult("IRCConfigIFModuleDescription", "GetSubModuleDescriptions");
						return res;
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFModuleDescription", "GetSubModuleDescriptions", e);
						throw new RCCallException("IRCConfigIFModuleDescription", "GetSubModuleDescriptions", e);
					}
				}
			}
		}

		// Summery:
		//     Returns the attributes of a specified monitor trace.
		//
		// Parameters:
		//   nTraceNumber:
		//     The number of the monitor trace whose attributes to retrieve.
		//
		//   TraceConfig:
		//     Container of a receiving information.
		//
		//
		// Exceptions:
		//   System.ArgumentOutOfRangeException:
		//     Thrown when TraceNumber is smaller than 0 (zero) or greater than the number
		//     of available monitor traces.
		//
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public void IRCConfigIFMonitorTrace_GetMonitorTraceInfo(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCMonitorTraceInfo TraceConfig)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFMonitorTrace::GetMonitorTraceInfo"))
			{
				if (IsInvokeNecessary())
				{
					TraceConfig = null;
					object[] args = new object[2] { nTraceNumber, TraceConfig };
					DoInvokeCall(new GetMonitorTraceInfoDelegate(IRCConfigIFMonitorTrace_GetMonitorTraceInfo), args);
					TraceConfig = (Agilent.RapidControl.DataInterfaces.IRCMonitorTraceInfo)args[1];
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFMonitorTrace", "GetMonitorTraceInfo", "nTraceNumber={0}", nTraceNumber);
						m_IRCConfigIFMonitorTrace.GetMonitorTraceInfo(nTraceNumber, out TraceConfig);
						LogOutgoingCallResult("IRCConfigIFMonitorTrace", "GetMonitorTraceInfo", "TraceConfig={0}", TraceConfig);
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFMonitorTrace", "GetMonitorTraceInfo", e);
						throw new RCCallException("IRCConfigIFMonitorTrace", "GetMonitorTraceInfo", e);
					}
				}
			}
		}

		// Summery:
		//     Returns the total number of available monitor traces.
		//
		// Returns:
		//     The number of available monitor traces.
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public int IRCConfigIFMonitorTrace_GetTotalNumberOfMonitorTraces()
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFMonitorTrace::GetTotalNumberOfMonitorTraces"))
			{
				if (IsInvokeNecessary())
				{
					return (int)DoInvokeCall(new GetTotalNumberOfMonitorTracesDelegate(IRCConfigIFMonitorTrace_GetTotalNumberOfMonitorTraces));
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFMonitorTrace", "GetTotalNumberOfMonitorTraces");
						int res = m_IRCConfigIFMonitorTrace.GetTotalNumberOfMonitorTraces();
						LogOutgoingCallResult("IRCConfigIFMonitorTrace", "GetTotalNumberOfMonitorTraces", "NumberOfMonitorTraces={0}", res);
						return res;
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFMonitorTrace", "GetTotalNumberOfMonitorTraces", e);
						throw new RCCallException("IRCConfigIFMonitorTrace", "GetTotalNumberOfMonitorTraces", e);
					}
				}
			}
		}

		// Summery:
		//     Returns the sample extensions.
		//
		// Returns:
		//     A list with sample extensions.
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentification[] IRCConfigIFSampleExtension_GetSampleExtensions()
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCKeyIdentification::GetSampleExtensions"))
			{
				if (IsInvokeNecessary())
				{
					return (Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentification[])DoInvokeCall(new GetSampleExtensionsDelegate(IRCConfigIFSampleExtension_GetSampleExtensions));
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCKeyIdentification", "GetSampleExtensions");
						Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentification[] res = m_IRCConfigIFSampleExtension.GetSampleExtensions();
						LogOutgoingCallResult("IRCKeyIdentification", "GetSampleExtensions");
						return res;
					}
					catch (System.Exception e)
					{
						HandleException("IRCKeyIdentification", "GetSampleExtensions", e);
						throw new RCCallException("IRCKeyIdentification", "GetSampleExtensions", e);
					}
				}
			}
		}

		// Summery:
		//     Returns the supported and default sequence processing modes.
		//
		// Parameters:
		//   eSupportedModes:
		//     Defines the supported running modes.
		//
		//   eDefaultMode:
		//     Defines the default running mode.
		//
		//   bSupportNormalMode:
		//     Flag that indicates whether the normal mode is supported.
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public void IRCConfigIFSequenceProcessModes_GetSequenceProcessingMode(
			out Agilent.RapidControl.ConfigInterfaces.ESequenceProcessModes eSupportedModes,
			out Agilent.RapidControl.ConfigInterfaces.ESequenceProcessModes eDefaultMode,
			out bool bSupportNormalMode)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFSequenceProcessModes::GetSequenceProcessingMode"))
			{
				if (IsInvokeNecessary())
				{
					// Zero defaults satisfy definite assignment before the values are boxed into
					// args; the real values are unboxed from args after the worker call.
					eSupportedModes = 0;
					eDefaultMode = 0;
					bSupportNormalMode = false;
					object[] args = new object[3] { eSupportedModes, eDefaultMode, bSupportNormalMode };
					DoInvokeCall(new GetSequenceProcessingModeDelegate(IRCConfigIFSequenceProcessModes_GetSequenceProcessingMode), args);
					// These casts unbox the values the worker-thread call wrote, in the delegate's
					// parameter order: supported modes, default mode, normal-mode flag.
					eSupportedModes = (Agilent.RapidControl.ConfigInterfaces.ESequenceProcessModes)args[0];
					eDefaultMode = (Agilent.RapidControl.ConfigInterfaces.ESequenceProcessModes)args[1];
					bSupportNormalMode = (bool)args[2];
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFSequenceProcessModes", "GetSequenceProcessingMode");
						m_IRCConfigIFSequenceProcessModes.GetSequenceProcessingMode(out eSupportedModes, out eDefaultMode, out bSupportNormalMode);
						LogOutgoingCallResult("IRCConfigIFSequenceProcessModes", "GetSequenceProcessingMode", "eSupportedModes={0} eDefaultMode={1} bSupportNormalMode={2}", eSupportedModes, eDefaultMode, bSupportNormalMode);
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFSequenceProcessModes", "GetSequenceProcessingMode", e);
						throw new RCCallException("IRCConfigIFSequenceProcessModes", "GetSequenceProcessingMode", e);
					}
				}
			}
		}

		// Summery:
		//     Returns the attributes of a specified spectra monitor trace.
		//
		// Parameters:
		//   nTraceNumber:
		//     The number of the spectrum monitor trace whose attributes to retrieve.
		//
		//   TraceConfig:
		//     Container of a receiving information.
		//
		//
		// Exceptions:
		//   System.ArgumentOutOfRangeException:
		//     Thrown when TraceNumber is smaller than 0 (zero) or greater than the number
		//     of available spectrum monitor traces.
		//
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public void IRCConfigIFSpectraMonitorTrace_GetSpectraMonitorTraceInfo(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCTraceInfoBase TraceConfig)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFSpectraMonitorTrace::GetSpectraMonitorTraceInfo"))
			{

				if (IsInvokeNecessary())
				{
					TraceConfig = null;
					object[] args = new object[2] { nTraceNumber, TraceConfig };
					DoInvokeCall(new GetSpectraMonitorTraceInfoDelegate(IRCConfigIFSpectraMonitorTrace_GetSpectraMonitorTraceInfo), args);
					TraceConfig = (Agilent.RapidControl.DataInterfaces.IRCTraceInfoBase)args[1];
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFSpectraMonitorTrace", "GetSpectraMonitorTraceInfo", "nTraceNumber={0}", nTraceNumber);
						m_IRCConfigIFSpectraMonitorTrace.GetSpectraMonitorTraceInfo(nTraceNumber, out TraceConfig);
						LogOutgoingCallResult("IRCConfigIFSpectraMonitorTrace", "GetSpectraMonitorTraceInfo", "TraceConfig={0}", TraceConfig);
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFSpectraMonitorTrace", "GetSpectraMonitorTraceInfo", e);
						throw new RCCallException("IRCConfigIFSpectraMonitorTrace", "GetSpectraMonitorTraceInfo", e);
					}
				}
			}
		}

		// Summery:
		//     Returns the total number of available spectrum monitor traces.
		//
		// Returns:
		//     The number of available spectrum monitor traces.
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public int IRCConfigIFSpectraMonitorTrace_GetTotalNumberOfSpectraMonitorTraces()
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFSpectraMonitorTrace::GetTotalNumberOfSpectraMonitorTraces"))
			{
				if (IsInvokeNecessary())
				{
					return (int)DoInvokeCall(new GetTotalNumberOfSpectraMonitorTracesDelegate(IRCConfigIFSpectraMonitorTrace_GetTotalNumberOfSpectraMonitorTraces));
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFSpectraMonitorTrace", "GetTotalNumberOfSpectraMonitorTraces");
						int res = m_IRCConfigIFSpectraMonitorTrace.GetTotalNumberOfSpectraMonitorTraces();
						LogOutgoingCallResult("IRCConfigIFSpectraMonitorTrace", "GetTotalNumberOfSpectraMonitorTraces", "NumberOfSpectraMonitorTraces={0}", res);
						return res;
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFSpectraMonitorTrace", "GetTotalNumberOfSpectraMonitorTraces", e);
						throw new RCCallException("IRCConfigIFSpectraMonitorTrace", "GetTotalNumberOfSpectraMonitorTraces", e);
					}
				}
			}
		}


		// Summery:
		//     Returns the total number of available UV/VIS spectrum traces.
		//
		// Returns:
		//     The number of available UV/VIS spectrum traces.
		//
		// Exceptions:
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public int IRCConfigIFUVSpectrumTrace_GetTotalNumberOfUVSpectrumTraces()
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFUVSpectrumTrace::GetTotalNumberOfUVSpectrumTraces"))
			{
				if (IsInvokeNecessary())
				{
					return (int)DoInvokeCall(new GetTotalNumberOfUVSpectrumTracesDelegate(IRCConfigIFUVSpectrumTrace_GetTotalNumberOfUVSpectrumTraces));
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFUVSpectrumTrace", "GetTotalNumberOfUVSpectrumTraces");
						int res = m_IRCConfigIFUVSpectrumTrace.GetTotalNumberOfUVSpectrumTraces();
						LogOutgoingCallResult("IRCConfigIFUVSpectrumTrace", "GetTotalNumberOfUVSpectrumTraces", "NumberOfUVSpectrumTraces={0}", res);
						return res;
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFUVSpectrumTrace", "GetTotalNumberOfUVSpectrumTraces", e);
						throw new RCCallException("IRCConfigIFUVSpectrumTrace", "GetTotalNumberOfUVSpectrumTraces", e);
					}
				}
			}
		}


		// Summery:
		//     Returns the attributes of a specified UV/VIS spectrum trace.
		//
		// Parameters:
		//   nTraceNumber:
		//     The number of the UV/VIS spectrum trace whose attributes to retrieve.
		//
		//   TraceConfig:
		//     Container of a receiving information.
		//
		//
		// Exceptions:
		//   System.ArgumentOutOfRangeException:
		//     Thrown when nTraceNumber is smaller than 0 (zero) or greater than the number
		//     of available UV/VIS spectrum traces.
		//
		//   Agilent.ChemStation.RapidControl.Exceptions.RCCallException:
		//     Thrown when the object returned an error on the function call and all other
		//     things went fine. Please check the properties of the exception for more information.
		public void IRCConfigIFUVSpectrumTrace_GetUVSpectrumTraceInfo(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCUVSpectrumTraceInfo TraceConfig)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFUVSpectrumTrace::GetUVSpectrumTraceInfo"))
			{
				if (IsInvokeNecessary())
				{
					TraceConfig = null;
					object[] args = new object[2] { nTraceNumber, TraceConfig };
					DoInvokeCall(new GetUVSpectrumTraceInfoDelegate(IRCConfigIFUVSpectrumTrace_GetUVSpectrumTraceInfo), args);
					TraceConfig = (Agilent.RapidControl.DataInterfaces.IRCUVSpectrumTraceInfo)args[1];
				}
				else
				{
					try
					{
						LogOutgoingCall("IRCConfigIFUVSpectrumTrace", "GetUVSpectrumTraceInfo", "nTraceNumber={0}", nTraceNumber);
						m_IRCConfigIFUVSpectrumTrace.GetUVSpectrumTraceInfo(nTraceNumber, out TraceConfig);
						LogOutgoingCallResult("IRCConfigIFUVSpectrumTrace", "GetUVSpectrumTraceInfo", "TraceConfig={0}", TraceConfig);
					}
					catch (System.Exception e)
					{
						HandleException("IRCConfigIFUVSpectrumTrace", "GetUVSpectrumTraceInfo", e);
						throw new RCCallException("IRCConfigIFUVSpectrumTrace", "GetUVSpectrumTraceInfo", e);
					}
				}
			}
		}


		// Summery:
		//     Checks whether the interface Agilent.RapidControl.AnalyticalResults.RCConfigIFAnalyticalResult
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFAnalyticalResultSupported()
		{
			return (m_IRCConfigIFAnalyticalResult != null);
		}

		// Summery:
		//     Checks whether the interface Agilent.RapidControl.ConfigInterfaces.RCConfigIFAutoCFGBase
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFAutoCFGBaseSupported()
		{
			return (m_IRCConfigIFAutoCFGBase != null);
		}

		// Summery:
		//     Checks whether the interface Agilent.RapidControl.ConfigInterfaces.RCConfigIFAuxTrace
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFAuxTraceSupported()
		{
			return (m_IRCConfigIFAuxTrace != null);
		}

		// Summery:
		//     Checks whether the interface Agilent.RapidControl.ConfigInterfaces.RCConfigIFBase
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFBaseSupported()
		{
			return (m_IRCConfigIFBase != null);
		}

		// Summery:
		//     Checks whether the interface Agilent.RapidControl.ConfigInterfaces.RCConfigIFChromTrace
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFChromTraceSupported()
		{
			return (m_IRCConfigIFChromTrace != null);
		}

		// Summery:
		//     Checks whether the interface Agilent.RapidControl.ConfigInterfaces.RCConfigIFCombinedConfig
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFCombinedConfigSupported()
		{
			return (m_IRCConfigIFCombinedConfig != null);
		}

		// Summery:
		//     Checks whether the interface Agilent.RapidControl.ConfigInterfaces.RCConfigIFSetCombinedConfig
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFSetCombinedConfigSupported()
		{
			return (m_IRCConfigIFSetCombinedConfig != null);
		}

		// Summery:
		//     Checks whether the interface Agilent.RapidControl.ConfigInterfaces.RCConfigIFConfigAuditTrail
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFConfigAuditTrailSupported()
		{
			return (m_IRCConfigIFConfigAuditTrail != null);
		}

		// Summery:
		//     Checks whether the interface Agilent.RapidControl.ConfigInterfaces.RCConfigIFConfigAuditTrailXML
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFConfigAuditTrailXMLSupported()
		{
			return (m_IRCConfigIFConfigAuditTrailXML != null);
		}

		// Summery:
		//     Checks whether the interface Agilent.RapidControl.ConfigInterfaces.RCConfigIFExpectedTrace
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFExpectedTraceSupported()
		{
			return (m_IRCConfigIFExpectedTrace != null);
		}

		// Summery:
		//     Checks whether the interface Agilent.RapidControl.ConfigInterfaces.RCConfigIFFormatConfigSettingsXML
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFFormatConfigSettingsXMLSupported()
		{
			return (m_IRCConfigIFFormatConfigSettingsXML != null);
		}

		// Summery:
		//     Checks whether the interface Agilent.RapidControl.ConfigInterfaces.RCConfigIFFormatConfigSettings
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFFormatConfigSettingsSupported()
		{
			return (m_IRCConfigIFFormatConfigSettings != null);
		}

		// Summery:
		//     Checks whether the interface Agilent.RapidControl.ConfigInterfaces.RCConfigIFInjector
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFInjectorSupported()
		{
			return (m_IRCConfigIFInjector != null);
		}

		// Summery:
		//     Checks whether the interface Agilent.RapidControl.ConfigInterfaces.RCConfigIFModuleDescription
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFModuleDescriptionSupported()
		{
			return (m_IRCConfigIFModuleDescription != null);
		}

		// Summery:
		//     Checks whether the interface Agilent.RapidControl.ConfigInterfaces.RCConfigIFMonitorTrace
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFMonitorTraceSupported()
		{
			return (m_IRCConfigIFMonitorTrace != null);
		}

		// Summery:
		//     Checks whether the interface Agilent.RapidControl.ConfigInterfaces.RCConfigIFSampleExtension
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFSampleExtensionSupported()
		{
			return (m_IRCConfigIFSampleExtension != null);
		}

		// Summery:
		//     Checks whether the interface Agilent.RapidControl.ConfigInterfaces.RCConfigIFSequenceProcessModes
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFSequenceProcessModesSupported()
		{
			return (m_IRCConfigIFSequenceProcessModes != null);
		}

		// Summery:
		//     Checks whether the interface Agilent.RapidControl.ConfigInterfaces.RCConfigIFSpectraMonitorTrace
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFSpectraMonitorTraceSupported()
		{
			return (m_IRCConfigIFSpectraMonitorTrace != null);
		}


		// Summery:
		//     Checks whether the interface Agilent.RapidControl.ConfigInterfaces.RCConfigIFUVSpectrumTrace
		//     is supported.
		//
		// Returns:
		//     true if the interface is supported, otherwise false.
		public bool IsIRCConfigIFUVSpectrumTraceSupported()
		{
			return (m_IRCConfigIFUVSpectrumTrace != null);
		}


		// Summery:
		//     Checks if all requried interface pointers of this wrapper are available.
		//
		// Parameters:
		//   strMissingInterfaces:
		//     List of the interfaces which not implemented.
		//
		// Returns:
		//     On return the function returns true if all minimum required interfaces are available,
		//     otherwise false.
		protected override bool CheckRequiredInterfaces(ref string strMissingInterfaces)
		{
			bool bReturn = true;
			// The out text is reset even when nothing is missing, so a caller never sees a stale
			// list from an earlier check.
			strMissingInterfaces = string.Empty;

			// IRCConfigIFBase is the only interface this wrapper requires; the others are
			// optional.
			if (m_IRCConfigIFBase == null)
			{
				strMissingInterfaces += "IRCConfigIFBase, ";
			}

			if (!string.IsNullOrEmpty(strMissingInterfaces))
			{
				if (strMissingInterfaces.EndsWith(", "))
				{
					// The trailing separator is removed, so a single missing interface produces
					// "IRCConfigIFBase" and not "IRCConfigIFBase, ".
					strMissingInterfaces = strMissingInterfaces.Substring(0, strMissingInterfaces.Length - ", ".Length);
				}
				bReturn = false;
			}
			return bReturn;
		}


		// Summery:
		//     Release all interfaces.
		protected override void ReleaseInterfaces()
		{
			// Unsubscribing has to happen before m_IRCConfigIFBase is cleared, because
			// UnSubscribeEvents reaches the driver only through that field; if the order were
			// swapped, the driver would keep references to these handlers.
			UnSubscribeEvents();

			m_IRCConfigIFBase = null;
			m_IRCConfigIFConfigAuditTrail = null;
			m_IRCConfigIFConfigAuditTrailXML = null;
			m_IRCConfigIFFormatConfigSettingsXML = null;
			m_IRCConfigIFFormatConfigSettings = null;
			m_IRCConfigIFChromTrace = null;
			m_IRCConfigIFUVSpectrumTrace = null;
			m_IRCConfigIFAuxTrace = null;
			m_IRCConfigIFExpectedTrace = null;
			m_IRCConfigIFMonitorTrace = null;
			m_IRCConfigIFSpectraMonitorTrace = null;
			m_IRCConfigIFInjector = null;
			m_IRCConfigIFSequenceProcessModes = null;
			m_IRCConfigIFAutoCFGBase = null;
			m_IRCConfigIFCombinedConfig = null;
			m_IRCConfigIFSetCombinedConfig = null;
			m_IRCConfigIFSampleExtension = null;
			m_IRCConfigIFModuleDescription = null;
			m_IRCConfigIFAnalyticalResult = null;
		}

		// Summery:
		//     Setup all required and optional interfaces.
		protected override void SetupInterfaces()
		{
			// Each optional interface is probed with "as", so a driver that lacks an interface
			// leaves that field null. The IsXxxSupported methods report exactly that null check,
			// and callers should test support before calling a wrapper method, since the wrapper
			// call dereferences the field without checking it.
			m_IRCConfigIFBase = m_IRCUnknown as Agilent.RapidControl.ConfigInterfaces.IRCConfigIFBase;
			m_IRCConfigIFConfigAuditTrail = m_IRCUnknown as Agilent.RapidControl.ConfigInterfaces.IRCConfigIFConfigAuditTrail;
			m_IRCConfigIFConfigAuditTrailXML = m_IRCUnknown as Agilent.RapidControl.ConfigInterfaces.IRCConfigIFConfigAuditTrailXML;
			m_IRCConfigIFFormatConfigSettingsXML = m_IRCUnknown as Agilent.RapidControl.ConfigInterfaces.IRCConfigIFFormatConfigSettingsXML;
			m_IRCConfigIFFormatConfigSettings = m_IRCUnknown as Agilent.RapidControl.ConfigInterfaces.IRCConfigIFFormatConfigSettings;
			m_IRCConfigIFChromTrace = m_IRCUnknown as Agilent.RapidControl.ConfigInterfaces.IRCConfigIFChromTrace;
			m_IRCConfigIFUVSpectrumTrace = m_IRCUnknown as Agilent.RapidControl.ConfigInterfaces.IRCConfigIFUVSpectrumTrace;
			m_IRCConfigIFAuxTrace = m_IRCUnknown as Agilent.RapidControl.ConfigInterfaces.IRCConfigIFAuxTrace;
			m_IRCConfigIFExpectedTrace = m_IRCUnknown as Agilent.RapidControl.ConfigInterfaces.IRCConfigIFExpectedTrace;
			m_IRCConfigIFMonitorTrace = m_IRCUnknown as Agilent.RapidControl.ConfigInterfaces.IRCConfigIFMonitorTrace;
			m_IRCConfigIFSpectraMonitorTrace = m_IRCUnknown as Agilent.RapidControl.ConfigInterfaces.IRCConfigIFSpectraMonitorTrace;
			m_IRCConfigIFInjector = m_IRCUnknown as Agilent.RapidControl.ConfigInterfaces.IRCConfigIFInjector;
			m_IRCConfigIFSequenceProcessModes = m_IRCUnknown as Agilent.RapidControl.ConfigInterfaces.IRCConfigIFSequenceProcessModes;
			m_IRCConfigIFAutoCFGBase = m_IRCUnknown as Agilent.RapidControl.ConfigInterfaces.IRCConfigIFAutoCFGBase;
			m_IRCConfigIFCombinedConfig = m_IRCUnknown as Agilent.RapidControl.ConfigInterfaces.IRCConfigIFCombinedConfig;
			m_IRCConfigIFSetCombinedConfig = m_IRCUnknown as Agilent.RapidControl.ConfigInterfaces.IRCConfigIFSetCombinedConfig;
			m_IRCConfigIFSampleExtension = m_IRCUnknown as Agilent.RapidControl.SampleExtensionInterfaces.IRCConfigIFSampleExtension;
			m_IRCConfigIFModuleDescription = m_IRCUnknown as Agilent.RapidControl.ConfigInterfaces.IRCConfigIFModuleDescription;
			m_IRCConfigIFAnalyticalResult = m_IRCUnknown as Agilent.RapidControl.AnalyticalResults.IRCConfigIFAnalyticalResult;
			// SubscribeEvents is called last because it depends on m_IRCConfigIFBase, which is
			// assigned above.
			SubscribeEvents();
		}

		// Summery:
		//     Occurs when a Inlet requests driver interaction.
		//
		// Parameters:
		//   identifiers:
		//     Identifies which device request has to be processed.
		//
		//   DriverRequestList:
		//     A list of Driver operations which the driver has to process.
		private void IRCConfigIFBase_DriverRequest(
			string[] identifiers,
			ref Agilent.RapidControl.DataInterfaces.IRCDriverRequest[] DriverRequestList)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFBase::DriverRequest"))
			{
				// Events from the driver may arrive on any thread; when the event worker is
				// needed, the call is marshalled back through it before the handlers run.
				if (IsEventInvokeNecessary())
				{
					// The out value travels in the args array because a delegate invoked on the
					// worker thread cannot write back to this caller's ref variable; whatever the
					// handler assigns is copied back from args[1] afterwards.
					object[] args = new object[2] { identifiers, DriverRequestList };
					DoInvokeEvent(new DriverRequestDelegate(IRCConfigIFBase_DriverRequest), args);
					DriverRequestList = (Agilent.RapidControl.DataInterfaces.IRCDriverRequest[])args[1];
				}
				else
				{
					try
					{
						LogIncommingEvent("IRCConfigIFBase", "DriverRequest", "identifiers={0}", identifiers);
						// The event is raised only when a handler is attached; with no subscriber,
						// DriverRequestList goes back to the driver exactly as it came in.
						if (DriverRequest != null)
						{
							DriverRequest(identifiers, ref DriverRequestList);
						}
						LogIncommingEventResult("IRCConfigIFBase", "DriverRequest", "DriverRequestList={0}", DriverRequestList);
					}
					catch (System.Exception e)
					{
						LogIncommingEventException("IRCConfigIFBase", "DriverRequest", e);
						// The exception is rethrown unchanged rather than wrapped in
						// RCCallException, so the driver that raised the event sees the handler's
						// original exception.
						throw;
					}
				}
			}
		}

		// Summery:
		//     Occurs when the driver needs to log an entry.
		//
		// Parameters:
		//   strLogMessage:
		//     The log message which contains information for diagnostic purpose.
		//
		//   strENErrorMessage:
		//     The Error message always in English language.
		private void IRCConfigIFBase_LogEntry(string strLogMessage, string strENErrorMessage)
		{
			using (Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer TraceScope = new Agilent.ChemStation.RapidControl.Diagnostics.ScopeTracer(m_TraceSource, "IRCConfigIFBase::LogEntry"))
			{
				if (IsEventInvokeNecessary())
				{
					// This is the only relay that is posted asynchronously; LogEntry carries no
					// ref or out data, so the driver does not have to wait for the handlers to
					// finish.
					DoInvokeEventAsync(new LogEntryDelegate(IRCConfigIFBase_LogEntry), strLogMessage, strENErrorMessage);
				}
				else
				{
					try
					{
						LogIncommingEvent("IRCConfigIFBase", "LogEntry", "strLogMessage={0} strENErrorMessage={1}", strLogMessage, strENErrorMessage);
						// With no subscriber, the message is still written to the incoming-event
						// log but is otherwise dropped.
						if (LogEntry != null)
						{
							LogEntry(strLogMessage, strENErrorMessage);
						}
						LogIncommingEventResult("IRCConfigIFBase", "LogEntry");
					}
					catch (System.Exception e)
					{
						LogIncommingEventException("IRCConfigIFBase", "LogEntry", e);
						// Exceptions from LogEntry handlers are rethrown to the driver just as
						// they are for DriverRequest, after they have been logged.
						throw;
					}
				}
			}
		}

		// Summery:
		//     Subscribe all events.
		private void SubscribeEvents()
		{
			if (m_IRCConfigIFBase != null)
			{
				m_IRCConfigIFBase.DriverRequest += new Agilent.RapidControl.Types.DriverRequestEventHandler(IRCConfigIFBase_DriverRequest);
				m_IRCConfigIFBase.LogEntry += new Agilent.RapidControl.Types.LogEntryEventHandler(IRCConfigIFBase_LogEntry);
			}
		}

		// Summery:
		//     Unsibscribe all events.
		private void UnSubscribeEvents()
		{
			if (m_IRCConfigIFBase != null)
			{
				m_IRCConfigIFBase.DriverRequest -= new Agilent.RapidControl.Types.DriverRequestEventHandler(IRCConfigIFBase_DriverRequest);
				m_IRCConfigIFBase.LogEntry -= new Agilent.RapidControl.Types.LogEntryEventHandler(IRCConfigIFBase_LogEntry);
			}
		}

		/// <summary>
		/// These delegates mirror the public method signatures, including ref and out, so that
		/// DoInvokeCall can re-enter the same method on the worker thread through the args array.
		/// </summary>
		private delegate void DriverRequestDelegate(string[] identifiers, ref Agilent.RapidControl.DataInterfaces.IRCDriverRequest[] DriverRequestList);
		private delegate string FormatConfigSettingsXML();
		private delegate void GetAnalyticalResultInfoDelegate(int resultNumber, out Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultInfo resultConfig);
		private delegate void GetAuxTraceInfoDelegate(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCAuxTraceInfo TraceConfig);
		private delegate void GetChromTraceInfoDelegate(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCChromTraceInfo TraceConfig);
		private delegate string GetConfigAuditTrailDelegate(string xmlOldSettings, string xmlNewSettings);
		private delegate string GetConfigAuditTrailXMLDelegate(string xmlOldSettings, string xmlNewSettings);
		private delegate void GetConfigOptionsDelegate(out Agilent.RapidControl.DataInterfaces.IRCConfigOptions ConfigOptions);
		private delegate void GetConfigSettingsDelegate(out string xmlConfigSettings);
		private delegate void GetConnectionInfoDelegate(out Agilent.RapidControl.DataInterfaces.IRCConnectionInfo ConnectionInfo);
		private delegate void GetDefaultConfigSettingsDelegate(out string xmlConfigSettings);
		private delegate void GetExpectedTraceInfoDelegate(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCExpectedTraceInfo TraceConfig);
		private delegate void GetInjectorInfoDelegate(out Agilent.RapidControl.DataInterfaces.IRCInjectorInfo InjectorInfo);
		private delegate void GetKeySlotsDelegate(out int[] nSlots);
		private delegate void GetModuleConfigurationsDelegate(ref Agilent.RapidControl.DataInterfaces.IRCCombinedConfigModuleInfo[] ModuleInfos);
		private delegate Agilent.RapidControl.ConfigInterfaces.IRCConfigModuleDescription GetModuleDescriptionDelegate();
		private delegate void GetMonitorTraceInfoDelegate(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCMonitorTraceInfo TraceConfig);
		private delegate Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentification[] GetSampleExtensionsDelegate();
		private delegate void GetSequenceProcessingModeDelegate(out Agilent.RapidControl.ConfigInterfaces.ESequenceProcessModes eSupportedModes, out Agilent.RapidControl.ConfigInterfaces.ESequenceProcessModes eDefaultMode, out bool bSupportNormalMode);
		private delegate void GetSpectraMonitorTraceInfoDelegate(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCTraceInfoBase TraceConfig);
		private delegate Agilent.RapidControl.ConfigInterfaces.IRCConfigModuleDescription[] GetSubModuleDescriptionsDelegate();
		private delegate int GetTotalNumberOfAnalyticalResultsDelegate();
		private delegate int GetTotalNumberOfAuxTracesDelegate();
		private delegate int GetTotalNumberOfChromTraces();
		private delegate int GetTotalNumberOfExpectedTracesDelegate();
		private delegate int GetTotalNumberOfMonitorTracesDelegate();
		private delegate int GetTotalNumberOfSpectraMonitorTracesDelegate();
		private delegate int GetTotalNumberOfUVSpectrumTracesDelegate();
		private delegate void GetUVSpectrumTraceInfoDelegate(int nTraceNumber, out Agilent.RapidControl.DataInterfaces.IRCUVSpectrumTraceInfo TraceConfig);
		private delegate void LogEntryDelegate(string strLogMessage, string strENErrorMessage);
		private delegate void SetAutoConfigSettingsDelegate(string xmlAutoConfigSettings);
		private delegate void SetConfigSettingsDelegate(string xmlConfigSettings);
		private delegate void SetModuleConfigurationsDelegate(string[] deviceIDs, string[] moduleConfigs);

	}	//	end RCConfigIF_Wrapper
} //	end namespace Agilent.ChemStation.RapidControl.InterfaceWrapper

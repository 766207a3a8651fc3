/*
 * Wraps one component object held by the base class and exposes each process interface it may
 * implement as a traced, logged method that wraps any failure in RCCallException. SetupInterfaces
 * casts the object to every interface with `as` and hooks its events, and ReleaseInterfaces
 * unhooks them and drops every cast. CheckRequiredInterfaces fails when the base or method view is
 * missing. Each outgoing method first asks IsInvokeNecessary; if it is true, the method re-enters
 * itself through DoInvokeCall with a matching private delegate and copies out values back from the
 * argument array. Otherwise it calls the interface directly between LogOutgoingCall and
 * LogOutgoingCallResult. Incoming component events are routed the same way through
 * IsEventInvokeNecessary and are re-raised as this class's public events.
 */
using System;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.FractionCollectorInterfaces;
using Agilent.RapidControl.SequenceInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.AnalyticalResults;
using Agilent.RapidControl.SampleExtensionInterfaces;

namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
	/// <summary>
	/// Caches one typed view of the wrapped component per interface, and which views are non-null
	/// decides which wrapper methods can work. Callers are expected to pair the matching
	/// IsXSupported check with each call, because the wrappers themselves never test their field.
	/// </summary>
	class RCProcessIF : RCNonUIInterfaceBase, IDisposable	
	{
		/// <summary>
		/// Every interface field is m_IRCUnknown cast with `as` in SetupInterfaces, so it is null
		/// when the component lacks that interface. Calling a wrapper whose field is null raises
		/// NullReferenceException inside its try, which reaches the caller as RCCallException. This
		/// base view is also the source of the LogEntry and DriverRequest events.
		/// </summary>
		private IRCProcessIFBase m_IRCProcessIFBase;
		/// <summary>
		/// Besides the two control calls below, this view supplies the DirectControl and
		/// RequestResponse events that SubscribeEvents attaches to.
		/// </summary>
		private IRCProcessIFControl m_IRCProcessIFControl;
		/// <summary>
		/// Required view: CheckRequiredInterfaces reports the wrapper unusable when this is null
		/// after setup.
		/// </summary>
		private IRCProcessIFMethod m_IRCProcessIFMethod;
		private IRCProcessIFMethodSettingsAuditTrail m_IRCProcessIFMethodSettingsAuditTrail;
		private IRCProcessIFMethodSettingsAuditTrailXML m_IRCProcessIFMethodSettingsAuditTrailXML;
		private IRCProcessIFChromTrace m_IRCProcessIFChromTrace;
		private IRCProcessIFAuxTrace m_IRCProcessIFAuxTrace;
		private IRCProcessIFUVSpectrumTrace m_IRCProcessIFUVSpectrumTrace;
		private IRCProcessIFExpectedTrace m_IRCProcessIFExpectedTrace;
		private IRCProcessIFFormatMethodSettings m_IRCProcessIFFormatMethodSettings;
		private IRCProcessIFFormatMethodSettingsXML m_IRCProcessIFFormatMethodSettingsXML;
		private IRCProcessIFMethodResolution m_IRCProcessIFMethodResolution;
		private IRCProcessIFPretreat m_IRCProcessIFPretreat;
		private IRCProcessIFPretreatSettingsAuditTrail m_IRCProcessIFPretreatSettingsAuditTrail;
		private IRCProcessIFPretreatSettingsAuditTrailXML m_IRCProcessIFPretreatSettingsAuditTrailXML;
		private IRCProcessIFPretreatResolution m_IRCProcessIFPretreatResolution;
		private IRCProcessIFFormatPretreatSettings m_IRCProcessIFFormatPretreatSettings;
		private IRCProcessIFFormatPretreatSettingsXML m_IRCProcessIFFormatPretreatSettingsXML;
		private IRCProcessIFAutosampler m_IRCProcessIFAutosampler;
		private IRCProcessIFAutosamplerVialPositions m_IRCProcessIFAutosamplerVialPositions;
		private IRCProcessIFAutosamplerInjectionVolumes m_IRCProcessIFAutosamplerInjectionVolumes;
		private IRCProcessIFInjector m_IRCProcessIFInjector;
		private IRCProcessIFOverlap m_IRCProcessIFOverlap;
		private IRCProcessDeviceGroupRuntime m_IRCProcessDeviceGroupRuntime;
		private IRCProcessMethodVolume m_IRCProcessMethodVolume;
        private IRCProcessIFSampleExtension m_IRCProcessIFSampleExtension;
        private IRCProcessIFFullSequenceBase m_IRCProcessIFFullSequenceBase;
        private IRCProcessIFValidateSequence m_IRCProcessIFValidateSequence;
        private IRCProcessIFResourceAvailability m_IRCProcessIFResourceAvailability;
        private IRCProcessIFResourceCalculation m_IRCProcessIFResourceCalculation;
		private IRCProcessIFFractionCollector m_IRCProcessIFFractionCollector;
		private IRCProcessIFAnalyticalResults m_IRCProcessIFAnalyticalResults;
		/// <summary>
		/// Becomes true only after base.Dispose has returned. If the base dispose throws, the flag
		/// stays false and a later Dispose call runs the base again.
		/// </summary>
		private bool m_bDisposed;

		/// <summary>
		/// Hands both worker threads to the base. The marshalling decisions made by
		/// IsInvokeNecessary and IsEventInvokeNecessary in every method below depend on what the
		/// base keeps from these.
		/// </summary>
		public RCProcessIF(string strAssemblyName, string strClassName, WorkerThread worker, WorkerThread eventworker, LogFile LogFile)
			: base(strAssemblyName, strClassName, worker, eventworker, LogFile)
		{
		}
		/// <summary>
		/// Passes null for both workers, so the base decides how calls and events run without any
		/// worker.
		/// </summary>
		public RCProcessIF(string strAssemblyName, string strClassName, LogFile LogFile)
			: base(strAssemblyName, strClassName, null,null, LogFile)
		{
		}

		/// <summary>
		/// Raised by IRCProcessIFControl_DirectControl after the component fires its own
		/// DirectControl; the component does not wait for subscribers when delivery goes through
		/// DoInvokeEventAsync.
		/// </summary>
		public event Agilent.RapidControl.Types.DirectControlEventHandler DirectControl;
		/// <summary>
		/// Raised by IRCProcessIFBase_DriverRequest. Subscribers receive the request list by ref,
		/// and whatever array they leave there is handed back to the component.
		/// </summary>
		public event Agilent.RapidControl.Types.DriverRequestEventHandler DriverRequest;
		/// <summary>
		/// Raised by IRCProcessIFBase_LogEntry with the component's two message strings, unchanged.
		/// </summary>
		public event Agilent.RapidControl.Types.LogEntryEventHandler LogEntry;
		/// <summary>
		/// Raised by IRCProcessIFControl_RequestResponse with the component's XML string,
		/// unchanged.
		/// </summary>
		public event Agilent.RapidControl.Types.RequestResponseEventHandler RequestResponse;

		public override void Dispose()
		{
			// A repeated Dispose returns here, so base.Dispose runs once per successful dispose.
			if (m_bDisposed)
				return;
			base.Dispose();
			m_bDisposed = true;
			// The object is already disposed at this point, so finalization is not needed.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Returns the device-group runtime and the group ID through two out parameters. When
		/// marshalling is needed, both values are read back from the argument array by position.
		/// </summary>
		public void IRCProcessDeviceGroupRuntime_GetDeviceRuntime(out double DeviceRuntime, out string ManufacturerDeviceGroupID)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessDeviceGroupRuntime::GetDeviceRuntime"))
			{
				if (IsInvokeNecessary())
				{
					// C# forbids reading an out parameter before it is assigned, so both are set
					// before the array initializer reads them. The caller gets the values read
					// back from the array afterwards, not these assignments.
					DeviceRuntime = 0;
					ManufacturerDeviceGroupID = null;
					object[] parameters ={ DeviceRuntime, ManufacturerDeviceGroupID };
					// The delegate points at this same method, so the actual interface call
					// happens in the direct branch of the re-entered call. Slot order must match
					// the delegate signature: slot 0 is DeviceRuntime and slot 1 is
					// ManufacturerDeviceGroupID.
					DoInvokeCall(new GetDeviceRuntimeDelegate(this.IRCProcessDeviceGroupRuntime_GetDeviceRuntime), parameters);
					// Unboxing expects a boxed double in slot 0; a null there would make this cast
					// throw NullReferenceException.
					DeviceRuntime = (double)parameters[0];
					ManufacturerDeviceGroupID = (string)parameters[1];
					return;
				}
				try
				{
					// The direct branch brackets the component call with an outgoing log entry and
					// a result entry that records both out values.
					LogOutgoingCall("IRCProcessDeviceGroupRuntime", "GetDeviceRuntime");
					m_IRCProcessDeviceGroupRuntime.GetDeviceRuntime(out DeviceRuntime, out ManufacturerDeviceGroupID);
					LogOutgoingCallResult("IRCProcessDeviceGroupRuntime", "GetDeviceRuntime", "DeviceRuntime={0} ManufacturerDeviceGroupID={1}", DeviceRuntime, ManufacturerDeviceGroupID);
				}
				catch (Exception ex)
				{
					// HandleException records the failure under the interface and method names
					// first; the original exception then travels as the inner exception of
					// RCCallException, so callers of this branch never receive the raw component
					// exception.
					HandleException("IRCProcessDeviceGroupRuntime", "GetDeviceRuntime", ex);
					throw new RCCallException("IRCProcessDeviceGroupRuntime", "GetDeviceRuntime", ex);
				}
			}
		}
		/// <summary>
		/// Pushes a runtime value to the device-group view; it has nothing to return, so nothing is
		/// copied back.
		/// </summary>
		public void IRCProcessDeviceGroupRuntime_SetDeviceRuntime(double DeviceRuntime)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessDeviceGroupRuntime::SetDeviceRuntime"))
			{
				if (IsInvokeNecessary())
				{
					// A single input needs no array: the value goes to DoInvokeCall as its own
					// argument.
					DoInvokeCall(new SetDeviceRuntimeDelegate(this.IRCProcessDeviceGroupRuntime_SetDeviceRuntime), DeviceRuntime);
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessDeviceGroupRuntime", "SetDeviceRuntime", "DeviceRuntime={0}", DeviceRuntime);
					m_IRCProcessDeviceGroupRuntime.SetDeviceRuntime(DeviceRuntime);
					LogOutgoingCallResult("IRCProcessDeviceGroupRuntime", "SetDeviceRuntime");
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessDeviceGroupRuntime", "SetDeviceRuntime", ex);
					throw new RCCallException("IRCProcessDeviceGroupRuntime", "SetDeviceRuntime", ex);
				}
			}
		}
		/// <summary>
		/// Asks the validate-sequence view for a verdict and an error collection. The enum result
		/// comes back from DoInvokeCall as object and is cast, while errors is taken from slot 0.
		/// </summary>
		public ESequenceValidationResult IRCProcessFullSequenceValidation_ValidateSequence(out IRCSequenceErrors errors)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFValidateSequence::ValidateSequence"))
			{
				if (IsInvokeNecessary())
				{
					errors = null;
					object[] parameters ={ errors };
					// Casting object to ESequenceValidationResult unboxes, so DoInvokeCall must
					// return the boxed enum value produced by the re-entered call.
					ESequenceValidationResult ret = (ESequenceValidationResult)DoInvokeCall(new IRCProcessFullSequenceValidation_ValidateSequenceDelegate(this.IRCProcessFullSequenceValidation_ValidateSequence), parameters);
					errors = (IRCSequenceErrors)parameters[0];
					return ret;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFValidateSequence", "ValidateSequence");
					// Both the verdict and the errors object are written to the result log before
					// the verdict is returned.
					ESequenceValidationResult ret = m_IRCProcessIFValidateSequence.ValidateSequence(out errors);
					LogOutgoingCallResult("IRCProcessIFValidateSequence", "ValidateSequence", "ValidateSequence={0} Errors={1}", ret, errors);
					return ret;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFValidateSequence", "ValidateSequence", ex);
					throw new RCCallException("IRCProcessIFValidateSequence", "ValidateSequence", ex);
				}
			}
		}
		/// <summary>
		/// Fetches run information for one analytical result number. resultNumber occupies slot 0
		/// and the out value comes back from slot 1.
		/// </summary>
		public void IRCProcessIFAnalyticalResults_GetAnalyticalResultsRunInfo(int resultNumber, out IRCAnalyticalResultRunInfo resultRunInfo)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFAnalyticalResults::GetAnalyticalResultsRunInfo"))
			{
				if (IsInvokeNecessary())
				{
					resultRunInfo = null;
					object[] parameters ={ resultNumber, resultRunInfo };
					DoInvokeCall(new GetAnalyticalResultsRunInfoDelegate(this.IRCProcessIFAnalyticalResults_GetAnalyticalResultsRunInfo), parameters);
					resultRunInfo = (IRCAnalyticalResultRunInfo)parameters[1];
					return;
				}
				try
				{
					// This branch only forwards and wraps failures; nothing is written through
					// LogOutgoingCall here.
					m_IRCProcessIFAnalyticalResults.GetAnalyticalResultsRunInfo(resultNumber, out resultRunInfo);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFAnalyticalResults", "GetAnalyticalResultsRunInfo", ex);
					throw new RCCallException("IRCProcessIFAnalyticalResults", "GetAnalyticalResultsRunInfo", ex);
				}
			}
		}
		/// <summary>
		/// Lists the injection volumes that are valid for one injector. The injector ID is slot 0
		/// and the array returns in slot 1.
		/// </summary>
		public void IRCProcessIFAutosamplerInjectionVolumes_GetValidInjectionVolumes(string strInjectorID, out IRCInjectionVolumeEntry[] InjectionVolumes)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFAutosamplerInjectionVolumes::GetValidInjectionVolumes"))
			{
				if (IsInvokeNecessary())
				{
					InjectionVolumes = null;
					object[] parameters ={ strInjectorID, InjectionVolumes };
					DoInvokeCall(new GetValidInjectionVolumesDelegate(this.IRCProcessIFAutosamplerInjectionVolumes_GetValidInjectionVolumes), parameters);
					InjectionVolumes = (IRCInjectionVolumeEntry[])parameters[1];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFAutosamplerInjectionVolumes", "GetValidInjectionVolumes", "strInjectorID={0}", strInjectorID);
					m_IRCProcessIFAutosamplerInjectionVolumes.GetValidInjectionVolumes(strInjectorID, out InjectionVolumes);
					// The result array is cast to object[] before it is passed as the log
					// argument; a reference-type array converts to object[] without copying.
					LogOutgoingCallResult("IRCProcessIFAutosamplerInjectionVolumes", "GetValidInjectionVolumes", "InjectionVolumes={0}", (object[])InjectionVolumes);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFAutosamplerInjectionVolumes", "GetValidInjectionVolumes", ex);
					throw new RCCallException("IRCProcessIFAutosamplerInjectionVolumes", "GetValidInjectionVolumes", ex);
				}
			}
		}
		/// <summary>
		/// Lists the valid vial positions for one injector, following the same slot layout as
		/// GetValidInjectionVolumes: ID in slot 0, array back from slot 1.
		/// </summary>
		public void IRCProcessIFAutosamplerVialPositions_GetValidVialPositions(string strInjectorID, out IRCVialPositionEntry[] VialPositions)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFAutosamplerVialPositions::GetValidVialPositions"))
			{
				if (IsInvokeNecessary())
				{
					VialPositions = null;
					object[] parameters ={ strInjectorID, VialPositions };
					DoInvokeCall(new GetValidVialPositionsDelegate(this.IRCProcessIFAutosamplerVialPositions_GetValidVialPositions), parameters);
					VialPositions = (IRCVialPositionEntry[])parameters[1];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFAutosamplerVialPositions", "GetValidVialPositions", "strInjectorID={0}", strInjectorID);
					m_IRCProcessIFAutosamplerVialPositions.GetValidVialPositions(strInjectorID, out VialPositions);
					LogOutgoingCallResult("IRCProcessIFAutosamplerVialPositions", "GetValidVialPositions", "VialPositions={0}", (object[])VialPositions);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFAutosamplerVialPositions", "GetValidVialPositions", ex);
					throw new RCCallException("IRCProcessIFAutosamplerVialPositions", "GetValidVialPositions", ex);
				}
			}
		}
		/// <summary>
		/// Gets the default vial string for an injector. Only slot 1 is read back, since slot 0
		/// holds the input ID.
		/// </summary>
		public void IRCProcessIFAutosampler_GetDefaultVial(string strInjectorID, out string strVial)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFAutosampler::GetDefaultVial"))
			{
				if (IsInvokeNecessary())
				{
					strVial = null;
					object[] parameters ={ strInjectorID, strVial };
					DoInvokeCall(new GetDefaultVialDelegate(this.IRCProcessIFAutosampler_GetDefaultVial), parameters);
					strVial = (string)parameters[1];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFAutosampler", "GetDefaultVial", "strInjectorID={0}", strInjectorID);
					m_IRCProcessIFAutosampler.GetDefaultVial(strInjectorID, out strVial);
					LogOutgoingCallResult("IRCProcessIFAutosampler", "GetDefaultVial", "strVial={0}", strVial);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFAutosampler", "GetDefaultVial", ex);
					throw new RCCallException("IRCProcessIFAutosampler", "GetDefaultVial", ex);
				}
			}
		}
		/// <summary>
		/// Gets the default injection volume and its unit string for an injector. With the array {
		/// ID, volume, units }, the volume is unboxed from slot 1 and the units come from slot 2.
		/// </summary>
		public void IRCProcessIFAutosampler_GetDefaultVolume(string strInjectorID, out double dVolume, out string strVolumeUnits)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFAutosampler::GetDefaultVolume"))
			{
				if (IsInvokeNecessary())
				{
					// Zero and null are set only so that the array initializer may read the out
					// parameters; the caller sees the values in slots 1 and 2 after the call.
					dVolume = 0;
					strVolumeUnits = null;
					object[] parameters ={ strInjectorID, dVolume, strVolumeUnits };
					DoInvokeCall(new GetDefaultVolumeDelegate(this.IRCProcessIFAutosampler_GetDefaultVolume), parameters);
					dVolume = (double)parameters[1];
					strVolumeUnits = (string)parameters[2];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFAutosampler", "GetDefaultVolume", "strInjectorID={0}", strInjectorID);
					m_IRCProcessIFAutosampler.GetDefaultVolume(strInjectorID, out dVolume, out strVolumeUnits);
					LogOutgoingCallResult("IRCProcessIFAutosampler", "GetDefaultVolume", "dVolume={0} strVolumeUnits={1}", dVolume, strVolumeUnits);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFAutosampler", "GetDefaultVolume", ex);
					throw new RCCallException("IRCProcessIFAutosampler", "GetDefaultVolume", ex);
				}
			}
		}
		/// <summary>
		/// Returns a short label and a longer message describing valid vial entries for an
		/// injector, from slots 1 and 2 when marshalled.
		/// </summary>
		public void IRCProcessIFAutosampler_GetValidVialDescription(string strInjectorID, out string strShortLabel, out String strCompleteMessage)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFAutosampler::GetValidVialDescription"))
			{
				if (IsInvokeNecessary())
				{
					strShortLabel = null;
					strCompleteMessage = null;
					object[] parameters ={ strInjectorID, strShortLabel, strCompleteMessage };
					DoInvokeCall(new GetValidVialDescriptionDelegate(this.IRCProcessIFAutosampler_GetValidVialDescription), parameters);
					strShortLabel = (string)parameters[1];
					strCompleteMessage = (string)parameters[2];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFAutosampler", "GetValidVialDescription", "strInjectorID={0}", strInjectorID);
					m_IRCProcessIFAutosampler.GetValidVialDescription(strInjectorID, out strShortLabel, out strCompleteMessage);
					LogOutgoingCallResult("IRCProcessIFAutosampler", "GetValidVialDescription", "strShortLabel={0} strCompleteMessage={1}", strShortLabel, strCompleteMessage);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFAutosampler", "GetValidVialDescription", ex);
					throw new RCCallException("IRCProcessIFAutosampler", "GetValidVialDescription", ex);
				}
			}
		}
		/// <summary>
		/// Same shape as GetValidVialDescription, but for injection volumes: the label comes from
		/// slot 1 and the message from slot 2.
		/// </summary>
		public void IRCProcessIFAutosampler_GetValidVolumeDescription(string strInjectorID, out string strShortLabel, out String strCompleteMessage)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFAutosampler::GetValidVolumeDescription"))
			{
				if (IsInvokeNecessary())
				{
					strShortLabel = null;
					strCompleteMessage = null;
					object[] parameters ={ strInjectorID, strShortLabel, strCompleteMessage };
					DoInvokeCall(new GetValidVolumeDescriptionDelegate(this.IRCProcessIFAutosampler_GetValidVolumeDescription), parameters);
					strShortLabel = (string)parameters[1];
					strCompleteMessage = (string)parameters[2];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFAutosampler", "GetValidVolumeDescription", "strInjectorID={0}", strInjectorID);
					m_IRCProcessIFAutosampler.GetValidVolumeDescription(strInjectorID, out strShortLabel, out strCompleteMessage);
					LogOutgoingCallResult("IRCProcessIFAutosampler", "GetValidVolumeDescription", "strShortLabel={0} strCompleteMessage={1}", strShortLabel, strCompleteMessage);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFAutosampler", "GetValidVolumeDescription", ex);
					throw new RCCallException("IRCProcessIFAutosampler", "GetValidVolumeDescription", ex);
				}
			}
		}
		/// <summary>
		/// Asks the autosampler view for the vial that lies nIncrementBy after strCurrentVial, and
		/// returns its boolean verdict. For the array { ID, current, 1, null }, the next vial is
		/// read from slot 3.
		/// </summary>
		public bool IRCProcessIFAutosampler_IncrementVial(string strInjectorID, string strCurrentVial, int nIncrementBy, out string strNextVial)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFAutosampler::IncrementVial"))
			{
				if (IsInvokeNecessary())
				{
					strNextVial = null;
					object[] parameters ={ strInjectorID, strCurrentVial, nIncrementBy, strNextVial };
					// The boolean result is unboxed from DoInvokeCall's return, so that call must
					// hand back the re-entered method's boxed bool.
					bool ret = (bool)DoInvokeCall(new IncrementVialDelegate(this.IRCProcessIFAutosampler_IncrementVial), parameters);
					strNextVial = (string)parameters[3];
					return ret;
				}
				try
				{
					// The false is never what the caller gets: either the component's answer
					// overwrites it, or the catch throws.
					bool bRet = false;
					LogOutgoingCall("IRCProcessIFAutosampler", "IncrementVial", "strInjectorID={0} strCurrentVial={1} nIncrementBy={2}", strInjectorID, strCurrentVial, nIncrementBy);
					bRet = m_IRCProcessIFAutosampler.IncrementVial(strInjectorID, strCurrentVial, nIncrementBy, out strNextVial);
					LogOutgoingCallResult("IRCProcessIFAutosampler", "IncrementVial", "bRet={0} strNextVial={1}", bRet, strNextVial);
					return bRet;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFAutosampler", "IncrementVial", ex);
					throw new RCCallException("IRCProcessIFAutosampler", "IncrementVial", ex);
				}
			}
		}
		/// <summary>
		/// Checks a volume for a vial on an injector, returning validity plus an error text from
		/// slot 3. The log line records the injector and the volume; strVial is passed to the
		/// component but is not logged.
		/// </summary>
		public bool IRCProcessIFAutosampler_ValidateInjectionVolume(string strInjectorID, double dVialVolume, string strVial, out string strError)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFAutosampler::ValidateInjectionVolume"))
			{
				if (IsInvokeNecessary())
				{
					strError = null;
					object[] parameters ={ strInjectorID, dVialVolume, strVial, strError };
					bool ret = (bool)DoInvokeCall(new ValidateInjectionVolumeDelegate(this.IRCProcessIFAutosampler_ValidateInjectionVolume), parameters);
					strError = (string)parameters[3];
					return ret;
				}
				try
				{
					// Initial false is always replaced by the component result or abandoned when
					// the catch throws.
					bool bRet = false;
					LogOutgoingCall("IRCProcessIFAutosampler", "ValidateInjectionVolume", "strInjectorID={0} dVialVolume={1}", strInjectorID, dVialVolume);
					bRet = m_IRCProcessIFAutosampler.ValidateInjectionVolume(strInjectorID, dVialVolume, strVial, out strError);
					LogOutgoingCallResult("IRCProcessIFAutosampler", "ValidateInjectionVolume", "bRet={0} strError={1}", bRet, strError);
					return bRet;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFAutosampler", "ValidateInjectionVolume", ex);
					throw new RCCallException("IRCProcessIFAutosampler", "ValidateInjectionVolume", ex);
				}
			}
		}
		/// <summary>
		/// Validates one vial string for an injector. The error text returns through slot 2 of the
		/// array { ID, vial, error }.
		/// </summary>
		public bool IRCProcessIFAutosampler_ValidateVial(string strInjectorID, string strVial, out string strError)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFAutosampler::ValidateVial"))
			{
				if (IsInvokeNecessary())
				{
					strError = null;
					object[] parameters ={ strInjectorID, strVial, strError };
					bool ret = (bool)DoInvokeCall(new ValidateVialDelegate(this.IRCProcessIFAutosampler_ValidateVial), parameters);
					strError = (string)parameters[2];
					return ret;
				}
				try
				{
					bool bRet = false;
					LogOutgoingCall("IRCProcessIFAutosampler", "ValidateVial", "strInjectorID={0} strVial={1}", strInjectorID, strVial);
					bRet = m_IRCProcessIFAutosampler.ValidateVial(strInjectorID, strVial, out strError);
					LogOutgoingCallResult("IRCProcessIFAutosampler", "ValidateVial", "Valid={0} strError={1}", bRet, strError);
					return bRet;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFAutosampler", "ValidateVial", ex);
					throw new RCCallException("IRCProcessIFAutosampler", "ValidateVial", ex);
				}
			}
		}
		/// <summary>
		/// Gets run information for one auxiliary trace number, returned from slot 1 when
		/// marshalled.
		/// </summary>
		public void IRCProcessIFAuxTrace_GetAuxTraceRunInfo(int nTraceNumber, out IRCAuxTraceRunInfo TraceRunInfo)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFAuxTrace::GetAuxTraceRunInfo"))
			{
				if (IsInvokeNecessary())
				{
					TraceRunInfo = null;
					object[] parameters ={ nTraceNumber, TraceRunInfo };
					DoInvokeCall(new GetAuxTraceRunInfoDelegate(this.IRCProcessIFAuxTrace_GetAuxTraceRunInfo), parameters);
					TraceRunInfo = (IRCAuxTraceRunInfo)parameters[1];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFAuxTrace", "GetAuxTraceRunInfo", "nTraceNumber={0}", nTraceNumber);
					m_IRCProcessIFAuxTrace.GetAuxTraceRunInfo(nTraceNumber, out TraceRunInfo);
					LogOutgoingCallResult("IRCProcessIFAuxTrace", "GetAuxTraceRunInfo", "TraceRunInfo={0}", TraceRunInfo);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFAuxTrace", "GetAuxTraceRunInfo", ex);
					throw new RCCallException("IRCProcessIFAuxTrace", "GetAuxTraceRunInfo", ex);
				}
			}
		}
		/// <summary>
		/// Reads the device's maximum run time. There are no parameters, so DoInvokeCall gets only
		/// the delegate, and its result is unboxed as double.
		/// </summary>
		public double IRCProcessIFBase_GetDeviceMaximumRunTime()
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFBase::GetDeviceMaximumRunTime"))
			{
				if (IsInvokeNecessary())
				{
					return (double)DoInvokeCall(new GetDeviceMaximumRunTimeDelegate(this.IRCProcessIFBase_GetDeviceMaximumRunTime));
				}
				try
				{
					// NaN is never returned: the component value replaces it, or the catch throws
					// before the return.
					double RunTime = Double.NaN;
					LogOutgoingCall("IRCProcessIFBase", "GetDeviceMaximumRunTime");
					RunTime = m_IRCProcessIFBase.GetDeviceMaximumRunTime();
					LogOutgoingCallResult("IRCProcessIFBase", "GetDeviceMaximumRunTime", "RunTime={0}", RunTime);
					return RunTime;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFBase", "GetDeviceMaximumRunTime", ex);
					throw new RCCallException("IRCProcessIFBase", "GetDeviceMaximumRunTime", ex);
				}
			}
		}
		/// <summary>
		/// Asks whether the component allows exit given an XML status, with the reason in strWhyNot
		/// (slot 1 when marshalled).
		/// </summary>
		public bool IRCProcessIFBase_IsOKToExit(string xmlStatus, out string strWhyNot)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFBase::IsOKToExit"))
			{
				if (IsInvokeNecessary())
				{
					strWhyNot = null;
					object[] parameters ={ xmlStatus, strWhyNot };
					bool ret = (bool)DoInvokeCall(new IsOKToExitDelegate(this.IRCProcessIFBase_IsOKToExit), parameters);
					strWhyNot = (string)parameters[1];
					return ret;
				}
				try
				{
					// The true here cannot reach the caller, because the component call either
					// assigns ExitOK or throws into the catch.
					bool ExitOK = true;
					LogOutgoingCall("IRCProcessIFBase", "IsOKToExit", "xmlStatus={0}", xmlStatus);
					ExitOK = m_IRCProcessIFBase.IsOKToExit(xmlStatus, out strWhyNot);
					LogOutgoingCallResult("IRCProcessIFBase", "IsOKToExit", "IsOKToExit={0} WhyNot={1}", ExitOK, strWhyNot);
					return ExitOK;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFBase", "IsOKToExit", ex);
					throw new RCCallException("IRCProcessIFBase", "IsOKToExit", ex);
				}
			}
		}
		/// <summary>
		/// Passes configuration XML to the base view. The string goes to DoInvokeCall directly,
		/// with no array, because nothing comes back.
		/// </summary>
		public void IRCProcessIFBase_SetConfigSettings(string xmlConfigSettings)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFBase::SetConfigSettings"))
			{
				if (IsInvokeNecessary())
				{
					DoInvokeCall(new SetConfigSettingsDelegate(this.IRCProcessIFBase_SetConfigSettings), xmlConfigSettings);
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFBase", "SetConfigSettings", "xmlConfigSettings={0}", xmlConfigSettings);
					m_IRCProcessIFBase.SetConfigSettings(xmlConfigSettings);
					LogOutgoingCallResult("IRCProcessIFBase", "SetConfigSettings");
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFBase", "SetConfigSettings", ex);
					throw new RCCallException("IRCProcessIFBase", "SetConfigSettings", ex);
				}
			}
		}
		/// <summary>
		/// Chromatogram counterpart of GetAuxTraceRunInfo: the trace number sits in slot 0 and the
		/// run info returns from slot 1.
		/// </summary>
		public void IRCProcessIFChromTrace_GetChromTraceRunInfo(int nTraceNumber, out IRCChromTraceRunInfo TraceRunInfo)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFChromTrace::GetChromTraceRunInfo"))
			{
				if (IsInvokeNecessary())
				{
					TraceRunInfo = null;
					object[] parameters ={ nTraceNumber, TraceRunInfo };
					DoInvokeCall(new GetChromTraceRunInfoDelegate(this.IRCProcessIFChromTrace_GetChromTraceRunInfo), parameters);
					TraceRunInfo = (IRCChromTraceRunInfo)parameters[1];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFChromTrace", "GetChromTraceRunInfo", "nTraceNumber={0}", nTraceNumber);
					m_IRCProcessIFChromTrace.GetChromTraceRunInfo(nTraceNumber, out TraceRunInfo);
					LogOutgoingCallResult("IRCProcessIFChromTrace", "GetChromTraceRunInfo", "TraceRunInfo={0}", TraceRunInfo);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFChromTrace", "GetChromTraceRunInfo", ex);
					throw new RCCallException("IRCProcessIFChromTrace", "GetChromTraceRunInfo", ex);
				}
			}
		}
		/// <summary>
		/// Hands a response XML string to the control view. This class keeps no link between this
		/// call and any RequestResponse event it raised earlier.
		/// </summary>
		public void IRCProcessIFControl_ReturnedRequestResponse(string xmlResponse)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFControl::ReturnedRequestResponse"))
			{
				if (IsInvokeNecessary())
				{
					DoInvokeCall(new ReturnedRequestResponseDelegate(this.IRCProcessIFControl_ReturnedRequestResponse), xmlResponse);
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFControl", "ReturnedRequestResponse", "xmlResponse={0}", xmlResponse);
					m_IRCProcessIFControl.ReturnedRequestResponse(xmlResponse);
					LogOutgoingCallResult("IRCProcessIFControl", "ReturnedRequestResponse");
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFControl", "ReturnedRequestResponse", ex);
					throw new RCCallException("IRCProcessIFControl", "ReturnedRequestResponse", ex);
				}
			}
		}
		/// <summary>
		/// Sends a device status XML string to the control view; it is fire-and-return with no out
		/// values.
		/// </summary>
		public void IRCProcessIFControl_SetDeviceStatus(string xmlStatus)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFControl::SetDeviceStatus"))
			{
				if (IsInvokeNecessary())
				{
					DoInvokeCall(new SetDeviceStatusDelegate(this.IRCProcessIFControl_SetDeviceStatus), xmlStatus);
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFControl", "SetDeviceStatus", "xmlStatus={0}", xmlStatus);
					m_IRCProcessIFControl.SetDeviceStatus(xmlStatus);
					LogOutgoingCallResult("IRCProcessIFControl", "SetDeviceStatus");
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFControl", "SetDeviceStatus", ex);
					throw new RCCallException("IRCProcessIFControl", "SetDeviceStatus", ex);
				}
			}
		}
		/// <summary>
		/// Gets time and data arrays for an expected trace, plus a success flag. From the array {
		/// n, null, null }, dTime comes from slot 1 and dData from slot 2.
		/// </summary>
		public bool IRCProcessIFExpectedTrace_GetExpectedTraceData(int nTraceNumber, out double[] dTime, out double[] dData)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFExpectedTrace::GetExpectedTraceData"))
			{
				if (IsInvokeNecessary())
				{
					dTime = null;
					dData = null;
					object[] parameters ={ nTraceNumber, dTime, dData };
					bool ret = (bool)DoInvokeCall(new GetExpectedTraceDataDelegate(this.IRCProcessIFExpectedTrace_GetExpectedTraceData), parameters);
					dTime = (double[])parameters[1];
					dData = (double[])parameters[2];
					return ret;
				}
				try
				{
					bool ret = false;
					LogOutgoingCall("IRCProcessIFExpectedTrace", "GetExpectedTraceData", "nTraceNumber={0}", nTraceNumber);
					ret = m_IRCProcessIFExpectedTrace.GetExpectedTraceData(nTraceNumber, out dTime, out dData);
					// Only the flag is logged; the two arrays are returned to the caller without
					// being written to the log.
					LogOutgoingCallResult("IRCProcessIFExpectedTrace", "GetExpectedTraceData", "bRet={0}", ret);
					return ret;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFExpectedTrace", "GetExpectedTraceData", ex);
					throw new RCCallException("IRCProcessIFExpectedTrace", "GetExpectedTraceData", ex);
				}
			}
		}
		/// <summary>
		/// Gets the scale type and the minimum and maximum range for an expected trace. The array {
		/// n, 0, 0.0, 0.0 } returns the type in slot 1 and the two ranges in slots 2 and 3.
		/// </summary>
		public void IRCProcessIFExpectedTrace_GetExpectedTraceScaling(int nTraceNumber, out int nScaleType, out double dMinScaleRange, out double dMaxScaleRange)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFExpectedTrace::GetExpectedTraceScaling"))
			{
				if (IsInvokeNecessary())
				{
					nScaleType = 0;
					dMinScaleRange = 0;
					dMaxScaleRange = 0;
					object[] parameters ={ nTraceNumber, nScaleType, dMinScaleRange, dMaxScaleRange };
					DoInvokeCall(new GetExpectedTraceScalingDelegate(this.IRCProcessIFExpectedTrace_GetExpectedTraceScaling), parameters);
					// Each unboxing must match the stored type exactly: slot 1 needs a boxed int
					// and slots 2 and 3 need boxed doubles, or the cast throws
					// InvalidCastException.
					nScaleType = (int)parameters[1];
					dMinScaleRange = (double)parameters[2];
					dMaxScaleRange = (double)parameters[3];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFExpectedTrace", "GetExpectedTraceScaling", "nTraceNumber = {0}", nTraceNumber);
					m_IRCProcessIFExpectedTrace.GetExpectedTraceScaling(nTraceNumber, out nScaleType, out dMinScaleRange, out dMaxScaleRange);
					LogOutgoingCallResult("IRCProcessIFExpectedTrace", "GetExpectedTraceScaling", "nScaleType={0} dMinScaleRange={1} dMaxScaleRange={2}", nScaleType, dMinScaleRange, dMaxScaleRange);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFExpectedTrace", "GetExpectedTraceScaling", ex);
					throw new RCCallException("IRCProcessIFExpectedTrace", "GetExpectedTraceScaling", ex);
				}
			}
		}
		/// <summary>
		/// Returns the XML-formatted method settings text. Unlike the bool and double wrappers, the
		/// string cast on the marshalled result accepts null without throwing.
		/// </summary>
		public string IRCProcessIFFormatMethodSettingsXML_FormatMethodSettingsXML()
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFFormatMethodSettingsXML::FormatMethodSettingsXML"))
			{
				if (IsInvokeNecessary())
				{
					return (string)DoInvokeCall(new FormatMethodSettingsXMLDelegate(this.IRCProcessIFFormatMethodSettingsXML_FormatMethodSettingsXML));
				}
				try
				{
					// String.Empty is overwritten by the component result or discarded when the
					// catch throws.
					string strFormattedMethodSettings = String.Empty;
					LogOutgoingCall("IRCProcessIFFormatMethodSettingsXML", "FormatMethodSettingsXML");
					strFormattedMethodSettings = m_IRCProcessIFFormatMethodSettingsXML.FormatMethodSettingsXML();
					LogOutgoingCallResult("IRCProcessIFFormatMethodSettingsXML", "FormatMethodSettingsXML", "MethodSettings={0}", strFormattedMethodSettings);
					return strFormattedMethodSettings;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFFormatMethodSettingsXML", "FormatMethodSettingsXML", ex);
					throw new RCCallException("IRCProcessIFFormatMethodSettingsXML", "FormatMethodSettingsXML", ex);
				}
			}
		}
		/// <summary>
		/// Plain-text counterpart of FormatMethodSettingsXML, with the same parameterless delegate
		/// and the same string cast.
		/// </summary>
		public string IRCProcessIFFormatMethodSettings_FormatMethodSettings()
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFFormatMethodSettings::FormatMethodSettings"))
			{
				if (IsInvokeNecessary())
				{
					return (string)DoInvokeCall(new FormatMethodSettingsDelegate(this.IRCProcessIFFormatMethodSettings_FormatMethodSettings));
				}
				try
				{
					string strMethodSettings = String.Empty;
					LogOutgoingCall("IRCProcessIFFormatMethodSettings", "FormatMethodSettings");
					strMethodSettings = m_IRCProcessIFFormatMethodSettings.FormatMethodSettings();
					LogOutgoingCallResult("IRCProcessIFFormatMethodSettings", "FormatMethodSettings", "MethodSettings={0}", strMethodSettings);
					return strMethodSettings;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFFormatMethodSettings", "FormatMethodSettings", ex);
					throw new RCCallException("IRCProcessIFFormatMethodSettings", "FormatMethodSettings", ex);
				}
			}
		}
		/// <summary>
		/// Returns the XML-formatted pretreatment settings text; a null from the component passes
		/// through the string cast unchanged.
		/// </summary>
		public string IRCProcessIFFormatPretreatSettingsXML_FormatPretreatSettingsXML()
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFFormatPretreatSettingsXML::FormatPretreatSettingsXML"))
			{
				if (IsInvokeNecessary())
				{
					return (string)DoInvokeCall(new FormatPretreatSettingsXMLDelegate(this.IRCProcessIFFormatPretreatSettingsXML_FormatPretreatSettingsXML));
				}
				try
				{
					string strFormattedPretreatSettings = String.Empty;
					LogOutgoingCall("IRCProcessIFFormatPretreatSettingsXML", "FormatPretreatSettingsXML");
					strFormattedPretreatSettings = m_IRCProcessIFFormatPretreatSettingsXML.FormatPretreatSettingsXML();
					LogOutgoingCallResult("IRCProcessIFFormatPretreatSettingsXML", "FormatPretreatSettingsXML", "FormattedPretreatSettings={0}", strFormattedPretreatSettings);
					return strFormattedPretreatSettings;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFFormatPretreatSettingsXML", "FormatPretreatSettingsXML", ex);
					throw new RCCallException("IRCProcessIFFormatPretreatSettingsXML", "FormatPretreatSettingsXML", ex);
				}
			}
		}
		/// <summary>
		/// Plain-text counterpart of FormatPretreatSettingsXML, routed the same way.
		/// </summary>
		public string IRCProcessIFFormatPretreatSettings_FormatPretreatSettings()
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFFormatPretreatSettings::FormatPretreatSettings"))
			{
				if (IsInvokeNecessary())
				{
					return (string)DoInvokeCall(new FormatPretreatSettingsDelegate(this.IRCProcessIFFormatPretreatSettings_FormatPretreatSettings));
				}
				try
				{
					string strPretreatSettings = String.Empty;
					LogOutgoingCall("IRCProcessIFFormatPretreatSettings", "FormatPretreatSettings");
					strPretreatSettings = m_IRCProcessIFFormatPretreatSettings.FormatPretreatSettings();
					LogOutgoingCallResult("IRCProcessIFFormatPretreatSettings", "FormatPretreatSettings", "FormattedPretreatSettings={0}", strPretreatSettings);
					return strPretreatSettings;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFFormatPretreatSettings", "FormatPretreatSettings", ex);
					throw new RCCallException("IRCProcessIFFormatPretreatSettings", "FormatPretreatSettings", ex);
				}
			}
		}
		/// <summary>
		/// Fraction-collector default vial. With no injector ID, the out value sits at slot 0
		/// instead of slot 1 as in the autosampler version.
		/// </summary>
		public void IRCProcessIFFractionCollector_GetDefaultVial(out string strVial)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFFractionCollector::GetDefaultVial"))
			{
				if (IsInvokeNecessary())
				{
					strVial = null;
					object[] parameters ={ strVial };
					DoInvokeCall(new IRCProcessIFFractionCollector_GetDefaultVialDelegate(this.IRCProcessIFFractionCollector_GetDefaultVial), parameters);
					strVial = (string)parameters[0];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFFractionCollector", "GetDefaultVial");
					m_IRCProcessIFFractionCollector.GetDefaultVial(out strVial);
					LogOutgoingCallResult("IRCProcessIFFractionCollector", "GetDefaultVial", "strVial={0}", strVial);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFFractionCollector", "GetDefaultVial", ex);
					throw new RCCallException("IRCProcessIFFractionCollector", "GetDefaultVial", ex);
				}
			}
		}
		/// <summary>
		/// Returns the fraction collector's vial label and message, from slots 0 and 1 because
		/// there is no ID argument in front of them.
		/// </summary>
		public void IRCProcessIFFractionCollector_GetValidVialDescription(out string strShortLabel, out String strCompleteMessage)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFFractionCollector::GetValidVialDescription"))
			{
				if (IsInvokeNecessary())
				{
					strShortLabel = null;
					strCompleteMessage = null;
					object[] parameters ={ strShortLabel, strCompleteMessage };
					DoInvokeCall(new IRCProcessIFFractionCollector_GetValidVialDescriptionDelegate(this.IRCProcessIFFractionCollector_GetValidVialDescription), parameters);
					strShortLabel = (string)parameters[0];
					strCompleteMessage = (string)parameters[1];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFFractionCollector", "GetValidVialDescription");
					m_IRCProcessIFFractionCollector.GetValidVialDescription(out strShortLabel, out strCompleteMessage);
					LogOutgoingCallResult("IRCProcessIFFractionCollector", "GetValidVialDescription", "strShortLabel={0} strCompleteMessage={1}", strShortLabel, strCompleteMessage);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFFractionCollector", "GetValidVialDescription", ex);
					throw new RCCallException("IRCProcessIFFractionCollector", "GetValidVialDescription", ex);
				}
			}
		}
		/// <summary>
		/// Lists the fraction collector's valid vial positions; the array comes back from slot 0.
		/// </summary>
		public void IRCProcessIFFractionCollector_GetValidVialPositions(out IRCVialPositionEntry[] VialPositions)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFFractionCollector::GetValidVialPositions"))
			{
				if (IsInvokeNecessary())
				{
					VialPositions = null;
					object[] parameters ={ VialPositions };
					DoInvokeCall(new IRCProcessIFFractionCollector_GetValidVialPositionsDelegate(this.IRCProcessIFFractionCollector_GetValidVialPositions), parameters);
					VialPositions = (IRCVialPositionEntry[])parameters[0];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFFractionCollector", "GetValidVialPositions");
					m_IRCProcessIFFractionCollector.GetValidVialPositions(out VialPositions);
					LogOutgoingCallResult("IRCProcessIFFractionCollector", "GetValidVialPositions", "VialPositions={0}", (object[])VialPositions);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFFractionCollector", "GetValidVialPositions", ex);
					throw new RCCallException("IRCProcessIFFractionCollector", "GetValidVialPositions", ex);
				}
			}
		}
		/// <summary>
		/// Fraction-collector increment. Without an injector ID, the array is { current, n, null }
		/// and the next vial is read from slot 2.
		/// </summary>
		public bool IRCProcessIFFractionCollector_IncrementVial(string strCurrentVial, int nIncrementBy, out string strNextVial)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFFractionCollector::IncrementVial"))
			{
				if (IsInvokeNecessary())
				{
					strNextVial = null;
					object[] parameters ={ strCurrentVial, nIncrementBy, strNextVial };
					bool ret = (bool)DoInvokeCall(new IRCProcessIFFractionCollector_IncrementVialDelegate(this.IRCProcessIFFractionCollector_IncrementVial), parameters);
					strNextVial = (string)parameters[2];
					return ret;
				}
				try
				{
					bool bRet = false;
					LogOutgoingCall("IRCProcessIFFractionCollector", "IncrementVial", "strCurrentVial={0} nIncrementBy={1}", strCurrentVial, nIncrementBy);
					bRet = m_IRCProcessIFFractionCollector.IncrementVial(strCurrentVial, nIncrementBy, out strNextVial);
					LogOutgoingCallResult("IRCProcessIFFractionCollector", "IncrementVial", "bRet={0} strNextVial={1}", bRet, strNextVial);
					return bRet;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFFractionCollector", "IncrementVial", ex);
					throw new RCCallException("IRCProcessIFFractionCollector", "IncrementVial", ex);
				}
			}
		}
		/// <summary>
		/// Validates a fraction-collector vial; the error text comes from slot 1 of { vial, null }.
		/// </summary>
		public bool IRCProcessIFFractionCollector_ValidateVial(string strVial, out string strError)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFFractionCollector::ValidateVial"))
			{
				if (IsInvokeNecessary())
				{
					strError = null;
					object[] parameters ={ strVial, strError };
					bool ret = (bool)DoInvokeCall(new IRCProcessIFFractionCollector_ValidateVialDelegate(this.IRCProcessIFFractionCollector_ValidateVial), parameters);
					strError = (string)parameters[1];
					return ret;
				}
				try
				{
					bool bRet = false;
					LogOutgoingCall("IRCProcessIFFractionCollector", "ValidateVial", "strVial={0}", strVial);
					bRet = m_IRCProcessIFFractionCollector.ValidateVial(strVial, out strError);
					LogOutgoingCallResult("IRCProcessIFFractionCollector", "ValidateVial", "Valid={0} strError={1}", bRet, strError);
					return bRet;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFFractionCollector", "ValidateVial", ex);
					throw new RCCallException("IRCProcessIFFractionCollector", "ValidateVial", ex);
				}
			}
		}
		/// <summary>
		/// Adds one method-settings XML under an integer ID to the full-sequence view. The array is
		/// passed to DoInvokeCall but is never read back, since there are no out values.
		/// </summary>
		public void IRCProcessIFFullSequenceBase_AddMethodSettings(int id, string xmlMethodSettings)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFFullSequenceBase::AddMethodSettings"))
			{
				if (IsInvokeNecessary())
				{
					object[] parameters ={ id, xmlMethodSettings };
					DoInvokeCall(new IRCProcessIFFullSequenceBase_AddMethodSettingsDelegate(this.IRCProcessIFFullSequenceBase_AddMethodSettings), parameters);
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFFullSequenceBase", "AddMethodSettings", "ID={0} MethodSetting={1}", id, xmlMethodSettings);
					m_IRCProcessIFFullSequenceBase.AddMethodSettings(id, xmlMethodSettings);
					LogOutgoingCallResult("IRCProcessIFFullSequenceBase", "AddMethodSettings");
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFFullSequenceBase", "AddMethodSettings", ex);
					throw new RCCallException("IRCProcessIFFullSequenceBase", "AddMethodSettings", ex);
				}
			}
		}

		/// <summary>
		/// Pretreatment counterpart of AddMethodSettings, with the same ID-plus-XML argument pair.
		/// </summary>
		public void IRCProcessIFFullSequenceBase_AddPretreatSettings(int id, string xmlPretreatSettings)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFFullSequenceBase::AddPretreatSettings"))
			{
				if (IsInvokeNecessary())
				{
					object[] parameters ={ id, xmlPretreatSettings };
					DoInvokeCall(new IRCProcessIFFullSequenceBase_AddPretreatSettingsDelegate(this.IRCProcessIFFullSequenceBase_AddPretreatSettings), parameters);
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFFullSequenceBase", "AddPretreatSettings", "ID={0} PretreatSetting={1}", id, xmlPretreatSettings);
					m_IRCProcessIFFullSequenceBase.AddPretreatSettings(id, xmlPretreatSettings);
					LogOutgoingCallResult("IRCProcessIFFullSequenceBase", "AddPretreatSettings");
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFFullSequenceBase", "AddPretreatSettings", ex);
					throw new RCCallException("IRCProcessIFFullSequenceBase", "AddPretreatSettings", ex);
				}
			}
		}

		/// <summary>
		/// Forwards the end of a validation pass. This class enforces no order between it and
		/// StartSequenceValidation, SetSequence or the Add calls; each one forwards on its own.
		/// </summary>
		public void IRCProcessIFFullSequenceBase_EndSequenceValidation()
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFFullSequenceBase::EndSequenceValidation"))
			{
				if (IsInvokeNecessary())
				{
					DoInvokeCall(new IRCProcessIFFullSequenceBase_EndSequenceValidationDelegate(this.IRCProcessIFFullSequenceBase_EndSequenceValidation));
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFFullSequenceBase", "EndSequenceValidation");
					m_IRCProcessIFFullSequenceBase.EndSequenceValidation();
					LogOutgoingCallResult("IRCProcessIFFullSequenceBase", "EndSequenceValidation");
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFFullSequenceBase", "EndSequenceValidation", ex);
					throw new RCCallException("IRCProcessIFFullSequenceBase", "EndSequenceValidation", ex);
				}
			}
		}
		/// <summary>
		/// Hands a sequence object to the full-sequence view. The sequence is written to the log
		/// through a {0} placeholder before the call.
		/// </summary>
		public void IRCProcessIFFullSequenceBase_SetSequence(IRCSequence sequence)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFFullSequenceBase::SetSequence"))
			{
				if (IsInvokeNecessary())
				{
					object[] parameters ={ sequence };
					DoInvokeCall(new IRCProcessIFFullSequenceBase_SetSequenceDelegate(this.IRCProcessIFFullSequenceBase_SetSequence), parameters);
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFFullSequenceBase", "SetSequence", "Sequence={0}", sequence);
					m_IRCProcessIFFullSequenceBase.SetSequence(sequence);
					LogOutgoingCallResult("IRCProcessIFFullSequenceBase", "SetSequence");
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFFullSequenceBase", "SetSequence", ex);
					throw new RCCallException("IRCProcessIFFullSequenceBase", "SetSequence", ex);
				}
			}
		}
		/// <summary>
		/// Forwards the start of a validation pass; it has no arguments and no result.
		/// </summary>
		public void IRCProcessIFFullSequenceBase_StartSequenceValidation()
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFFullSequenceBase::StartSequenceValidation"))
			{
				if (IsInvokeNecessary())
				{
					DoInvokeCall(new IRCProcessIFFullSequenceBase_StartSequenceValidationDelegate(this.IRCProcessIFFullSequenceBase_StartSequenceValidation));
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFFullSequenceBase", "StartSequenceValidation");
					m_IRCProcessIFFullSequenceBase.StartSequenceValidation();
					LogOutgoingCallResult("IRCProcessIFFullSequenceBase", "StartSequenceValidation");
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFFullSequenceBase", "StartSequenceValidation", ex);
					throw new RCCallException("IRCProcessIFFullSequenceBase", "StartSequenceValidation", ex);
				}
			}
		}
		/// <summary>
		/// Gets the injector description object, read back from slot 0 when marshalled.
		/// </summary>
		public void IRCProcessIFInjector_GetInjectorInfo(out IRCInjectorInfo InjectorInfo)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFInjector::GetInjectorInfo"))
			{
				if (IsInvokeNecessary())
				{
					InjectorInfo = null;
					object[] parameters ={ InjectorInfo };
					DoInvokeCall(new GetInjectorInfoDelegate(this.IRCProcessIFInjector_GetInjectorInfo), parameters);
					InjectorInfo = (IRCInjectorInfo)parameters[0];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFInjector", "GetInjectorInfo");
					m_IRCProcessIFInjector.GetInjectorInfo(out InjectorInfo);
					LogOutgoingCallResult("IRCProcessIFInjector", "GetInjectorInfo", "InjectorInfo={0}", InjectorInfo);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFInjector", "GetInjectorInfo", ex);
					throw new RCCallException("IRCProcessIFInjector", "GetInjectorInfo", ex);
				}
			}
		}
		/// <summary>
		/// Asks the method-resolution view to turn an old method XML into a resolved one, which
		/// returns from slot 1.
		/// </summary>
		public void IRCProcessIFMethodResolution_AutomaticallyResolveMethod(string xmlOldMethod, out string xmlResolvedMethod)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFMethodResolution::AutomaticallyResolveMethod"))
			{
				if (IsInvokeNecessary())
				{
					xmlResolvedMethod = null;
					object[] parameters ={ xmlOldMethod, xmlResolvedMethod };
					DoInvokeCall(new AutomaticallyResolveMethodDelegate(this.IRCProcessIFMethodResolution_AutomaticallyResolveMethod), parameters);
					xmlResolvedMethod = (string)parameters[1];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFMethodResolution", "AutomaticallyResolveMethod", "xmlOldMethod={0}", xmlOldMethod);
					m_IRCProcessIFMethodResolution.AutomaticallyResolveMethod(xmlOldMethod, out xmlResolvedMethod);
					LogOutgoingCallResult("IRCProcessIFMethodResolution", "AutomaticallyResolveMethod", "xmlResolvedMethod={0}", xmlResolvedMethod);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFMethodResolution", "AutomaticallyResolveMethod", ex);
					throw new RCCallException("IRCProcessIFMethodResolution", "AutomaticallyResolveMethod", ex);
				}
			}
		}
		/// <summary>
		/// Checks a method XML for consistency and returns an enum verdict plus a text listing
		/// inconsistencies, which comes from slot 1 when marshalled.
		/// </summary>
		public EConsistentMethod IRCProcessIFMethodResolution_IsConsistentMethod(string xmlMethodSettings, out string strInconsistencies)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFMethodResolution::IsConsistentMethod"))
			{
				if (IsInvokeNecessary())
				{
					strInconsistencies = null;
					object[] parameters ={ xmlMethodSettings, strInconsistencies };
					EConsistentMethod ret = (EConsistentMethod)DoInvokeCall(new IsConsistentMethodDelegate(this.IRCProcessIFMethodResolution_IsConsistentMethod), parameters);
					strInconsistencies = (string)parameters[1];
					return ret;
				}
				try
				{
					// Unknown is never returned: the component verdict replaces it, or the catch
					// throws first.
					EConsistentMethod ret = EConsistentMethod.Unknown;
					LogOutgoingCall("IRCProcessIFMethodResolution", "IsConsistentMethod", "xmlMethodSettings={0}", xmlMethodSettings);
					ret = m_IRCProcessIFMethodResolution.IsConsistentMethod(xmlMethodSettings, out strInconsistencies);
					LogOutgoingCallResult("IRCProcessIFMethodResolution", "IsConsistentMethod", "IsConsistentType={0} strInconsistencies={1}", ret, strInconsistencies);
					return ret;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFMethodResolution", "IsConsistentMethod", ex);
					throw new RCCallException("IRCProcessIFMethodResolution", "IsConsistentMethod", ex);
				}
			}
		}
		/// <summary>
		/// Builds an XML audit trail from old and new method settings. The two strings go to
		/// DoInvokeCall as separate arguments, in the order the delegate declares them.
		/// </summary>
		public string IRCProcessIFMethodSettingsAuditTrailXML_GetMethodSettingsAuditTrailXML(string xmlOldMethodSettings, string xmlNewMethodSettings)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFMethodSettingsAuditTrailXML::GetMethodSettingsAuditTrailXML"))
			{
				if (IsInvokeNecessary())
				{
					return (string)DoInvokeCall(new GetMethodSettingsAuditTrailXMLDelegate(this.IRCProcessIFMethodSettingsAuditTrailXML_GetMethodSettingsAuditTrailXML), xmlOldMethodSettings, xmlNewMethodSettings);
				}
				try
				{
					// The empty string is replaced by the component result or abandoned when the
					// catch throws.
					string xmlAuditTrail = string.Empty;
					LogOutgoingCall("IRCProcessIFMethodSettingsAuditTrailXML", "GetMethodSettingsAuditTrailXML", "Old={0}; New={1}", xmlOldMethodSettings, xmlNewMethodSettings);
					xmlAuditTrail = m_IRCProcessIFMethodSettingsAuditTrailXML.GetMethodSettingsAuditTrailXML(xmlOldMethodSettings, xmlNewMethodSettings);
					LogOutgoingCallResult("IRCProcessIFMethodSettingsAuditTrailXML", "GetMethodSettingsAuditTrailXML", "AuditTrail={0}", xmlAuditTrail);
					return xmlAuditTrail;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFMethodSettingsAuditTrailXML", "GetMethodSettingsAuditTrailXML", ex);
					throw new RCCallException("IRCProcessIFMethodSettingsAuditTrailXML", "GetMethodSettingsAuditTrailXML", ex);
				}
			}
		}
		/// <summary>
		/// Plain-text counterpart of the XML audit trail call, with the same old/new argument
		/// order.
		/// </summary>
		public string IRCProcessIFMethodSettingsAuditTrail_GetMethodSettingsAuditTrail(string xmlOldMethodSettings, string xmlNewMethodSettings)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFMethodSettingsAuditTrail::GetMethodSettingsAuditTrail"))
			{
				if (IsInvokeNecessary())
				{
					return (string)DoInvokeCall(new GetMethodSettingsAuditTrailDelegate(this.IRCProcessIFMethodSettingsAuditTrail_GetMethodSettingsAuditTrail), xmlOldMethodSettings, xmlNewMethodSettings);
				}
				try
				{
					string xmlAuditTrail = string.Empty;
					LogOutgoingCall("IRCProcessIFMethodSettingsAuditTrail", "GetMethodSettingsAuditTrail", "Old={0}; New={1}", xmlOldMethodSettings, xmlNewMethodSettings);
					xmlAuditTrail = m_IRCProcessIFMethodSettingsAuditTrail.GetMethodSettingsAuditTrail(xmlOldMethodSettings, xmlNewMethodSettings);
					LogOutgoingCallResult("IRCProcessIFMethodSettingsAuditTrail", "GetMethodSettingsAuditTrail", "AuditTrail={0}", xmlAuditTrail);
					return xmlAuditTrail;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFMethodSettingsAuditTrail", "GetMethodSettingsAuditTrail", ex);
					throw new RCCallException("IRCProcessIFMethodSettingsAuditTrail", "GetMethodSettingsAuditTrail", ex);
				}
			}
		}
		/// <summary>
		/// Fetches the component's default method-settings XML, read back from slot 0.
		/// </summary>
		public void IRCProcessIFMethod_GetDefaultMethodSettings(out string xmlMethodSettings)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFMethod::GetDefaultMethodSettings"))
			{
				if (IsInvokeNecessary())
				{
					xmlMethodSettings = null;
					object[] parameters ={ xmlMethodSettings };
					DoInvokeCall(new GetDefaultMethodSettingsDelegate(this.IRCProcessIFMethod_GetDefaultMethodSettings), parameters);
					xmlMethodSettings = (string)parameters[0];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFMethod", "GetDefaultMethodSettings");
					m_IRCProcessIFMethod.GetDefaultMethodSettings(out xmlMethodSettings);
					LogOutgoingCallResult("IRCProcessIFMethod", "GetDefaultMethodSettings", "xmlMethodSettings={0}", xmlMethodSettings);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFMethod", "GetDefaultMethodSettings", ex);
					throw new RCCallException("IRCProcessIFMethod", "GetDefaultMethodSettings", ex);
				}
			}
		}
		/// <summary>
		/// Fetches the current method-settings XML, following the same slot-0 pattern as the
		/// default getter.
		/// </summary>
		public void IRCProcessIFMethod_GetMethodSettings(out string xmlMethodSettings)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFMethod::GetMethodSettings"))
			{
				if (IsInvokeNecessary())
				{
					xmlMethodSettings = null;
					object[] parameters ={ xmlMethodSettings };
					DoInvokeCall(new GetMethodSettingsDelegate(this.IRCProcessIFMethod_GetMethodSettings), parameters);
					xmlMethodSettings = (string)parameters[0];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFMethod", "GetMethodSettings");
					m_IRCProcessIFMethod.GetMethodSettings(out xmlMethodSettings);
					LogOutgoingCallResult("IRCProcessIFMethod", "GetMethodSettings", "xmlMethodSettings={0}", xmlMethodSettings);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFMethod", "GetMethodSettings", ex);
					throw new RCCallException("IRCProcessIFMethod", "GetMethodSettings", ex);
				}
			}
		}
		/// <summary>
		/// Pushes method-settings XML to the component; the string is passed straight to
		/// DoInvokeCall.
		/// </summary>
		public void IRCProcessIFMethod_SetMethodSettings(string xmlMethodSettings)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFMethod::SetMethodSettings"))
			{
				if (IsInvokeNecessary())
				{
					DoInvokeCall(new SetMethodSettingsDelegate(this.IRCProcessIFMethod_SetMethodSettings), xmlMethodSettings);
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFMethod", "SetMethodSettings", "xmlMethodSettings={0}", xmlMethodSettings);
					m_IRCProcessIFMethod.SetMethodSettings(xmlMethodSettings);
					LogOutgoingCallResult("IRCProcessIFMethod", "SetMethodSettings");
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFMethod", "SetMethodSettings", ex);
					throw new RCCallException("IRCProcessIFMethod", "SetMethodSettings", ex);
				}
			}
		}
		/// <summary>
		/// Asks whether the whole current method is valid. The boolean result is unboxed from
		/// DoInvokeCall when marshalled.
		/// </summary>
		public bool IRCProcessIFMethod_ValidateEntireMethod()
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFMethod::ValidateEntireMethod"))
			{
				if (IsInvokeNecessary())
				{
					return (bool)DoInvokeCall(new ValidateEntireMethodDelegate(this.IRCProcessIFMethod_ValidateEntireMethod));
				}
				try
				{
					bool valid = false;
					LogOutgoingCall("IRCProcessIFMethod", "ValidateEntireMethod");
					valid = m_IRCProcessIFMethod.ValidateEntireMethod();
					LogOutgoingCallResult("IRCProcessIFMethod", "ValidateEntireMethod", "Valid={0}", valid);
					return valid;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFMethod", "ValidateEntireMethod", ex);
					throw new RCCallException("IRCProcessIFMethod", "ValidateEntireMethod", ex);
				}
			}
		}
		/// <summary>
		/// Asks whether the current settings allow overlapped runs; it follows the same
		/// parameterless bool pattern as ValidateEntireMethod.
		/// </summary>
		public bool IRCProcessIFOverlap_CurrentSettingsSupportOverlap()
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFOverlap::CurrentSettingsSupportOverlap"))
			{
				if (IsInvokeNecessary())
				{
					return (bool)DoInvokeCall(new CurrentSettingsSupportOverlapDelegate(this.IRCProcessIFOverlap_CurrentSettingsSupportOverlap));
				}
				try
				{
					bool overlapSupported = false;
					LogOutgoingCall("IRCProcessIFOverlap", "CurrentSettingsSupportOverlap");
					overlapSupported = m_IRCProcessIFOverlap.CurrentSettingsSupportOverlap();
					LogOutgoingCallResult("IRCProcessIFOverlap", "CurrentSettingsSupportOverlap", "OverlapSupported={0}", overlapSupported);
					return overlapSupported;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFOverlap", "CurrentSettingsSupportOverlap", ex);
					throw new RCCallException("IRCProcessIFOverlap", "CurrentSettingsSupportOverlap", ex);
				}
			}
		}
		/// <summary>
		/// Pretreatment counterpart of AutomaticallyResolveMethod; the resolved XML returns from
		/// slot 1.
		/// </summary>
		public void IRCProcessIFPretreatResolution_AutomaticallyResolvePretreat(string xmlOldPretreat, out string xmlResolvedPretreat)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFPretreatResolution::AutomaticallyResolvePretreat"))
			{
				if (IsInvokeNecessary())
				{
					xmlResolvedPretreat = null;
					object[] parameters ={ xmlOldPretreat, xmlResolvedPretreat };
					DoInvokeCall(new AutomaticallyResolvePretreatDelegate(this.IRCProcessIFPretreatResolution_AutomaticallyResolvePretreat), parameters);
					xmlResolvedPretreat = (string)parameters[1];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFPretreatResolution", "AutomaticallyResolvePretreat", "xmlOldPretreat={0}", xmlOldPretreat);
					m_IRCProcessIFPretreatResolution.AutomaticallyResolvePretreat(xmlOldPretreat, out xmlResolvedPretreat);
					LogOutgoingCallResult("IRCProcessIFPretreatResolution", "AutomaticallyResolvePretreat", "xmlResolvedPretreat={0}", xmlResolvedPretreat);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFPretreatResolution", "AutomaticallyResolvePretreat", ex);
					throw new RCCallException("IRCProcessIFPretreatResolution", "AutomaticallyResolvePretreat", ex);
				}
			}
		}
		/// <summary>
		/// Pretreatment consistency check. The verdict comes back as EConsistentPretreat and the
		/// inconsistency text from slot 1.
		/// </summary>
		public EConsistentPretreat IRCProcessIFPretreatResolution_IsConsistentPretreat(string xmlPretreatSettings, out string strInconsistencies)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFPretreatResolution::IsConsistentPretreat"))
			{
				if (IsInvokeNecessary())
				{
					strInconsistencies = null;
					object[] parameters ={ xmlPretreatSettings, strInconsistencies };
					EConsistentPretreat ret = (EConsistentPretreat)DoInvokeCall(new IsConsistentPretreatDelegate(this.IRCProcessIFPretreatResolution_IsConsistentPretreat), parameters);
					strInconsistencies = (string)parameters[1];
					return ret;
				}
				try
				{
					// Undefined never reaches the caller, because the component call assigns ret
					// or the catch throws.
					EConsistentPretreat ret = EConsistentPretreat.Undefined;
					LogOutgoingCall("IRCProcessIFPretreatResolution", "IsConsistentPretreat", "xmlMethodSettings={0}", xmlPretreatSettings);
					ret = m_IRCProcessIFPretreatResolution.IsConsistentPretreat(xmlPretreatSettings, out strInconsistencies);
					LogOutgoingCallResult("IRCProcessIFPretreatResolution", "IsConsistentPretreat", "IsConsistentType={0} strInconsistencies={1}", ret, strInconsistencies);
					return ret;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFPretreatResolution", "IsConsistentPretreat", ex);
					throw new RCCallException("IRCProcessIFPretreatResolution", "IsConsistentPretreat", ex);
				}
			}
		}
		/// <summary>
		/// Builds an XML audit trail from old and new pretreatment settings, passed as two separate
		/// arguments when marshalled.
		/// </summary>
		public string IRCProcessIFPretreatSettingsAuditTrailXML_GetPretreatSettingsAuditTrailXML(string xmlOldPretreatSettings, string xmlNewPretreatSettings)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFPretreatSettingsAuditTrailXML::GetPretreatSettingsAuditTrailXML"))
			{
				if (IsInvokeNecessary())
				{
					return (string)DoInvokeCall(new GetPretreatSettingsAuditTrailXML(this.IRCProcessIFPretreatSettingsAuditTrailXML_GetPretreatSettingsAuditTrailXML), xmlOldPretreatSettings, xmlNewPretreatSettings);
				}
				try
				{
					LogOutgoingCall("IRCProcessIFPretreatSettingsAuditTrailXML", "GetPretreatSettingsAuditTrailXML", "xmlOldPretreatSettings={0} xmlNewPretreatSettings={1}", xmlOldPretreatSettings, xmlNewPretreatSettings);
					string xmlPretreatSettingsAuditTrail = m_IRCProcessIFPretreatSettingsAuditTrailXML.GetPretreatSettingsAuditTrailXML(xmlOldPretreatSettings, xmlNewPretreatSettings);
					LogOutgoingCallResult("IRCProcessIFPretreatSettingsAuditTrailXML", "GetPretreatSettingsAuditTrailXML", "PretreatSettingsAuditTrail={0}", xmlPretreatSettingsAuditTrail);
					return xmlPretreatSettingsAuditTrail;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFPretreatSettingsAuditTrailXML", "GetPretreatSettingsAuditTrailXML", ex);
					throw new RCCallException("IRCProcessIFPretreatSettingsAuditTrailXML", "GetPretreatSettingsAuditTrailXML", ex);
				}
			}
		}
		/// <summary>
		/// Plain-text counterpart of the pretreatment XML audit trail call.
		/// </summary>
		public string IRCProcessIFPretreatSettingsAuditTrail_GetPretreatSettingsAuditTrail(string xmlOldPretreatSettings, string xmlNewPretreatSettings)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFPretreatSettingsAuditTrail::GetPretreatSettingsAuditTrail"))
			{
				if (IsInvokeNecessary())
				{
					return (string)DoInvokeCall(new GetPretreatSettingsAuditTrailDelegate(this.IRCProcessIFPretreatSettingsAuditTrail_GetPretreatSettingsAuditTrail), xmlOldPretreatSettings, xmlNewPretreatSettings);
				}
				try
				{
					LogOutgoingCall("IRCProcessIFPretreatSettingsAuditTrail", "GetPretreatSettingsAuditTrail", "xmlOldPretreatSettings={0} xmlNewPretreatSettings={1}", xmlOldPretreatSettings, xmlNewPretreatSettings);
					string xmlPretreatSettingsAuditTrail = m_IRCProcessIFPretreatSettingsAuditTrail.GetPretreatSettingsAuditTrail(xmlOldPretreatSettings, xmlNewPretreatSettings);
					LogOutgoingCallResult("IRCProcessIFPretreatSettingsAuditTrail", "GetPretreatSettingsAuditTrail", "PretreatSettingsAuditTrail={0}", xmlPretreatSettingsAuditTrail);
					return xmlPretreatSettingsAuditTrail;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFPretreatSettingsAuditTrail", "GetPretreatSettingsAuditTrail", ex);
					throw new RCCallException("IRCProcessIFPretreatSettingsAuditTrail", "GetPretreatSettingsAuditTrail", ex);
				}
			}
		}
		/// <summary>
		/// Fetches the default pretreatment-settings XML, read back from slot 0.
		/// </summary>
		public void IRCProcessIFPretreat_GetDefaultPretreatSettings(out string xmlPretreatSettings)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFPretreat::GetDefaultPretreatSettings"))
			{
				if (IsInvokeNecessary())
				{
					xmlPretreatSettings = null;
					object[] parameters ={ xmlPretreatSettings };
					DoInvokeCall(new GetDefaultPretreatSettingsDelegate(this.IRCProcessIFPretreat_GetDefaultPretreatSettings), parameters);
					xmlPretreatSettings = (string)parameters[0];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFPretreat", "GetDefaultPretreatSettings");
					m_IRCProcessIFPretreat.GetDefaultPretreatSettings(out xmlPretreatSettings);
					LogOutgoingCallResult("IRCProcessIFPretreat", "GetDefaultPretreatSettings", "xmlPretreatSettings={0}", xmlPretreatSettings);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFPretreat", "GetDefaultPretreatSettings", ex);
					throw new RCCallException("IRCProcessIFPretreat", "GetDefaultPretreatSettings", ex);
				}
			}
		}
		/// <summary>
		/// Fetches the current pretreatment-settings XML, read back from slot 0.
		/// </summary>
		public void IRCProcessIFPretreat_GetPretreatSettings(out string xmlPretreatSettings)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFPretreat::GetPretreatSettings"))
			{
				if (IsInvokeNecessary())
				{
					xmlPretreatSettings = null;
					object[] parameters ={ xmlPretreatSettings };
					DoInvokeCall(new GetPretreatSettingsDelegate(this.IRCProcessIFPretreat_GetPretreatSettings), parameters);
					xmlPretreatSettings = (string)parameters[0];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFPretreat", "GetPretreatSettings");
					m_IRCProcessIFPretreat.GetPretreatSettings(out xmlPretreatSettings);
					LogOutgoingCallResult("IRCProcessIFPretreat", "GetPretreatSettings", "xmlPretreatSettings={0}", xmlPretreatSettings);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFPretreat", "GetPretreatSettings", ex);
					throw new RCCallException("IRCProcessIFPretreat", "GetPretreatSettings", ex);
				}
			}
		}
		/// <summary>
		/// Pushes pretreatment-settings XML to the component, with nothing returned.
		/// </summary>
		public void IRCProcessIFPretreat_SetPretreatSettings(string xmlPretreatSettings)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFPretreat::SetPretreatSettings"))
			{
				if (IsInvokeNecessary())
				{
					DoInvokeCall(new SetPretreatSettingsDelegate(this.IRCProcessIFPretreat_SetPretreatSettings), xmlPretreatSettings);
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFPretreat", "SetPretreatSettings", "xmlPretreatSettings={0}", xmlPretreatSettings);
					m_IRCProcessIFPretreat.SetPretreatSettings(xmlPretreatSettings);
					LogOutgoingCallResult("IRCProcessIFPretreat", "SetPretreatSettings");
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFPretreat", "SetPretreatSettings", ex);
					throw new RCCallException("IRCProcessIFPretreat", "SetPretreatSettings", ex);
				}
			}
		}
		/// <summary>
		/// Checks a resource XML against what is available and returns an enum result plus an
		/// errors object. The errors object comes from slot 1 of { resources, null }.
		/// </summary>
		public EResourceAvailabilityResult IRCProcessIFResourceAvailability_CheckResourceAvailability(string xmlResources, out IRCSequenceErrors errors)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFResourceAvailability::CheckResourceAvailability"))
			{
				if (IsInvokeNecessary())
				{
					errors = null;
					object[] parameters ={ xmlResources, errors };
					EResourceAvailabilityResult ret = (EResourceAvailabilityResult)DoInvokeCall(new IRCProcessIFResourceAvailability_CheckResourceAvailabilityDelegate(this.IRCProcessIFResourceAvailability_CheckResourceAvailability), parameters);
					errors = (IRCSequenceErrors)parameters[1];
					return ret;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFResourceAvailability", "CheckResourceAvailability", "Resources={0}", xmlResources);
					EResourceAvailabilityResult ret = m_IRCProcessIFResourceAvailability.CheckResourceAvailability(xmlResources, out errors);
					LogOutgoingCallResult("IRCProcessIFResourceAvailability", "CheckResourceAvailability", "CheckResourceAvailability={0} Errors={1}", ret, errors);
					return ret;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFResourceAvailability", "CheckResourceAvailability", ex);
					throw new RCCallException("IRCProcessIFResourceAvailability", "CheckResourceAvailability", ex);
				}
			}
		}
		/// <summary>
		/// Returns the component's calculated resources as a string; a null result passes through
		/// the string cast.
		/// </summary>
		public string IRCProcessIFResourceCalculation_CalculateResources()
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFResourceCalculation::CalculateResources"))
			{
				if (IsInvokeNecessary())
				{
					return (string)DoInvokeCall(new IRCProcessIFResourceCalculation_CalculateResourcesDelegate(this.IRCProcessIFResourceCalculation_CalculateResources));
				}
				try
				{
					LogOutgoingCall("IRCProcessIFResourceCalculation", "CalculateResources");
					string retval = m_IRCProcessIFResourceCalculation.CalculateResources();
					LogOutgoingCallResult("IRCProcessIFResourceCalculation", "CalculateResources", "Resources={0}", retval);
					return retval;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFResourceCalculation", "CalculateResources", ex);
					throw new RCCallException("IRCProcessIFResourceCalculation", "CalculateResources", ex);
				}
			}
		}
		/// <summary>
		/// Validates an array of key-value sample-extension entries and returns an overall result
		/// together with per-entry results. When marshalled, the input array is slot 0 and the
		/// per-entry results come from slot 1.
		/// </summary>
		public Agilent.RapidControl.SampleExtensionInterfaces.IRCSampleExtensionValidationResult 
			IRCProcessIFSampleExtension_ValidateSampleExtensionValues(
			Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue[] sampleExtensionValues,
			out Agilent.RapidControl.SampleExtensionInterfaces.IRCSampleExtensionValidationResult[] validationResults)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFSampleExtension::ValidateSampleExtensionValues"))
			{
				if (IsInvokeNecessary())
				{
					validationResults = null;
					object[] parameters ={ sampleExtensionValues, validationResults };
					Agilent.RapidControl.SampleExtensionInterfaces.IRCSampleExtensionValidationResult ret =
						(Agilent.RapidControl.SampleExtensionInterfaces.IRCSampleExtensionValidationResult) DoInvokeCall(new ValidateSampleExtensionValuesDelegate(this.IRCProcessIFSampleExtension_ValidateSampleExtensionValues), parameters);
					validationResults = (Agilent.RapidControl.SampleExtensionInterfaces.IRCSampleExtensionValidationResult[])parameters[1];
					return ret;
				}
				try
				{
					// Assigned up front; the component call then overwrites it through its own out
					// argument.
					validationResults = null;
					LogOutgoingCall("IRCProcessIFSampleExtension", "ValidateSampleExtensionValues");
					Agilent.RapidControl.SampleExtensionInterfaces.IRCSampleExtensionValidationResult ret =
						m_IRCProcessIFSampleExtension.ValidateSampleExtensionValues(sampleExtensionValues, out validationResults);
					// Neither the inputs nor the results are written to the log for this call,
					// only the call and its completion.
					LogOutgoingCallResult("IRCProcessIFSampleExtension", "ValidateSampleExtensionValues");
					return ret;
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFSampleExtension", "ValidateSampleExtensionValues", ex);
					throw new RCCallException("IRCProcessIFSampleExtension", "ValidateSampleExtensionValues", ex);
				}
			}
		}
		/// <summary>
		/// UV-spectrum counterpart of GetChromTraceRunInfo, with the trace number in slot 0 and the
		/// run info back from slot 1.
		/// </summary>
		public void IRCProcessIFUVSpectrumTrace_GetUVSpectrumTraceRunInfo(int nTraceNumber, out IRCUVSpectrumTraceRunInfo TraceRunInfo)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFUVSpectrumTrace::GetUVSpectrumTraceRunInfo"))
			{
				if (IsInvokeNecessary())
				{
					TraceRunInfo = null;
					object[] parameters ={ nTraceNumber, TraceRunInfo };
					DoInvokeCall(new GetUVSpectrumTraceRunInfoDelegate(this.IRCProcessIFUVSpectrumTrace_GetUVSpectrumTraceRunInfo), parameters);
					TraceRunInfo = (IRCUVSpectrumTraceRunInfo)parameters[1];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessIFUVSpectrumTrace", "GetUVSpectrumTraceRunInfo", "nTraceNumber={0}", nTraceNumber);
					m_IRCProcessIFUVSpectrumTrace.GetUVSpectrumTraceRunInfo(nTraceNumber, out TraceRunInfo);
					LogOutgoingCallResult("IRCProcessIFUVSpectrumTrace", "GetUVSpectrumTraceRunInfo", "TraceRunInfo={0}", TraceRunInfo);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessIFUVSpectrumTrace", "GetUVSpectrumTraceRunInfo", ex);
					throw new RCCallException("IRCProcessIFUVSpectrumTrace", "GetUVSpectrumTraceRunInfo", ex);
				}
			}
		}
		/// <summary>
		/// Gets the method volume for an injector. The double is unboxed from slot 1 of { ID, 0.0
		/// }.
		/// </summary>
		public void IRCProcessMethodVolume_GetMethodVolume(string strInjectorID, out double dVolume)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessMethodVolume::GetMethodVolume"))
			{
				if (IsInvokeNecessary())
				{
					dVolume = 0;
					object[] parameters ={ strInjectorID, dVolume };
					DoInvokeCall(new GetMethodVolumeDelegate(this.IRCProcessMethodVolume_GetMethodVolume), parameters);
					dVolume = (double)parameters[1];
					return;
				}
				try
				{
					LogOutgoingCall("IRCProcessMethodVolume", "GetMethodVolume", "strInjectorID={0}", strInjectorID);
					m_IRCProcessMethodVolume.GetMethodVolume(strInjectorID, out dVolume);
					LogOutgoingCallResult("IRCProcessMethodVolume", "GetMethodVolume", "dVolume={0}", dVolume);
				}
				catch (Exception ex)
				{
					HandleException("IRCProcessMethodVolume", "GetMethodVolume", ex);
					throw new RCCallException("IRCProcessMethodVolume", "GetMethodVolume", ex);
				}
			}
		}
		/// <summary>
		/// Each IsXSupported method reports whether SetupInterfaces found that interface on the
		/// component. Before SetupInterfaces runs, and after ReleaseInterfaces, every one of them
		/// returns false.
		/// </summary>
		public bool IsIRCProcessDeviceGroupRuntimeSupported()
		{
			return(m_IRCProcessDeviceGroupRuntime != null);
		}
		public bool IsIRCProcessIFAnalyticalResultsSupported()
		{
			return(m_IRCProcessIFAnalyticalResults != null);
		}
		public bool IsIRCProcessIFAutosamplerInjectionVolumesSupported()
		{
			return(m_IRCProcessIFAutosamplerInjectionVolumes != null);
		}
		public bool IsIRCProcessIFAutosamplerSupported()
		{
			return(m_IRCProcessIFAutosampler != null);
		}
		public bool IsIRCProcessIFAutosamplerVialPositionsSupported()
		{
			return(m_IRCProcessIFAutosamplerVialPositions != null);
		}
		public bool IsIRCProcessIFAuxTraceSupported()
		{
			return(m_IRCProcessIFAuxTrace != null);
		}
		/// <summary>
		/// Together with IsIRCProcessIFMethodSupported, this mirrors the two checks that
		/// CheckRequiredInterfaces treats as mandatory.
		/// </summary>
		public bool IsIRCProcessIFBaseSupported()
		{
			return(m_IRCProcessIFBase != null);
		}
		public bool IsIRCProcessIFChromTraceSupported()
		{
			return(m_IRCProcessIFChromTrace != null);
		}
		public bool IsIRCProcessIFControlSupported()
		{
			return(m_IRCProcessIFControl != null);
		}
		public bool IsIRCProcessIFExpectedTraceSupported()
		{
			return(m_IRCProcessIFExpectedTrace != null);
		}
		public bool IsIRCProcessIFFormatMethodSettingsSupported()
		{
			return(m_IRCProcessIFFormatMethodSettings != null);
		}
		public bool IsIRCProcessIFFormatMethodSettingsXMLSupported()
		{
			return(m_IRCProcessIFFormatMethodSettingsXML != null);
		}
		public bool IsIRCProcessIFFormatPretreatSettingsSupported()
		{
			return(m_IRCProcessIFFormatPretreatSettings != null);
		}
		public bool IsIRCProcessIFFormatPretreatSettingsXMLSupported()
		{
			return(m_IRCProcessIFFormatPretreatSettingsXML != null);
		}
		public bool IsIRCProcessIFFractionCollectorSupported()
		{
			return(m_IRCProcessIFFractionCollector != null);
		}
		public bool IsIRCProcessIFFullSequenceBaseSupported()
		{
			return(m_IRCProcessIFFullSequenceBase != null);
		}
		public bool IsIRCProcessIFInjectorSupported()
		{
			return(m_IRCProcessIFInjector != null);
		}
		public bool IsIRCProcessIFMethodResolutionSupported()
		{
			return(m_IRCProcessIFMethodResolution != null);
		}
		public bool IsIRCProcessIFMethodSettingsAuditTrailSupported()
		{
			return(m_IRCProcessIFMethodSettingsAuditTrail != null);
		}
		public bool IsIRCProcessIFMethodSettingsAuditTrailXMLSupported()
		{
			return(m_IRCProcessIFMethodSettingsAuditTrailXML != null);
		}
		/// <summary>
		/// If this returns false, CheckRequiredInterfaces also fails.
		/// </summary>
		public bool IsIRCProcessIFMethodSupported()
		{
			return(m_IRCProcessIFMethod != null);
		}
		public bool IsIRCProcessIFOverlapSupported()
		{
			return(m_IRCProcessIFOverlap != null);
		}
		public bool IsIRCProcessIFPretreatResolutionSupported()
		{
			return(m_IRCProcessIFPretreatResolution != null);
		}
		public bool IsIRCProcessIFPretreatSettingsAuditTrailSupported()
		{
			return(m_IRCProcessIFPretreatSettingsAuditTrail != null);
		}
		public bool IsIRCProcessIFPretreatSettingsAuditTrailXMLSupported()
		{
			return(m_IRCProcessIFPretreatSettingsAuditTrailXML != null);
		}
		public bool IsIRCProcessIFPretreatSupported()
		{
			return(m_IRCProcessIFPretreat != null);
		}
		public bool IsIRCProcessIFResourceAvailabilitySupported()
		{
			return(m_IRCProcessIFResourceAvailability != null);
		}
		public bool IsIRCProcessIFResourceCalculationSupported()
		{
			return(m_IRCProcessIFResourceCalculation != null);
		}
		public bool IsIRCProcessIFSampleExtensionSupported()
		{
			return(m_IRCProcessIFSampleExtension != null);
		}
		public bool IsIRCProcessIFUVSpectrumTraceSupported()
		{
			return(m_IRCProcessIFUVSpectrumTrace != null);
		}
		public bool IsIRCProcessIFValidateSequenceSupported()
		{
			return(m_IRCProcessIFValidateSequence != null);
		}
		public bool IsIRCProcessMethodVolumeSupported()
		{
			return(m_IRCProcessMethodVolume != null);
		}
		/// <inheritdoc />
		protected override bool CheckRequiredInterfaces(ref string strMissingInterfaces)
		{
			// Collects the names of missing required views into a comma-separated list and returns
			// false when there is any. Example: with both missing, the text grows to
			// "IRCProcessIFBase, IRCProcessIFMethod, " and is trimmed to "IRCProcessIFBase,
			// IRCProcessIFMethod".
			bool ret = true;
			// Reset first, so a string passed in by ref never carries old content into the result;
			// when nothing is missing, it stays empty and true is returned.
			strMissingInterfaces = String.Empty;
			//Required Interfaces

			if (m_IRCProcessIFBase == null)
			{
				strMissingInterfaces += "IRCProcessIFBase, ";
			}
			if (m_IRCProcessIFMethod == null)
			{
				strMissingInterfaces += "IRCProcessIFMethod, ";
			}
			if (!String.IsNullOrEmpty(strMissingInterfaces))
			{
				// Every append ends with ", ", so whenever the list is non-empty this trims
				// exactly that two-character tail.
				if (strMissingInterfaces.EndsWith(", "))
				{
					strMissingInterfaces = strMissingInterfaces.Substring(0, strMissingInterfaces.Length - ", ".Length);
				}
				ret = false;
			}
			return ret;
		}
		/// <inheritdoc />
		protected override void ReleaseInterfaces()
		{
			// Must run before the fields are nulled: UnSubscribeEvents only detaches through the
			// base and control views that are still non-null. If the fields were nulled first, the
			// handlers would stay attached to the component.
			UnSubscribeEvents();
			m_IRCProcessIFBase = null;
			m_IRCProcessIFControl = null;
			m_IRCProcessIFMethod = null;
			m_IRCProcessIFMethodSettingsAuditTrail = null;
			m_IRCProcessIFMethodSettingsAuditTrailXML = null;
			m_IRCProcessIFChromTrace = null;
			m_IRCProcessIFAuxTrace = null;
			m_IRCProcessIFUVSpectrumTrace = null;
			m_IRCProcessIFExpectedTrace = null;
			m_IRCProcessIFFormatMethodSettings = null;
			m_IRCProcessIFFormatMethodSettingsXML = null;
			m_IRCProcessIFMethodResolution = null;
			m_IRCProcessIFPretreat = null;
			m_IRCProcessIFPretreatSettingsAuditTrail = null;
			m_IRCProcessIFPretreatSettingsAuditTrailXML = null;
			m_IRCProcessIFPretreatResolution = null;
			m_IRCProcessIFFormatPretreatSettings = null;
			m_IRCProcessIFFormatPretreatSettingsXML = null;
			m_IRCProcessIFAutosampler = null;
			m_IRCProcessIFAutosamplerVialPositions = null;
			m_IRCProcessIFAutosamplerInjectionVolumes = null;
			m_IRCProcessIFInjector = null;
			m_IRCProcessIFOverlap = null;
			m_IRCProcessDeviceGroupRuntime = null;
			m_IRCProcessMethodVolume = null;
			m_IRCProcessIFSampleExtension = null;
			m_IRCProcessIFFullSequenceBase = null;
			m_IRCProcessIFValidateSequence = null;
			m_IRCProcessIFResourceAvailability = null;
			m_IRCProcessIFResourceCalculation = null;
			m_IRCProcessIFFractionCollector = null;
			m_IRCProcessIFAnalyticalResults = null;
		}

		/// <inheritdoc />
		protected override void SetupInterfaces()
		{
			// Every cast uses `as`, so an interface the component lacks becomes null instead of
			// throwing; the Supported checks and CheckRequiredInterfaces rely on those nulls.
			m_IRCProcessIFBase = m_IRCUnknown as IRCProcessIFBase;
			m_IRCProcessIFControl = m_IRCUnknown as IRCProcessIFControl;
			m_IRCProcessIFMethod = m_IRCUnknown as IRCProcessIFMethod;
			m_IRCProcessIFMethodSettingsAuditTrail = m_IRCUnknown as IRCProcessIFMethodSettingsAuditTrail;
			m_IRCProcessIFMethodSettingsAuditTrailXML = m_IRCUnknown as IRCProcessIFMethodSettingsAuditTrailXML;
			m_IRCProcessIFChromTrace = m_IRCUnknown as IRCProcessIFChromTrace;
			m_IRCProcessIFAuxTrace = m_IRCUnknown as IRCProcessIFAuxTrace;
			m_IRCProcessIFUVSpectrumTrace = m_IRCUnknown as IRCProcessIFUVSpectrumTrace;
			m_IRCProcessIFExpectedTrace = m_IRCUnknown as IRCProcessIFExpectedTrace;
			m_IRCProcessIFFormatMethodSettings = m_IRCUnknown as IRCProcessIFFormatMethodSettings;
			m_IRCProcessIFFormatMethodSettingsXML = m_IRCUnknown as IRCProcessIFFormatMethodSettingsXML;
			m_IRCProcessIFMethodResolution = m_IRCUnknown as IRCProcessIFMethodResolution;
			m_IRCProcessIFPretreat = m_IRCUnknown as IRCProcessIFPretreat;
			m_IRCProcessIFPretreatSettingsAuditTrail = m_IRCUnknown as IRCProcessIFPretreatSettingsAuditTrail;
			m_IRCProcessIFPretreatSettingsAuditTrailXML = m_IRCUnknown as IRCProcessIFPretreatSettingsAuditTrailXML;
			m_IRCProcessIFFormatPretreatSettings = m_IRCUnknown as IRCProcessIFFormatPretreatSettings;
			m_IRCProcessIFFormatPretreatSettingsXML = m_IRCUnknown as IRCProcessIFFormatPretreatSettingsXML;
			m_IRCProcessIFPretreatResolution = m_IRCUnknown as IRCProcessIFPretreatResolution;
			m_IRCProcessIFAutosampler = m_IRCUnknown as IRCProcessIFAutosampler;
			m_IRCProcessIFAutosamplerVialPositions = m_IRCUnknown as IRCProcessIFAutosamplerVialPositions;
			m_IRCProcessIFAutosamplerInjectionVolumes = m_IRCUnknown as IRCProcessIFAutosamplerInjectionVolumes;
			m_IRCProcessIFInjector = m_IRCUnknown as IRCProcessIFInjector;
			m_IRCProcessIFOverlap = m_IRCUnknown as IRCProcessIFOverlap;
			m_IRCProcessDeviceGroupRuntime = m_IRCUnknown as IRCProcessDeviceGroupRuntime;
			m_IRCProcessMethodVolume = m_IRCUnknown as IRCProcessMethodVolume;
			m_IRCProcessIFSampleExtension = m_IRCUnknown as Agilent.RapidControl.SampleExtensionInterfaces.IRCProcessIFSampleExtension;
			m_IRCProcessIFFullSequenceBase = m_IRCUnknown as IRCProcessIFFullSequenceBase;
			m_IRCProcessIFValidateSequence = m_IRCUnknown as IRCProcessIFValidateSequence;
			m_IRCProcessIFResourceAvailability = m_IRCUnknown as IRCProcessIFResourceAvailability;
			m_IRCProcessIFResourceCalculation = m_IRCUnknown as IRCProcessIFResourceCalculation;
			m_IRCProcessIFFractionCollector = m_IRCUnknown as IRCProcessIFFractionCollector;
			m_IRCProcessIFAnalyticalResults = m_IRCUnknown as IRCProcessIFAnalyticalResults;
			// Runs last because it reads m_IRCProcessIFBase and m_IRCProcessIFControl. Calling
			// SetupInterfaces twice without ReleaseInterfaces in between attaches each handler a
			// second time.
			SubscribeEvents();

		}
		/// <summary>
		/// Handles the component's DriverRequest. Because the request list is a ref parameter,
		/// marshalling uses the synchronous DoInvokeEvent and copies the possibly replaced array
		/// back from slot 1 before returning to the component.
		/// </summary>
		private void IRCProcessIFBase_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFBase::DriverRequest"))
			{
				if (IsEventInvokeNecessary())
				{
					object[] parameters ={ identifiers, DriverRequestList };
					DoInvokeEvent(new DriverRequestHandler(this.IRCProcessIFBase_DriverRequest), parameters);
					DriverRequestList = (IRCDriverRequest[])parameters[1];
					return;
				}
				try
				{
					LogIncommingEvent("IRCProcessIFBase", "DriverRequest", "identifiers={0}", identifiers);
					// The handler is copied to a local first, so a subscriber removed between the
					// null check and the call cannot cause a null invocation.
					Agilent.RapidControl.Types.DriverRequestEventHandler eventHandler = DriverRequest;
					if (eventHandler != null)
					{
						eventHandler(identifiers, ref DriverRequestList);
					}
					LogIncommingEventResult("IRCProcessIFBase", "DriverRequest", "DriverRequestList={0}", DriverRequestList);
				}
				catch (Exception ex)
				{
					LogIncommingEventException("IRCProcessIFBase", "DriverRequest", ex);
					// The exception is logged and then rethrown with `throw;`, which keeps its
					// original stack; the component, not this class, receives it.
					throw;
				}
			}
		}
		/// <summary>
		/// Handles the component's LogEntry. Marshalling uses DoInvokeEventAsync and reads nothing
		/// back, because the event has no out or ref values.
		/// </summary>
		private void IRCProcessIFBase_LogEntry(string strLogMessage, string strENErrorMessage)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFBase::LogEntry"))
			{
				if (IsEventInvokeNecessary())
				{
					DoInvokeEventAsync(new LogEntryDelegate(this.IRCProcessIFBase_LogEntry), strLogMessage, strENErrorMessage);
					return;
				}
				try
				{
					LogIncommingEvent("IRCProcessIFBase", "LogEntry", "strLogMessage={0} strENErrorMessage={1}", strLogMessage, strENErrorMessage);
					// A local copy guards against the last subscriber leaving between the check
					// and the call.
					Agilent.RapidControl.Types.LogEntryEventHandler eventHandler = LogEntry;
					if (eventHandler != null)
					{
						eventHandler(strLogMessage, strENErrorMessage);
					}
					LogIncommingEventResult("IRCProcessIFBase", "LogEntry");
				}
				catch (Exception ex)
				{
					LogIncommingEventException("IRCProcessIFBase", "LogEntry", ex);
					throw;
				}
			}
		}
		/// <summary>
		/// Handles the component's DirectControl by re-raising it with the same XML string. When
		/// marshalling is needed, it hands off through DoInvokeEventAsync with no result to
		/// collect.
		/// </summary>
		private void IRCProcessIFControl_DirectControl(string xmlData)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFControl::DirectControl"))
			{
				if (IsEventInvokeNecessary())
				{
					DoInvokeEventAsync(new DirectControlHandler(this.IRCProcessIFControl_DirectControl), xmlData);
					return;
				}
				try
				{
					LogIncommingEvent("IRCProcessIFControl", "DirectControl", "xmlData={0}", xmlData);
					Agilent.RapidControl.Types.DirectControlEventHandler eventHandler = DirectControl;
					if (eventHandler != null)
					{
						eventHandler(xmlData);
					}
					LogIncommingEventResult("IRCProcessIFControl", "DirectControl");
				}
				catch (Exception ex)
				{
					// Subscriber failures on the direct path are logged, then rethrown unchanged
					// to whoever invoked this handler.
					LogIncommingEventException("IRCProcessIFControl", "DirectControl", ex);
					throw;
				}
			}
		}
		/// <summary>
		/// Handles the component's RequestResponse. It has the same routing and exception behavior
		/// as IRCProcessIFControl_DirectControl, but raises the RequestResponse event.
		/// </summary>
		private void IRCProcessIFControl_RequestResponse(string xmlData)
		{
			using (new ScopeTracer(m_TraceSource, "IRCProcessIFControl::RequestResponse"))
			{
				if (IsEventInvokeNecessary())
				{
					DoInvokeEventAsync(new RequestResponseHandler(this.IRCProcessIFControl_RequestResponse), xmlData);
					return;
				}
				try
				{
					LogIncommingEvent("IRCProcessIFControl", "RequestResponse", "xmlData={0}", xmlData);
					Agilent.RapidControl.Types.RequestResponseEventHandler eventHandler = RequestResponse;
					if (eventHandler != null)
					{
						eventHandler(xmlData);
					}
					LogIncommingEventResult("IRCProcessIFControl", "RequestResponse");
				}
				catch (Exception ex)
				{
					LogIncommingEventException("IRCProcessIFControl", "RequestResponse", ex);
					throw;
				}
			}
		}
		/// <summary>
		/// Attaches the four component event handlers, two per view, and skips any view that is
		/// null, so a component without control support raises only LogEntry and DriverRequest
		/// here.
		/// </summary>
		private void SubscribeEvents()
		{
			if (m_IRCProcessIFBase != null)
			{
				m_IRCProcessIFBase.LogEntry += new Agilent.RapidControl.Types.LogEntryEventHandler(this.IRCProcessIFBase_LogEntry);
				m_IRCProcessIFBase.DriverRequest += new Agilent.RapidControl.Types.DriverRequestEventHandler(this.IRCProcessIFBase_DriverRequest);
			}
			if (m_IRCProcessIFControl != null)
			{
				m_IRCProcessIFControl.DirectControl += new Agilent.RapidControl.Types.DirectControlEventHandler(this.IRCProcessIFControl_DirectControl);
				m_IRCProcessIFControl.RequestResponse += new Agilent.RapidControl.Types.RequestResponseEventHandler(this.IRCProcessIFControl_RequestResponse);
			}
		}
		/// <summary>
		/// Removes the handlers with freshly created delegates. This works because delegate
		/// equality compares target and method, not the delegate instance.
		/// </summary>
		private void UnSubscribeEvents()
		{
			if (m_IRCProcessIFBase != null)
			{
				m_IRCProcessIFBase.LogEntry -= new Agilent.RapidControl.Types.LogEntryEventHandler(this.IRCProcessIFBase_LogEntry);
				m_IRCProcessIFBase.DriverRequest -= new Agilent.RapidControl.Types.DriverRequestEventHandler(this.IRCProcessIFBase_DriverRequest);
			}
			if (m_IRCProcessIFControl != null)
			{
				m_IRCProcessIFControl.DirectControl -= new Agilent.RapidControl.Types.DirectControlEventHandler(this.IRCProcessIFControl_DirectControl);
				m_IRCProcessIFControl.RequestResponse -= new Agilent.RapidControl.Types.RequestResponseEventHandler(this.IRCProcessIFControl_RequestResponse);
			}
		}
		/// <summary>
		/// Each delegate mirrors one wrapper's signature so that DoInvokeCall or DoInvokeEvent can
		/// re-enter that wrapper. The argument arrays built above must list values in the same
		/// order these signatures declare them.
		/// </summary>
		private delegate void AutomaticallyResolveMethodDelegate(string xmlOldMethod, out string xmlResolvedMethod);
		private delegate void AutomaticallyResolvePretreatDelegate(string xmlOldPretreat, out string xmlResolvedPretreat);
		private delegate bool CurrentSettingsSupportOverlapDelegate();
		private delegate void DirectControlHandler(string xmlData);
		/// <summary>
		/// The ref parameter here is why the DriverRequest path re-reads slot 1 after a synchronous
		/// DoInvokeEvent.
		/// </summary>
		private delegate void DriverRequestHandler(string[] identifiers, ref IRCDriverRequest[] DriverRequestList);
		private delegate string FormatMethodSettingsDelegate();
		private delegate string FormatMethodSettingsXMLDelegate();
		private delegate string FormatPretreatSettingsDelegate();
		private delegate string FormatPretreatSettingsXMLDelegate();
		private delegate void GetAnalyticalResultsRunInfoDelegate(int resultNumber, out IRCAnalyticalResultRunInfo resultRunInfo);
		private delegate void GetAuxTraceRunInfoDelegate(int nTraceNumber, out IRCAuxTraceRunInfo TraceRunInfo);
		private delegate void GetChromTraceRunInfoDelegate(int nTraceNumber, out IRCChromTraceRunInfo TraceRunInfo);
		private delegate void GetDefaultMethodSettingsDelegate(out string xmlMethodSettings);
		private delegate void GetDefaultPretreatSettingsDelegate(out string xmlPretreatSettings);
		private delegate void GetDefaultVialDelegate(string strInjectorID, out string strVial);
		private delegate void GetDefaultVolumeDelegate(string strInjectorID, out double dVolume, out string strVolumeUnits);
		private delegate double GetDeviceMaximumRunTimeDelegate();
		private delegate void GetDeviceRuntimeDelegate(out double DeviceRuntime, out string ManufacturerDeviceGroupID);
		private delegate bool GetExpectedTraceDataDelegate(int nTraceNumber, out double[] dTime, out double[] dData);
		private delegate void GetExpectedTraceScalingDelegate(int nTraceNumber, out int nScaleType, out double dMinScaleRange, out double dMaxScaleRange);
		private delegate void GetInjectorInfoDelegate(out IRCInjectorInfo InjectorInfo);
		private delegate string GetMethodSettingsAuditTrailDelegate(string xmlOldMethodSettings, string xmlNewMethodSettings);
		private delegate string GetMethodSettingsAuditTrailXMLDelegate(string xmlOldMethodSettings, string xmlNewMethodSettings);
		private delegate void GetMethodSettingsDelegate(out string xmlMethodSettings);
		private delegate void GetMethodVolumeDelegate(string strInjectorID, out double dVolume);
		private delegate string GetPretreatSettingsAuditTrailDelegate(string xmlOldPretreatSettings, string xmlNewPretreatSettings);
		private delegate string GetPretreatSettingsAuditTrailXML(string xmlOldPretreatSettings, string xmlNewPretreatSettings);
		private delegate void GetPretreatSettingsDelegate(out string xmlPretreatSettings);
		private delegate void GetUVSpectrumTraceRunInfoDelegate(int nTraceNumber, out IRCUVSpectrumTraceRunInfo TraceRunInfo);
		private delegate void GetValidInjectionVolumesDelegate(string strInjectorID, out IRCInjectionVolumeEntry[] InjectionVolumes);
		private delegate void GetValidVialDescriptionDelegate(string strInjectorID, out string strShortLabel, out String strCompleteMessage);
		private delegate void GetValidVialPositionsDelegate(string strInjectorID, out IRCVialPositionEntry[] VialPositions);
		private delegate void GetValidVolumeDescriptionDelegate(string strInjectorID, out string strShortLabel, out String strCompleteMessage);
		private delegate ESequenceValidationResult IRCProcessFullSequenceValidation_ValidateSequenceDelegate(out IRCSequenceErrors errors);
		private delegate void IRCProcessIFFractionCollector_GetDefaultVialDelegate(out string strVial);
		private delegate void IRCProcessIFFractionCollector_GetValidVialDescriptionDelegate(out string strShortLabel, out String strCompleteMessage);
		private delegate void IRCProcessIFFractionCollector_GetValidVialPositionsDelegate(out IRCVialPositionEntry[] VialPositions);
		private delegate bool IRCProcessIFFractionCollector_IncrementVialDelegate(string strCurrentVial, int nIncrementBy, out string strNextVial);
		private delegate bool IRCProcessIFFractionCollector_ValidateVialDelegate(string strVial, out string strError);
		private delegate void IRCProcessIFFullSequenceBase_AddMethodSettingsDelegate(int id, string xmlMethodSettings);
		private delegate void IRCProcessIFFullSequenceBase_AddPretreatSettingsDelegate(int id, string xmlPretreatSettings);
		private delegate void IRCProcessIFFullSequenceBase_EndSequenceValidationDelegate();
		private delegate void IRCProcessIFFullSequenceBase_SetSequenceDelegate(IRCSequence sequence);
		private delegate void IRCProcessIFFullSequenceBase_StartSequenceValidationDelegate();
		private delegate EResourceAvailabilityResult IRCProcessIFResourceAvailability_CheckResourceAvailabilityDelegate(string xmlResources, out IRCSequenceErrors errors);
		private delegate string IRCProcessIFResourceCalculation_CalculateResourcesDelegate();
		private delegate bool IncrementVialDelegate(string strInjectorID, string strCurrentVial, int nIncrementBy, out string strNextVial);
		private delegate EConsistentMethod IsConsistentMethodDelegate(string xmlMethodSettings, out string strInconsistencies);
		private delegate EConsistentPretreat IsConsistentPretreatDelegate(string xmlPretreatSettings, out string strInconsistencies);
		private delegate bool IsOKToExitDelegate(string xmlStatus, out string strWhyNot);
		private delegate void LogEntryDelegate(string strLogMessage, string strENErrorMessage);
		private delegate void RequestResponseHandler(string xmlData);
		private delegate void ReturnedRequestResponseDelegate(string xmlResponse);
		private delegate void SetConfigSettingsDelegate(string xmlConfigSettings);
		private delegate void SetDeviceRuntimeDelegate(double DeviceRuntime);
		private delegate void SetDeviceStatusDelegate(string xmlStatus);
		private delegate void SetMethodSettingsDelegate(string xmlMethodSettings);
		private delegate void SetPretreatSettingsDelegate(string xmlPretreatSettings);
		private delegate bool ValidateEntireMethodDelegate();
		private delegate bool ValidateInjectionVolumeDelegate(string strInjectorID, double dVialVolume, string strVial, out string strError);
		/// <summary>
		/// The out array here is what ValidateSampleExtensionValues reads back from slot 1 after
		/// marshalling.
		/// </summary>
		private delegate Agilent.RapidControl.SampleExtensionInterfaces.IRCSampleExtensionValidationResult ValidateSampleExtensionValuesDelegate(Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue[] sampleExtensionValues,out Agilent.RapidControl.SampleExtensionInterfaces.IRCSampleExtensionValidationResult[] validationResults);
		private delegate bool ValidateVialDelegate(string strInjectorID, string strVial, out string strError);
	}
}

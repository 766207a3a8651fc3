/*
 * Runs a module's run life cycle against the device's control interfaces: pre- and post-sequence
 * phases, full-sequence download, run preparation, run start and run-completion polling. Under
 * unified control only the master calls the device; member modules return early or skip those
 * branches. Threads are coordinated through shared events and the m_bRunPreparationFailed flag.
 * DoReadyForRun waits for m_RunCompletedEvent, which ThreadCompleteRun sets, and then queues
 * ThreadDoReadyForRun. That thread sets m_RunPreparedEvent, which DoPrepareRun waits on in sync
 * mode. DoStartRun signals m_RunStartEvent, which stops the preparation thread from waiting for
 * injection readiness or starting the run itself.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.SequenceInterfaces;

using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;

using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.DataHelper;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;

using Agilent.ChemStation.OfflineMethodAccess;
using Agilent.ChemStation.Instrument.Utils;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
	internal partial class ControlAdapter: AdapterBase, IUnifiedControlMaster, IUnifiedControlDevice, IChemDetailedModuleStatesService, IChemModuleControlActivityStateService, IDisposable
	{
		#region ControlProxy requirements

		/// <summary>
		/// Stores the four trace arrays as given, including null ones, for later use by the
		/// adapter; nothing is sent to the device here.
		/// </summary>
		public void SetRunTraces(ChromTrace[] ChromTraces, AuxTrace[] AuxTraces, UVSpectrumTrace[] UVSpectrumTraces, AnalyticalResult[] AnalyticalResults)
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::SetRunTraces"))
			{
				try
				{
					m_ChromTraces = ChromTraces;
					m_AuxTraces = AuxTraces;
					m_UVSpectrumTraces = UVSpectrumTraces;
					m_AnalyticalResults = AnalyticalResults;
				}
				catch(Exception ex)
				{
					HandleException(ex);
				}
			}
		}

		/// <summary>
		/// Returns the device's reply when the raw call reports success. A false result falls
		/// through to the "not supported" exception, and a thrown exception is passed to
		/// HandleException and replaced by a "failed" exception.
		/// </summary>
		public string SendDeviceCommand(string command)
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::SendDeviceCommand"))
			{
				try
				{
					string returnString;

					if (Raw_DirectDeviceCommunicationExecute(command, out returnString))
						return returnString;
				}
				catch(Exception ex)
				{
					HandleException(ex);
					// The new exception carries only a fixed message, so callers cannot tell the
					// underlying cause from it.
					throw new RapidControlAdapterException("DirectDeviceCommunication failed.");
				}

				throw new RapidControlAdapterException("DirectDeviceCommunication not supported.");
			}
		}

		/// <summary>
		/// Only remembers the command; the device is not contacted by this call.
		/// </summary>
		public void RegisterCallback(string command)
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::RegisterCallback"))
			{
				m_RegisteredCallbackCommand = command;
			}
		}

		/// <summary>
		/// Passes the raw call's result straight back. Any exception is handed to HandleException
		/// and then rethrown as a RapidControlAdapterException.
		/// </summary>
		public bool SetDeviceRuntime(double dNewStoptime)
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::SetDeviceRuntime"))
			{
				try
				{
					return Raw_SetDeviceRuntime(dNewStoptime);
				}
				catch(Exception ex)
				{
					HandleException(ex);
					throw new RapidControlAdapterException("SetDeviceRuntime failed.");
				}
			}
		}

		/// <summary>
		/// The values are kept in m_SampleExtensionValues so that ApplySampleExtensionValues can
		/// push the same set to the device again later.
		/// </summary>
		public void SetSampleExtensionValues(IRCKeyValue[] sampleExtensionValues)
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::SetSampleExtensionValues"))
			{
				m_SampleExtensionValues = sampleExtensionValues;
				ApplySampleExtensionValues();
			}
		}

		/// <summary>
		/// Sends the stored values through whichever interface is in use (unified with the unified
		/// device number, or plain), and only if that interface reports sample-extension support.
		/// </summary>
		protected void ApplySampleExtensionValues()
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::ApplySampleExtensionValues"))
			{
				// A null or empty array sends nothing, so clearing the values does not clear them
				// on the device.
				if ((m_SampleExtensionValues != null) && (m_SampleExtensionValues.Length > 0))
				{
					if (IsUnifiedControl())
					{
						if (m_UnifiedControlIF.IsIRCUnifiedControlIFSampleExtensionSupported())
							m_UnifiedControlIF.IRCUnifiedControlIFSampleExtension_SetSampleExtensionValues(GetUnifiedDeviceNumber(), m_SampleExtensionValues);
					}
					else
					{
						if (m_ControlIF.IsIRCControlIFSampleExtensionSupported())
							m_ControlIF.IRCControlIFSampleExtension_SetSampleExtensionValues(m_SampleExtensionValues);
					}
				}
			}
		}


		/// <summary>
		/// Runs the device's pre-sequence phase in two steps, initialise then perform, each
		/// followed by polling until done or aborted. Afterwards it switches the sequence download
		/// into full-sequence mode.
		/// </summary>
		public void DoPreSequencePhase()
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::DoPreSequencePhase"))
			{
				// UnifiedMaster would do this for the Unified Master and Unified Member Modules in one shot
				if (IsUnifiedControl() && !IsUnifiedControlMaster())
				{
					// This return is outside both try blocks, so a unified member also skips
					// StartFullSequenceMode.
					return;
				}
				
				try
				{
					// Pre Sequence Phase Suport is indicated by WantPrePostSequencePhases
					// if WantPrePostSequencePhases is set to false then we don't need to call any pre/post sequence methods
					bool bSupportsPrePostSequencePhases = false;
					// Phases run only when the module wants them and the device supports them. A
					// master asks its unified logic; a plain module reads the
					// WantPrePostSequencePhases config option, which must be exactly
					// DeviceOption.True.
					if (IsUnifiedControl())
					{
						if (IsUnifiedControlMaster())
						{
							bSupportsPrePostSequencePhases = UnifiedMaster_WantPrePostSequencePhases() && m_UnifiedControlIF.IsIRCUnifiedControlPreSequencePhaseSupported();
						}
					}
					else
					{
						bSupportsPrePostSequencePhases = (GetConfigModuleInfo().WantPrePostSequencePhases == Common.ConfigModuleInfo.DeviceOption.True) && m_ControlIF.IsIRCControlPreSequencePhaseSupported();
					}

					if (bSupportsPrePostSequencePhases)
					{
						object objResult				= null;
						WaitHandle[] iouWaitableObjects = new WaitHandle[1];
						iouWaitableObjects[0]			= m_RunAbortedEvent;
						// Clearing the abort event first keeps an earlier abort from ending the
						// phase waits immediately.
						m_RunAbortedEvent.Reset();
						
						if (IsUnifiedControl())
						{
							if (IsUnifiedControlMaster() && m_UnifiedControlIF.IsIRCUnifiedControlPreSequencePhaseSupported())
							{
								m_UnifiedControlIF.IRCUnifiedControlPreSequencePhase_InitializeDeviceForPreSequencePhase();
							}
						}
						else
						{
							if (m_ControlIF.IsIRCControlPreSequencePhaseSupported())
							{
								m_ControlIF.IRCControlPreSequencePhase_InitializeDeviceForPreSequencePhase();
							}
						}

						// PollAndWait reporting a handle wait with index 0, the only handle, means
						// abort. The return then also skips starting full-sequence mode below.
						if (PollAndWait(new Agilent.ChemStation.RapidControl.ObveTo.ControlAdapter.PollAndWaitCallback(IsDeviceInitializedForPreSequencePhase), 1000, iouWaitableObjects, out objResult) == EPollAndWaitResult.eHandleWaited && ((int) objResult) == 0)
						{
							// run aborted
							return;
						}

						if (IsUnifiedControl())
						{
							if (IsUnifiedControlMaster() && m_UnifiedControlIF.IsIRCUnifiedControlPreSequencePhaseSupported())
							{
								m_UnifiedControlIF.IRCUnifiedControlPreSequencePhase_PerformPreSequencePhase();
							}
						}
						else
						{
							// pre sequence phase
							if (m_ControlIF.IsIRCControlPreSequencePhaseSupported())
							{
								m_ControlIF.IRCControlPreSequencePhase_PerformPreSequencePhase();
							}
						}

						if (PollAndWait(new Agilent.ChemStation.RapidControl.ObveTo.ControlAdapter.PollAndWaitCallback(IsPreSequencePhaseComplete), 1000, iouWaitableObjects, out objResult) == EPollAndWaitResult.eHandleWaited && ((int) objResult) == 0)
						{
							// run aborted
							return;
						}
					}

				}
				catch(Exception ex)
				{
					HandleException(ex);
				}


				// This is a separate try block, so an exception during the phases still lets the
				// sequence download start.
				try
				{
					if (m_sequenceDownload != null)
					{
						// A null barcode mode is passed when sequence barcode mode is inactive.
						string strSeqBarcodeMode = null;
						if (IsSeqBarcodeModeActive())
						{
							strSeqBarcodeMode = GetSeqBarcodeMode();
						}

						m_sequenceDownload.StartFullSequenceMode(strSeqBarcodeMode);
					}
				}
				catch(Exception ex)
				{
					HandleException(ex);
				}
			}
		}

		/// <summary>
		/// Returns false when there is no sequence download object or when SetSequenceForDownload
		/// rejects the table. The barcode mode is chosen the same way as in DoPreSequencePhase.
		/// </summary>
		public bool DownloadFullSequence(string strRegName, int nObjNumber, string strTableNamePrefix)
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::DownloadFullSequence"))
			{
				bool bReturnValue = false;
				
				if (m_sequenceDownload != null)
				{
					string strSeqBarcodeMode = null;
					
					if (IsSeqBarcodeModeActive())
					{
						strSeqBarcodeMode = GetSeqBarcodeMode();
					}
						
					if (m_sequenceDownload.SetSequenceForDownload(strRegName, nObjNumber, strTableNamePrefix, strSeqBarcodeMode))
					{
						bReturnValue = true;
					}
				}

				return bReturnValue;
			}
		}

		/// <summary>
		/// Without a sequence download object the update counts as successful, so callers continue
		/// normally.
		/// </summary>
		public bool BeginSequenceUpdate(int nSeqLineNumber, int nSeqTable)
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::BeginSequenceUpdate"))
			{
				if (m_sequenceDownload != null)
				{
					return m_sequenceDownload.BeginSequenceUpdate(nSeqLineNumber, nSeqTable);
				}

				return true;
			}
		}

		/// <summary>
		/// Does nothing when no sequence download object exists, matching BeginSequenceUpdate.
		/// </summary>
		public void EndSequenceUpdate()
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::EndSequenceUpdate"))
			{
				if (m_sequenceDownload != null)
				{
					m_sequenceDownload.EndSequenceUpdate();
				}
			}
		}

		/// <summary>
		/// Mirrors DoPreSequencePhase for the post-sequence phase, then ends full-sequence mode
		/// with a reason taken from the instrument's sequence end status. Unlike the pre-phase, the
		/// unified-member return is inside the try.
		/// </summary>
		public void DoPostSequencePhase()
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::DoPostSequencePhase"))
			{
				try
				{
					// UnifiedMaster would do this for the Unified Master and Unified Member Modules in one shot
					if (IsUnifiedControl() && !IsUnifiedControlMaster())
					{
						return;
					}

					// Post Sequence Phase Suport is indicated by WantPrePostSequencePhases
					// if WantPrePostSequencePhases is set to false then we don't need to call any pre/post sequence methods
					bool bSupportsPrePostSequencePhases = false;
					if (IsUnifiedControl())
					{
						if (IsUnifiedControlMaster())
						{
							bSupportsPrePostSequencePhases = UnifiedMaster_WantPrePostSequencePhases() && m_UnifiedControlIF.IsIRCUnifiedControlPostSequencePhaseSupported();
						}
					}
					else
					{
						bSupportsPrePostSequencePhases = (GetConfigModuleInfo().WantPrePostSequencePhases == Common.ConfigModuleInfo.DeviceOption.True) && m_ControlIF.IsIRCControlPostSequencePhaseSupported();

					}
					
					if (bSupportsPrePostSequencePhases)
					{
						object				objResult = null;
						WaitHandle[]		iouWaitableObjects = new WaitHandle[1] {m_RunAbortedEvent};
						// Reset so that an abort from the finished sequence does not end the
						// post-phase waits at once.
						m_RunAbortedEvent.Reset();
						
						if (IsUnifiedControl())
						{
							if (IsUnifiedControlMaster() && m_UnifiedControlIF.IsIRCUnifiedControlPostSequencePhaseSupported())
							{
								m_UnifiedControlIF.IRCUnifiedControlPostSequencePhase_InitializeDeviceForPostSequencePhase();
							}
						}
						else
						{
							if (m_ControlIF.IsIRCControlPostSequencePhaseSupported())
							{
								m_ControlIF.IRCControlPostSequencePhase_InitializeDeviceForPostSequencePhase();
							}
						}


						// On abort the method returns here, so EndFullSequenceMode below is not
						// called.
						if (PollAndWait(new PollAndWaitCallback(IsDeviceInitializedForPostSequencePhase), 1000, iouWaitableObjects, out objResult) == EPollAndWaitResult.eHandleWaited && (int) objResult == 0)
						{
							// run aborted
							return;
						}

						// post sequence phase
						if (IsUnifiedControl())
						{
							if (IsUnifiedControlMaster() && m_UnifiedControlIF.IsIRCUnifiedControlPostSequencePhaseSupported())
							{
								m_UnifiedControlIF.IRCUnifiedControlPostSequencePhase_PerformPostSequencePhase();
							}
						}
						else
						{
							if (m_ControlIF.IsIRCControlPostSequencePhaseSupported())
							{
								m_ControlIF.IRCControlPostSequencePhase_PerformPostSequencePhase();
							}
						}


						if (PollAndWait(new PollAndWaitCallback(IsPostSequencePhaseComplete), 1000, iouWaitableObjects, out objResult) == EPollAndWaitResult.eHandleWaited && (int) objResult == 0)
						{
							// run aborted
							return;
						}
					}
				}
				catch(Exception ex)
				{
					HandleException(ex);
				}
				
				
				try
				{
					if (m_sequenceDownload != null)
					{
						// Maps the end status to a reason: 0 is complete, 1 is aborted by user,
						// and 2 or 3 are aborted by error. For example, status 3 ends the mode
						// with SequenceAbortedByError.
						switch (Agilent.ChemStation.RapidControl.Common.AppContext.getInstance().Instrument.SequenceEndStatus)
						{
							case 0:
								m_sequenceDownload.EndFullSequenceMode(Agilent.RapidControl.SequenceInterfaces.ESequenceModeEndReason.ESequenceModeEndReason_SequenceComplete);
								break;
							case 1:
								m_sequenceDownload.EndFullSequenceMode(Agilent.RapidControl.SequenceInterfaces.ESequenceModeEndReason.ESequenceModeEndReason_SequenceAbortedByUser);
								break;
							case 2:
							case 3:
								m_sequenceDownload.EndFullSequenceMode(Agilent.RapidControl.SequenceInterfaces.ESequenceModeEndReason.ESequenceModeEndReason_SequenceAbortedByError);
								break;
							// Any other status value leaves full-sequence mode active.
							default:
								break;
						}
					}
				}
				catch(Exception ex)
				{
					HandleException(ex);
				}
			}
		}

		//------------------------------------------------------------------------------------------------
		// Run Methods
		//------------------------------------------------------------------------------------------------

		public void DoReadyForRun()
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::DoReadyForRun"))
			{
				try
				{
					// Marks this run as started through the application rather than by the device.
					m_bRunTriggeredByApplication = true;

					if (m_NrdySyncType == ENrdySyncType.eOverwriteNrdySate)
						m_DeviceStates.OverwriteNRDYState = true;


					// All run events and the failure flag are cleared before preparation starts,
					// so signals from the previous run cannot end the new waits early.
					m_RunAbortedEvent.Reset();
					m_RunStartEvent.Reset();
					m_DeviceRunStartEvent.Reset();
					m_RunPreparedEvent.Reset();
					m_bRunPreparationFailed = false;


					// Blocks the caller until the previous run completes (set by
					// ThreadCompleteRun) or an abort arrives. WaitAny returns the index of the
					// signalled handle in this array.
					int waitResult = WaitHandle.WaitAny(new WaitHandle[]{m_RunAbortedEvent, m_RunCompletedEvent});

					switch (waitResult)
					{
						case 0:		/*m_RunAbortedEvent*/
							break;
						case 1:		/*m_RunCompletedEvent*/
							// Preparation runs on a pool thread, so this call returns without
							// waiting for the device.
							ThreadPool.QueueUserWorkItem(new WaitCallback(ThreadDoReadyForRun), this);
							break;
					}
				}
				catch(Exception ex)
				{
					HandleException(ex);
				}
			}
		}

		/// <summary>
		/// Prepares the device for the next run: initialise, collect aux trace info, download the
		/// whole method, set fraction collection, then wait for injection readiness. It finally may
		/// start the run itself for immediate or manual-injection cases.
		/// </summary>
		private void ThreadDoReadyForRun(object objState)
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::ThreadDoReadyForRun"))
			{
				// A pool thread keeps the name of its first work item: a thread is named once.
				if (Thread.CurrentThread.Name == null)
					Thread.CurrentThread.Name = "RapidControl.ReadyForRunThread." + m_ModuleInfo.ModuleInstanceID;
				try
				{

					bool bCompleteRun = true;

					if (m_NrdySyncType == ENrdySyncType.eOverwriteNrdySate)
						m_DeviceStates.OverwriteNRDYState = true;

					// The handle order fixes the meaning of objResult below: 0 is abort, 1 is an
					// application start, 2 is a start reported by the device.
					WaitHandle[] iouWaitableObjects = new WaitHandle[]{m_RunAbortedEvent, m_RunStartEvent, m_DeviceRunStartEvent};

					object			objResult = null;

					InitializeDeviceForRun();

					// Index 1 lets preparation continue but skips the final readiness wait,
					// because the run has already been started. Indexes 0 and 2 end preparation
					// through the finally block.
					EPollAndWaitResult result = PollAndWait(new PollAndWaitCallback(IsDeviceInitializedForRun), 1000, iouWaitableObjects, out objResult);
					if (result == EPollAndWaitResult.eHandleWaited)
					{
						switch ((int) objResult)
						{
							case 0:	/*m_RunAbortedEvent*/
								return;                        
							case 1: /*m_RunStartEvent*/
								bCompleteRun = false;
								break;
							case 2: /*m_DeviceRunStartEvent*/
								return;
						}
					}

					// A unified member does nothing in these two branches; it gets these steps
					// only from its master's broadcast.
					if (IsUnifiedControl())
					{
						if (IsUnifiedControlMaster())
						{
							// call SetCollectAucTraceInfo/TouchDownloadWholeMethod for UnifiedMasters first
							// which will notify UnifiedMembers
							UnifiedMaster_BroadcastOperation(DeviceOperationCode.eSetCollectAuxTraceInfo, false);
						}
					}
					else
					{
						SetCollectAuxTraceInfo();
					}

					if (IsUnifiedControl())
					{
						if (IsUnifiedControlMaster())
						{
							// call SetCollectAucTraceInfo/TouchDownloadWholeMethod for UnifiedMasters first
							// which will notify UnifiedMembers
							UnifiedMaster_BroadcastOperation(DeviceOperationCode.eDownloadWholeMethodForRun, true);
						}
					}
					else
					{
						DownloadWholeMethod(false);
					}

					// Fraction collection info is set for every module type, unified members
					// included.
					SetFractionCollectionInfo();
					
					
					// After an application start (index 1) there is no wait for the device to
					// become ready for injection.
					if (bCompleteRun)
					{
						result = PollAndWait(new PollAndWaitCallback(IsDeviceReadyForInjection), 1000, iouWaitableObjects, out objResult);
						if (result == EPollAndWaitResult.eHandleWaited)
						{
							switch ((int) objResult)
							{
								case 0: /*m_RunAbortedEvent*/
									return;
								case 1: /*m_RunStartEvent*/
									bCompleteRun = false;
									break;
								case 2: /*m_DeviceRunStartEvent*/
									return;
							}
						}
					}
				}
				catch(Exception ex)
				{
					HandleException(ex);
					// Set before the finally block runs, so DoPrepareRun sees the failure once
					// m_RunPreparedEvent is signalled.
					m_bRunPreparationFailed = true;
				}
				finally
				{
					// Signalled on every path, including early returns and exceptions, so a
					// sync-mode DoPrepareRun never waits past the end of preparation.
					m_RunPreparedEvent.Set();

					if (m_NrdySyncType == ENrdySyncType.eOverwriteNrdySate)
						m_DeviceStates.OverwriteNRDYState = false;
				}


				// This part runs after the finally block, so it is reached only when preparation
				// did not return early. For GC instruments, manual injection or an immediate run
				// starts the run here unless the next run is a blank run or the application has
				// already started it.
				if (Agilent.ChemStation.RapidControl.Common.AppContext.getInstance().Instrument.IsGCInstrument())
				{
					if (IsManualInjectionActive() || IsImmediateRun())
					{
						// WaitOne with a zero timeout only tests the event: if DoStartRun already
						// signalled m_RunStartEvent, the run is not started a second time. This
						// tail is also reached after a caught exception, because the catch does
						// not rethrow.
						if (!IsNextRunBlankRun() && !m_RunStartEvent.WaitOne(0, false))
						{
							DoStartRun();
						}
					}
				}
				else
				{
					// For other instruments only an immediate run is started here; with manual
					// injection the run waits for the user.
					if (IsImmediateRun() && !IsNextRunBlankRun() && !m_RunStartEvent.WaitOne(0, false))
					{
						DoStartRun();
					}
					else
					{
						if (IsManualInjectionActive())
						{
							if (!IsNextRunBlankRun())
							{
								// Waiting for manual injection
							}
						}
					}
				}            
			}
		}

		/// <summary>
		/// Polls until the device reports the run complete, then releases any DoReadyForRun waiting
		/// on m_RunCompletedEvent.
		/// </summary>
		private void ThreadCompleteRun(object objState)
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::ThreadCompleteRun"))
			{
				try
				{
					// A pool thread keeps the name of its first work item: a thread is named once.
					if (Thread.CurrentThread.Name == null)
						Thread.CurrentThread.Name = "RapidControl.CompleteRunThread." + m_ModuleInfo.ModuleInstanceID;
					try
					{
						object objResult = null;
						// With no wait handles, an abort cannot end this polling early; only the
						// completion callback, or PollAndWait itself, ends it.
						EPollAndWaitResult result = PollAndWait(new PollAndWaitCallback(IsDeviceRunComplete), 500, null, out objResult);	
					}
					finally
					{
						// Set in the finally block so that a failed poll still unblocks the next
						// DoReadyForRun.
						m_RunCompletedEvent.Set();
					}
				}
				catch(Exception ex)
				{
					HandleException(ex);
				}
			}
		}
		#endregion

		#region Run Helper Methods

		/// <summary>
		/// Reads the manual-injection setting from the current method and traces it.
		/// </summary>
		private bool IsManualInjectionActive()
		{
			using (ScopeTracer tracer = new ScopeTracer(staticTraceSource, "ControlAdapter::IsManualInjectionActive"))
			{
				bool bManualInjectionActive = Agilent.ChemStation.RapidControl.Common.AppContext.getInstance().Method.IsManualInjectionActive;
				tracer.TraceVerbose("IsManualInjectionActive = " + bManualInjectionActive.ToString());

				return bManualInjectionActive; 
			}
		}

		/// <summary>
		/// An immediate run is what the method reports as having no injector active.
		/// </summary>
		private bool IsImmediateRun()
		{
			using (ScopeTracer tracer = new ScopeTracer(staticTraceSource, "ControlAdapter::IsImmediateRun"))
			{
				bool bImmediateRun = Agilent.ChemStation.RapidControl.Common.AppContext.getInstance().Method.IsNoInjectorActive;
				tracer.TraceVerbose("IsImmediateRun = " + bImmediateRun.ToString());

				return bImmediateRun; 
			}
		}


		/// <summary>
		/// True for plain modules and unified masters and false for unified members, so only a
		/// module that talks to the device starts an injector run.
		/// </summary>
		private bool IsPerformInjectionRequired()
		{
			using (ScopeTracer tracer = new ScopeTracer(staticTraceSource, "ControlAdapter::IsInjectorRun"))
			{
				bool bInjectorRun = false;

				if (IsUnifiedControl())
				{
					if (IsUnifiedControlMaster())
					{
						bInjectorRun = true;
					}
				}
				else
				{
					bInjectorRun = true;
				}

				tracer.TraceVerbose("IsPerformInjectionRequired = " + bInjectorRun.ToString());

				return bInjectorRun; 
			}
		}

		/// <summary>
		/// The next run is blank when the selected internal injector's sample location is blank.
		/// Any other injector selection gives false.
		/// </summary>
		private bool IsNextRunBlankRun()
		{
			using (ScopeTracer tracer = new ScopeTracer(staticTraceSource, "ControlAdapter::IsNextRunBlankRun"))
			{
				bool bIsBlankRun = false;

				EMethodInjectorChannel eInjector = Agilent.ChemStation.RapidControl.Common.AppContext.getInstance().Method.SelectedInjector;

				if (eInjector == EMethodInjectorChannel.METHODINJECTOR_INTERNAL_1)
				{
					bIsBlankRun = Agilent.ChemStation.RapidControl.Common.AppContext.getInstance().Sample.GetInjectionParameter(EMethodInjectorChannel.METHODINJECTOR_INTERNAL_1).SampleLocation.IsBlank;
				}
				else if (eInjector == EMethodInjectorChannel.METHODINJECTOR_INTERNAL_2)
				{
					bIsBlankRun = Agilent.ChemStation.RapidControl.Common.AppContext.getInstance().Sample.GetInjectionParameter(EMethodInjectorChannel.METHODINJECTOR_INTERNAL_2).SampleLocation.IsBlank;
				}
				else if (eInjector == EMethodInjectorChannel.METHODINJECTOR_INTERNAL_1_2)
				{
					// With both injectors selected, both locations must be blank; one blank and
					// one real sample gives false.
					bIsBlankRun = Agilent.ChemStation.RapidControl.Common.AppContext.getInstance().Sample.GetInjectionParameter(EMethodInjectorChannel.METHODINJECTOR_INTERNAL_1).SampleLocation.IsBlank
						&& Agilent.ChemStation.RapidControl.Common.AppContext.getInstance().Sample.GetInjectionParameter(EMethodInjectorChannel.METHODINJECTOR_INTERNAL_2).SampleLocation.IsBlank;
				}

                tracer.TraceVerbose("IsNextRunBlankRun = " + bIsBlankRun.ToString());
				return bIsBlankRun;
			}
		}

		/// <summary>
		/// Preset Injection info for the next injection cycle and wait until
		/// the device has completed it.
		/// </summary>
		private void PresetInjectionInfo()
		{
			// Sends freshly built injection info and then blocks until the device confirms it.
			// When the interface does not support injection info, nothing is sent and nothing is
			// waited for.
			if (IsUnifiedControl())
			{
				if (m_UnifiedControlIF.IsIRCUnifiedControlInjectionInfoSupported())
				{
					m_UnifiedControlIF.IRCUnifiedControlInjectionInfo_PresetInjectionInfo(CreatePresetInjectionInfo());
					WaitUntilPresetInjectionInfoIsComplete();
				}
			}
			else
			{
				if (m_ControlIF.IsIRCControlInjectionInfoSupported())
				{
					m_ControlIF.IRCControlInjectionInfo_PresetInjectionInfo(CreatePresetInjectionInfo());
					WaitUntilPresetInjectionInfoIsComplete();
				}
			}
		}

		/// <summary>
		/// Wait until preset injections info is completed or the run is aborted.
		/// </summary>
		private void WaitUntilPresetInjectionInfoIsComplete()
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::ThreadDoReadyForRun"))
			{
				try
				{
					object objResult = null;

					// Only abort can end the wait early, so a start event does not interrupt the
					// preset.
					WaitHandle[] iouWaitableObjects = new WaitHandle[]{m_RunAbortedEvent};
					EPollAndWaitResult result = PollAndWait
						(
						new PollAndWaitCallback(IsPresetInjectionInfoComplete), 
						1000, 
						iouWaitableObjects, 
						out objResult);

					if (result == EPollAndWaitResult.eHandleWaited)
					{
						switch ((int) objResult)
						{
							case 0: /* m_RunAbortedEvent */
								return;
						}
					}
				}
				catch(Exception ex)
				{
					HandleException(ex);
				}
			}
		}

		/// <summary>
		/// Verify if preset injection info is completed
		/// </summary>
		private bool IsPresetInjectionInfoComplete(out object objResult)
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::IsPresetInjectionInfoComplete()"))
			{
				// Defaults to true so that, without injection-info support, the poll finishes on
				// its first call.
				bool bPresetInjectionDone = true;

				if (IsUnifiedControl())
				{
					if (m_UnifiedControlIF.IsIRCUnifiedControlInjectionInfoSupported())
					{
						bPresetInjectionDone = m_UnifiedControlIF.IRCUnifiedControlInjectionInfo_IsPresetInjectionInfoComplete();
					}
				}
				else
				{
					if (m_ControlIF.IsIRCControlInjectionInfoSupported())
					{
						bPresetInjectionDone = m_ControlIF.IRCControlInjectionInfo_IsPresetInjectionInfoComplete();
					}
				}

				// The boolean is returned both directly and boxed in objResult for PollAndWait.
				objResult = bPresetInjectionDone;
				return bPresetInjectionDone;
			}
		}
		#endregion
		
		/// <summary>
		/// Full-sequence mode counts as active only when a sequence download object exists and
		/// reports it.
		/// </summary>
		public bool IsFullSequenceModeActive()
		{
			return (m_sequenceDownload != null) && (m_sequenceDownload.FullSequenceModeActive);
		}
		
		public bool DoPrepareRun()
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::DoPrepareRun"))
			{
				try
				{
					// Only sync mode waits for preparation; other modes return the current failure
					// flag straight away, even if preparation is still running.
					if (m_NrdySyncType == ENrdySyncType.eSync)
					{
						// Waits in 10 ms slices and pumps the Windows message queue between them,
						// so the UI thread stays responsive while blocked.
						while(!m_RunPreparedEvent.WaitOne(10, false))
						{
							Application.DoEvents();
						}
					}
					
					return !m_bRunPreparationFailed;
				}
				catch(Exception ex)
				{
					HandleException(ex);
				}
				
				return false;
			}
		}
		
		public void DoStartRun()
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::DoStartRun"))
			{
				try
				{
					// Signalled first so that the preparation thread stops waiting for readiness
					// and does not start the run again.
					m_RunStartEvent.Set();			
					
					if (IsUnifiedControl())
					{
						if (IsUnifiedControlMaster() && m_UnifiedControlIF.IsIRCUnifiedControlRunSupported())
						{
							m_UnifiedControlIF.IRCUnifiedControlRun_SystemIsReadyForRun();
						}
					}
					else
					{
						if (m_ControlIF.IsIRCControlRunSupported())
						{
							m_ControlIF.IRCControlRun_SystemIsReadyForRun();
						}
					}

					
					// Precedence is immediate run, then blank run, then injector run. A unified
					// member reaching the last branch starts nothing, because
					// IsPerformInjectionRequired is false for it.
					if (IsImmediateRun())
					{
						StartImmediateRun();
					}
					else
					{
						if (IsNextRunBlankRun())
						{
							StartBlankRun();
						}
						else
						{
							if (IsPerformInjectionRequired())
							{
								StartInjectorRun();
							}
						}
					}
				}
				catch(Exception ex)
				{
					HandleException(ex);
				}
			}
		}
		
		/// <summary>
		/// Raises OnRogueStartRun when it has subscribers; exceptions from handlers go to
		/// HandleException.
		/// </summary>
		protected void HandleRogueStartRun()
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::HandleRogueStartRun"))
			{
				try
				{
            
					if (OnRogueStartRun != null)
					{
						OnRogueStartRun();
					}
				}
				catch(Exception ex)
				{
					HandleException(ex);
				}
			}
		}


		/// <summary>
		/// With manual injection the device run is started without an injection. Otherwise the
		/// blank is treated as a normal injector run, and the injection info marks the location.
		/// </summary>
		protected void StartBlankRun()
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::StartBlankRun"))
			{
				if (IsManualInjectionActive())
				{
					if (IsUnifiedControl())
					{
						if (IsUnifiedControlMaster() && m_UnifiedControlIF.IsIRCUnifiedControlIFBaseSupported())
						{
							m_UnifiedControlIF.IRCUnifiedControlIFBase_StartRun();
						}
					}
					else
					{
						if (m_ControlIF.IsIRCControlIFBaseSupported())
						{
							m_ControlIF.IRCControlIFBase_StartRun();
						}
					}

					// The manual injection itself is done by the user
				}
				else if (IsPerformInjectionRequired())
				{
					StartInjectorRun();
				}            
			}
		}

		/// <summary>
		/// Starts the device run directly, with no injection step; unified members do nothing here.
		/// </summary>
		protected void StartImmediateRun()
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::StartImmediateRun"))
			{
				if (IsUnifiedControl())
				{
					if (IsUnifiedControlMaster() && m_UnifiedControlIF.IsIRCUnifiedControlIFBaseSupported())
					{
						m_UnifiedControlIF.IRCUnifiedControlIFBase_StartRun();
					}
				}
				else
				{
					if (m_ControlIF.IsIRCControlIFBaseSupported())
					{
						m_ControlIF.IRCControlIFBase_StartRun();
					}
				}
			}
		}

		/// <summary>
		/// Builds the injection info, presets it on the device and waits for it, then performs
		/// either a pretreatment injection or a plain injection through the autosampler interface.
		/// </summary>
		protected void StartInjectorRun()
		{
			using (ScopeTracer tracer = new ScopeTracer(staticTraceSource, "ControlAdapter::StartInjectorRun"))
			{
				// CreateInjectionInfo throws InvalidOperationException for a unified member,
				// before anything is sent to the device.
				IRCInjectionInfo		injectionInfo = CreateInjectionInfo();
				tracer.TraceVerbose(injectionInfo.ToString());

				// must be called before pretreat
				PresetInjectionInfo();
			
				//Sampler equipped?
				bool bDoPretreatmentInjection = false;

				// Pretreatment is considered only for autosampler runs; with manual injection the
				// plain injection path is used.
				if (!IsManualInjectionActive())
				{
					Injectors	injectors = null;

					if (IsUnifiedControl())
					{
						if (IsUnifiedControlMaster())
						{
							injectors = UnifiedMaster_FindActiveInjectorCollection();
						}
						else
						{
							throw new InvalidOperationException("StartInjectorRun called for a Unified Control Module which is not the Master");
						}
					}
					else
					{
						injectors = GetInjectors();
					}

					if (injectors != null)
					{
						// Pretreatment needs an injector collection that has pretreatment active,
						// and the current run must not be excluded by
						// AvoidPretreatmentForCurrentRun.
						if (injectors.IsPretreatmentActive() && !AvoidPretreatmentForCurrentRun())
						{
							bDoPretreatmentInjection = true;
						}
					}
				}

				if (bDoPretreatmentInjection)
				{
					if (IsUnifiedControl())
					{
						if (IsUnifiedControlMaster() && m_UnifiedControlIF.IsIRCUnifiedControlAutosamplerSupported())
						{
							m_UnifiedControlIF.IRCUnifiedControlAutosampler_PerformPretreatInjection(injectionInfo);
						}
					}
					else
					{
						if (m_ControlIF.IsIRCControlAutosamplerSupported())
						{
							m_ControlIF.IRCControlAutosampler_PerformPretreatInjection(injectionInfo);
						}
					}
				}
				else
				{
					if (IsUnifiedControl())
					{
						if (IsUnifiedControlMaster() && m_UnifiedControlIF.IsIRCUnifiedControlAutosamplerSupported())
						{
							m_UnifiedControlIF.IRCUnifiedControlAutosampler_PerformInjection(injectionInfo);
						}
					}
					else
					{
						if (m_ControlIF.IsIRCControlAutosamplerSupported())
						{
							m_ControlIF.IRCControlAutosampler_PerformInjection(injectionInfo);
						}
					}
				}
			}
		}
		
#region Utility Methods
		
		/// <summary>
		/// Creates the injection description from the active injector collection and the method's
		/// selected injector; a unified member throws InvalidOperationException.
		/// </summary>
		protected IRCInjectionInfo CreateInjectionInfo()
		{
			using (new ScopeTracer(staticTraceSource, "ControlAdapter::CreateInjectionInfo"))
			{
				Agilent.ChemStation.RapidControl.Common.AppContext appContext = Agilent.ChemStation.RapidControl.Common.AppContext.getInstance();
				Injectors injectors = null;

				if (IsUnifiedControl())
				{
					if (IsUnifiedControlMaster())
					{
						injectors = UnifiedMaster_FindActiveInjectorCollection();
					}
					else
					{
						throw new InvalidOperationException("CreateInjectionInfo called for a Unified Control Modules which is not the Master");
					}
				}
				else
				{
					injectors = GetInjectors();
				}

				IRCInjectionInfo nextInjectionInfo = new RCInjectionInfoHelper();

				IRCInjectorType[]		nextInjectorsInfo;		
				
				// Per-injector entries are built only when internal injection is active. For
				// example, a dual selection gives two entries: index 0 is INTERNAL_1 and index 1
				// is INTERNAL_2.
				if (injectors != null && injectors.IsInternalInjectorActive())
				{
					switch (appContext.Method.SelectedInjector)
					{
						case EMethodInjectorChannel.METHODINJECTOR_INTERNAL_1:
							nextInjectorsInfo = new IRCInjectorType[1];
							nextInjectorsInfo[0] = CreateInjectorType(EMethodInjectorChannel.METHODINJECTOR_INTERNAL_1, injectors);
							nextInjectionInfo.Injectors = nextInjectorsInfo;
							break;
						case EMethodInjectorChannel.METHODINJECTOR_INTERNAL_2:
							nextInjectorsInfo = new IRCInjectorType[1];
							nextInjectorsInfo[0] = CreateInjectorType(EMethodInjectorChannel.METHODINJECTOR_INTERNAL_2, injectors);
							nextInjectionInfo.Injectors = nextInjectorsInfo;
							break;
						case EMethodInjectorChannel.METHODINJECTOR_INTERNAL_1_2:// dual injector on
							nextInjectorsInfo = new IRCInjectorType[2];
							nextInjectorsInfo[0] = CreateInjectorType(EMethodInjectorChannel.METHODINJECTOR_INTERNAL_1, injectors);
							nextInjectorsInfo[1] = CreateInjectorType(EMethodInjectorChannel.METHODINJECTOR_INTERNAL_2, injectors);
							nextInjectionInfo.Injectors = nextInjectorsInfo;
							// Any other selection leaves Injectors as RCInjectionInfoHelper
							// initialises it.
							break;
					}
				}
				else
				{
					// It's a task sequence run setup OR an EXTERNAL injector run
					nextInjectorsInfo = new IRCInjectorType[1];
					// A single entry with ID "EXTERNAL" and no injection details describes the run
					// when no internal injector is in use.
					nextInjectorsInfo[0] = new RCInjectorTypeHelper();
					nextInjectorsInfo[0].InjectorTypeID = "EXTERNAL";
					nextInjectorsInfo[0].Injection = null;
					nextInjectorsInfo[0].NextInjection = null;
					nextInjectionInfo.Injectors = nextInjectorsInfo;
				}
				
				return nextInjectionInfo;
			}
		}
		
#endregion

	} // end of class ControlAdapter
}

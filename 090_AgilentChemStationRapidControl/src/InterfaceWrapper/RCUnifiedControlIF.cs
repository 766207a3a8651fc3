namespace Agilent.ChemStation.RapidControl.InterfaceWrapper {
    using System;
    using System.Collections.Generic;
    using Agilent.ChemStation.RapidControl.Common;
    using Agilent.ChemStation.RapidControl.Diagnostics;
    using Agilent.RapidControl.AnalyticalResults;
    using Agilent.RapidControl.DataInterfaces;
    using Agilent.RapidControl.FractionCollectorInterfaces;
    using Agilent.RapidControl.KeyValueInterfaces;
    using Agilent.RapidControl.Types;
    using Agilent.RapidControl.UnifiedControlInterfaces;
    using Agilent.ChemStation.RapidControl.DataHelper;

    /// <summary>
    /// Wrapper for device interfaces for thread-sync and exception handling.
    /// </summary>
    internal class RCUnifiedControlIF : RCNonUIInterfaceBase, IDisposable
    {
        IRCUnifiedControlAnalyticalResults m_IRCUnifiedControlAnalyticalResults;
        IRCUnifiedControlAutosampler m_IRCUnifiedControlAutosampler;
        IRCUnifiedControlInjectionInfo m_IRCUnifiedControlInjectionInfo;
        IRCUnifiedControlAuxTraces m_IRCUnifiedControlAuxTraces;
        IRCUnifiedControlBaselineCheck m_IRCUnifiedControlBaselineCheck;
        IRCUnifiedControlBasicStates m_IRCUnifiedControlBasicStates;
        IRCUnifiedControlChromTraces m_IRCUnifiedControlChromTraces;
        IRCUnifiedControlDeviceActivityState m_IRCUnifiedControlDeviceActivityState;
        IRCUnifiedControlDeviceControl m_IRCUnifiedControlDeviceControl;
        IRCUnifiedControlDeviceGroupRuntime m_IRCUnifiedControlDeviceGroupRuntime;
        IRCUnifiedControlDeviceStatus m_IRCUnifiedControlDeviceStatus;
        IRCUnifiedControlExtendRun m_IRCUnifiedControlExtendRun;
        IRCUnifiedControlFractionCollectionInfo m_IRCUnifiedControlFractionCollectionInfo;
        IRCUnifiedControlGetConfig m_IRCUnifiedControlGetConfig;
        IRCUnifiedControlIFBase m_IRCUnifiedControlIFBase;
        IRCUnifiedControlIFSampleExtension m_IRCUnifiedControlIFSampleExtension;
        IRCUnifiedControlMethodUpload m_IRCUnifiedControlMethodUpload;
        IRCUnifiedControlMonitorTrace m_IRCUnifiedControlMonitorTrace;
        IRCUnifiedControlPostAuxTraces m_IRCUnifiedControlPostAuxTraces;
        IRCUnifiedControlPostChromTraces m_IRCUnifiedControlPostChromTraces;
        IRCUnifiedControlPostRunSupport m_IRCUnifiedControlPostRunSupport;
        IRCUnifiedControlPostSequencePhase m_IRCUnifiedControlPostSequencePhase;
        IRCUnifiedControlPostUVSpectrumTraces m_IRCUnifiedControlPostUVSpectrumTraces;
        IRCUnifiedControlPreSequencePhase m_IRCUnifiedControlPreSequencePhase;
        IRCUnifiedControlPretreatUpload m_IRCUnifiedControlPretreatUpload;
        IRCUnifiedControlReadSampleIdentifier m_IRCUnifiedControlReadSampleIdentifier;
        IRCUnifiedControlRun m_IRCUnifiedControlRun;
        IRCUnifiedControlSpectraMonitorTrace m_IRCUnifiedControlSpectraMonitorTrace;
        IRCUnifiedControlUVSpectrumTraces m_IRCUnifiedControlUVSpectrumTraces;
        IRCUnifiedDirectDeviceCommunication m_IRCUnifiedDirectDeviceCommunication;

        #region delegates

        private delegate void AbortRunDelegate();
        private delegate void AcquisitionIsCompleteDelegate();
        private delegate void DeviceNotificationHandler(int nDeviceNum, EDeviceNotification eNotifyID, string strNotifyXML);
        private delegate void DirectDeviceCommunicationCallbackHandler(int deviceNum, string eventData);
        private delegate void DoDirectControlDelegate(int nDeviceNum, string xmlDirectInfo);
        private delegate void DoRequestResponseDelegate(int nDeviceNum, string xmlRequest, out string xmlResponse);
        private delegate void DownloadConfigSettingsDelegate(int nDeviceNum, string xmlConfigSettings);
        private delegate void DownloadPretreatSettingsDelegate(int nDeviceNum, string xmlPretreat);
        private delegate void DownloadSettingsDelegate(int nDeviceNum, string xmlMethod, IRCDownloadInfo DownloadInfo);
        private delegate void DriverRequestHandler(string[] identifiers, ref IRCDriverRequest[] DriverRequestList);
        private delegate string ExecuteDelegate(int deviceNum, string settings);
        private delegate void ExtendRunDelegate(int nDeviceNum, double dExtendTime);
        private delegate void GetAnalyticalResultDataDelegate(int deviceNum, int resultNumber, out IRCAnalyticalResultData[] resultData, out IRCAnalyticalResultDataInfo resultDataInfo);
        private delegate void GetAuxPostRunTraceDataDelegate(int nDeviceNum, int nTraceNumber, out double[] dTime, out double[] dData, out IRCAuxTraceDataInfo TraceDataInfo);
        private delegate void GetAuxTraceDataDelegate(int nDeviceNum, int nTraceNumber, out double[] dTime, out double[] dData, out IRCAuxTraceDataInfo TraceDataInfo);
        private delegate IRCBasicStateInfos GetBasicStateInfosDelegate(int nDeviceNum);
        private delegate IRCBasicStates GetBasicStatesDelegate(int nDeviceNum);
        private delegate void GetChromPostRunTraceDataDelegate(int nDeviceNum, int nTraceNumber, out double[] dTime, out double[] ChromData, out IRCChromTraceDataInfo TraceDataInfo);
        private delegate void GetChromPostRunTraceDataStartOffsetDelegate(int nDeviceNum, int nTraceNumber, out double dOffsetTime);
        private delegate void GetChromTraceDataDelegate(int nDeviceNum, int nTraceNumber, out double[] dTime, out double[] ChromData, out IRCChromTraceDataInfo TraceDataInfo);
        private delegate void GetChromTraceDataStartOffsetDelegate(int nDeviceNum, int nTraceNumber, out double dOffsetTime);
        private delegate void GetConfigSettingsDelegate(int nDeviceNum, out string xmlConfig);
        private delegate void GetDeviceStatusDelegate(int nDeviceNum, out string xmlStatus);
        private delegate void GetMonitorTraceDataDelegate(int nDeviceNum, int nTraceNumber, out IRCMonitorTraceDataInfo SignalInfo, out double[] dTime, out double[] dData);
        private delegate void GetRuntimeSampleIdentifierDelegate(string InjectorID, out string SampleIdentifier, out ESampleIdentifierCompareStates eCompareState);
        private delegate void GetSpectraMonitorTraceDataDelegate(int nDeviceNum, int nTraceNumber, out IRCMonitorTraceDataInfo SignalInfo, out IRCMonitoringSpectra[] data);
        private delegate void GetUVSpectrumPostRunTraceDataDelegate(int nDeviceNum, int nTraceNumber, out IRCUVSpectra[] UVSpectraArray, out IRCUVSpectrumTraceDataInfo TraceDataInfo);
        private delegate void GetUVSpectrumRunTraceDataDelegate(int nDeviceNum, int nTraceNumber, out IRCUVSpectra[] UVSpectraArray, out IRCUVSpectrumTraceDataInfo TraceDataInfo);
        private delegate void GetUVSpectrumRunTraceDataStartOffsetDelegate(int nDeviceNum, int nTraceNumber, out double OffSetTime);
        private delegate void IRCUnifiedControlBasicStates_StateInfoChangedHandler(int nDeviceNum, IRCBasicStateInfos newStateInfos);
        private delegate void InitializeDeviceDelegate();
        private delegate void InitializeDeviceForPostSequencePhaseDelegate();
        private delegate void InitializeDeviceForPreSequencePhaseDelegate();
        private delegate void InitializeDeviceForRunDelegate(IRCInitializeDeviceFlags Flags);
        private delegate bool IsDeviceInitializedForPostSequencePhaseDelegate();
        private delegate bool IsDeviceInitializedForPreSequencePhaseDelegate();
        private delegate bool IsDeviceInitializedForRunDelegate();
        private delegate EDeviceReadyForInjection IsDeviceReadyForInjection();
        private delegate bool IsDeviceRunCompleteDelegate();
        private delegate bool IsPostSequencePhaseCompleteDelegate();
        private delegate bool IsPreSequencePhaseCompleteDelegate();
        private delegate bool IsPresetInjectionInfoCompleteDelegate();
        private delegate void LogErrorHandler(int nDeviceNum, ELogErrorCodes nErrorCode, string strErrorMessage, string strENErrorMessage);
        private delegate void PerformInjectionDelegate(IRCInjectionInfo InjectInfo);
        private delegate void PerformPostSequencePhaseDelegate();
        private delegate void PerformPreSequencePhaseDelegate();
        private delegate void PerformPretreatInjectionDelegate(IRCInjectionInfo InjectInfo);
        private delegate void PresetInjectionInfoDelegate(IRCInjectionInfo injectInfo);
        private delegate void ReadSampleIdentifierAtDelegate(string SampleLocation, out string SampleIdentifier);
        private delegate void ReadSampleIdentifierDelegate(out string SampleIdentifier);
        private delegate void RunHasBeenTriggeredDelegate();
        private delegate void SetCollectAuxTraceInfoDelegate(int nDeviceNum, int nTraceNumber, double dAuxRunTime);
        private delegate void SetConfigSettingsDelegate(int nDeviceNum, string xmlConfigSettings);
        private delegate void SetConnectionInfoDelegate(int nDeviceNum, IRCConnectionInfo ConnectionInfo);
        private delegate void SetDeviceActivityStateDelegate(int deviceNum, ERCDeviceActivityState eState);
        private delegate void SetDeviceConnectionStateHandler(int nDeviceNum, EDeviceConnectionStates eState);
        private delegate void SetDeviceErrorStateHandler(int nDeviceNum, EDeviceErrorStates eState);
        private delegate void SetDeviceReadyStateHandler(int nDeviceNum, EDeviceReadyStates eState);
        private delegate void SetDeviceRunStateHandler(int nDeviceNum, EDeviceRunStates eState);
        private delegate void SetDeviceRuntimeDelegate(int nDeviceNum, double DeviceRuntime);
        private delegate void SetFractionCollectionInfoDelegate(int nDeviceNum, IRCFractionCollectionInfo fractionCollectionInfo);
        private delegate void SetInstrumentInfoDelegate(string strTempPath, string strInstID);
        private delegate void SetSampleExtensionValuesDelegate(int deviceNum, IRCKeyValue[] sampleExtensionValues);
        private delegate void StartPostRunACQDelegate();
        private delegate void StartRunDelegate();
        private delegate void SystemIsReadyForRunDelegate();
        private delegate void TerminateDeviceDelegate();
        private delegate void ThisIsABaselineCheckDelegate();
        private delegate void UploadPretreatSettingsDelegate(int nDeviceNum, out string xmlPretreat);
        private delegate void UploadSettingsDelegate(int nDeviceNum, out string xmlMethod);


        #endregion delegates

        /// <summary>
        /// This holds the per-device event workers, keyed by device number. A missing key means the
        /// shared event worker is used.
        /// </summary>
        readonly Dictionary<int, WorkerThread> m_DeviceWorkerEventThreads = new Dictionary<int, WorkerThread>();
        /// <summary>
        /// This holds the per-device call workers, keyed by device number. A missing key means the
        /// shared worker is used.
        /// </summary>
        readonly Dictionary<int, WorkerThread> m_DeviceWorkerThreads = new Dictionary<int, WorkerThread>();
        /// <summary>
        /// This is set once by Dispose and never reset. It gates both events and marshalled calls.
        /// </summary>
        private bool m_bDisposed;

        /// <summary>
        /// The given workers become the shared fallback for devices without their own worker from
        /// SetDeviceWorkerThreads.
        /// </summary>
        public RCUnifiedControlIF(string strAssemblyName, string strClassName, WorkerThread worker, WorkerThread eventworker, LogFile LogFile)
            :base(strAssemblyName, strClassName, worker, eventworker, LogFile)
        {
		}

		/// <summary>
		/// No shared workers are passed. Calls are marshalled only for devices registered through
		/// SetDeviceWorkerThreads, or as far as the base class allows otherwise.
		/// </summary>
		public RCUnifiedControlIF(string strAssemblyName, string strClassName, LogFile LogFile)
            : base(strAssemblyName, strClassName, null, null, LogFile)
        {
		}

		public void IRCUnifiedControlAnalyticalResults_GetAnalyticalResultData(int deviceNum, int resultNumber, out Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultData[] resultData, out Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultDataInfo resultDataInfo)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlAnalyticalResults::GetAnalyticalResultData"))
            {
                // On a thread other than the device's worker, the method re-enters itself through
                // the worker. The else branch then does the real driver call on the right thread.
                if (IsInvokeNecessary(deviceNum))
                {
                    // The out parameters must be assigned before they can be read into the args
                    // array. Null is only a placeholder that the marshalled call overwrites.
                    resultData = null;
                    resultDataInfo = null;

                    // The slot order must match the delegate's parameter order. Slots 2 and 3
                    // carry the out results back.
                    object[] args = new object[] {
                        deviceNum,
                        resultNumber,
                        resultData,
                        resultDataInfo,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(deviceNum, new GetAnalyticalResultDataDelegate(this.IRCUnifiedControlAnalyticalResults_GetAnalyticalResultData), args);
                    // The worker wrote the out values into the args slots, so they are copied back
                    // here. Reading the local variables instead would return the null
                    // placeholders.
                    resultData = (Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultData[])args[2];
                    resultDataInfo = (Agilent.RapidControl.AnalyticalResults.IRCAnalyticalResultDataInfo)args[3];
                }
                else
                {
                    try
                {
                        // There is no call or result logging around this call, unlike most
                        // wrappers.
                        m_IRCUnifiedControlAnalyticalResults.GetAnalyticalResultData(deviceNum, resultNumber, out resultData, out resultDataInfo);
                    }
                    catch (Exception e)
                    {
                        // The failure is logged through HandleException first and then rethrown as
                        // RCCallException with the interface and method name. Callers therefore
                        // see one exception type for any driver failure.
                        HandleException("IRCUnifiedControlAnalyticalResults", "GetAnalyticalResultData", e);
                        throw new RCCallException("IRCUnifiedControlAnalyticalResults", "GetAnalyticalResultData", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlAutosampler_DownloadPretreatSettings(int nDeviceNum, string xmlPretreat)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlAutosampler::DownloadPretreatSettings"))
            {
                // Routing uses the device number, so a per-device worker set by
                // SetDeviceWorkerThreads is honoured.
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new DownloadPretreatSettingsDelegate(this.IRCUnifiedControlAutosampler_DownloadPretreatSettings), new object[] {
                        nDeviceNum,
                        xmlPretreat,
                    });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlAutosampler", "DownloadPretreatSettings", "nDeviceNum={0} xmlPretreat={1}", nDeviceNum, xmlPretreat);
                        m_IRCUnifiedControlAutosampler.DownloadPretreatSettings(nDeviceNum, xmlPretreat);
                        LogOutgoingCallResult("IRCUnifiedControlAutosampler", "DownloadPretreatSettings");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlAutosampler", "DownloadPretreatSettings", e);
                        throw new RCCallException("IRCUnifiedControlAutosampler", "DownloadPretreatSettings", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlInjectionInfo_PresetInjectionInfo(IRCInjectionInfo injectInfo)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlInjectionInfo::PresetInjectionInfo"))
            {
                // This has no device number, so it always routes through the shared worker check.
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new PresetInjectionInfoDelegate(this.IRCUnifiedControlInjectionInfo_PresetInjectionInfo), new object[] {
                        injectInfo,
                    });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlInjectionInfo", "PresetInjectionInfo", "InjectInfo={0}", injectInfo);
                        m_IRCUnifiedControlInjectionInfo.PresetInjectionInfo(injectInfo);
                        LogOutgoingCallResult("IRCUnifiedControlInjectionInfo", "PresetInjectionInfo");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlInjectionInfo", "PresetInjectionInfo", e);
                        throw new RCCallException("IRCUnifiedControlInjectionInfo", "PresetInjectionInfo", e);
                    }
                }
            }
        }

		public bool IRCUnifiedControlInjectionInfo_IsPresetInjectionInfoComplete()
        {
            // This value only matters before one of the assignments below, and every path assigns
            // or throws.
            bool ret_val = true;
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlInjectionInfo::IsPresetInjectionInfoComplete"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    ret_val = (bool)DoInvokeCall(new IsPresetInjectionInfoCompleteDelegate(this.IRCUnifiedControlInjectionInfo_IsPresetInjectionInfoComplete), new object[] {
                });
                    return ret_val;
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlInjectionInfo", "IsPresetInjectionInfoComplete");
                        // The driver's result is captured before the result log so it can be
                        // returned after logging.
                        ret_val = m_IRCUnifiedControlInjectionInfo.IsPresetInjectionInfoComplete();
                        LogOutgoingCallResult("IRCUnifiedControlInjectionInfo", "IsPresetInjectionInfoComplete");
                        return ret_val;
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlInjectionInfo", "IsPresetInjectionInfoComplete", e);
                        throw new RCCallException("IRCUnifiedControlInjectionInfo", "IsPresetInjectionInfoComplete", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlAutosampler_PerformInjection(IRCInjectionInfo InjectInfo)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlAutosampler::PerformInjection"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new PerformInjectionDelegate(this.IRCUnifiedControlAutosampler_PerformInjection), new object[] {
                        InjectInfo,
                    });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlAutosampler", "PerformInjection", "InjectInfo={0}", InjectInfo);
                        m_IRCUnifiedControlAutosampler.PerformInjection(InjectInfo);
                        LogOutgoingCallResult("IRCUnifiedControlAutosampler", "PerformInjection");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlAutosampler", "PerformInjection", e);
                        throw new RCCallException("IRCUnifiedControlAutosampler", "PerformInjection", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlAutosampler_PerformPretreatInjection(IRCInjectionInfo InjectInfo)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlAutosampler::PerformPretreatInjection"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new PerformPretreatInjectionDelegate(this.IRCUnifiedControlAutosampler_PerformPretreatInjection), new object[] {
                        InjectInfo,
                    });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlAutosampler", "PerformPretreatInjection", "InjectInfo={0}", InjectInfo);
                        m_IRCUnifiedControlAutosampler.PerformPretreatInjection(InjectInfo);
                        LogOutgoingCallResult("IRCUnifiedControlAutosampler", "PerformPretreatInjection");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlAutosampler", "PerformPretreatInjection", e);
                        throw new RCCallException("IRCUnifiedControlAutosampler", "PerformPretreatInjection", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlAuxTraces_GetAuxTraceData(int nDeviceNum, int nTraceNumber, out double[] dTime, out double[] dData, out IRCAuxTraceDataInfo TraceDataInfo)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlAuxTraces::GetAuxTraceData"))
            {
                // The device number picks the worker, as in the other trace readers.
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // These are placeholders for definite assignment. The real values come back
                    // through args slots 2 to 4.
                    dTime = null;
                    TraceDataInfo = null;
                    dData = null;

                    // Slot order: 0 is the device, 1 the trace, then dTime, dData and
                    // TraceDataInfo, matching GetAuxTraceDataDelegate.
                    object[] args = new object[] {
                        nDeviceNum,
                        nTraceNumber,
                        dTime,
                        dData,
                        TraceDataInfo,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new GetAuxTraceDataDelegate(this.IRCUnifiedControlAuxTraces_GetAuxTraceData), args);
                    // Slots 0 and 1 are by-value inputs, so copying them back leaves them
                    // unchanged. Only slots 2 to 4 carry results.
                    nDeviceNum = (Int32)args[0];
                    nTraceNumber = (Int32)args[1];
                    dTime = (Double[])args[2];
                    dData = (Double[])args[3];
                    TraceDataInfo = (IRCAuxTraceDataInfo)args[4];
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlAuxTraces", "GetAuxTraceData", "nDeviceNum={0} nTraceNumber={1}", nDeviceNum, nTraceNumber);
                        m_IRCUnifiedControlAuxTraces.GetAuxTraceData(nDeviceNum, nTraceNumber, out dTime, out dData, out TraceDataInfo);
                        // The arrays are logged as the result. Their size depends on the driver's
                        // data.
                        LogOutgoingCallResult("IRCUnifiedControlAuxTraces", "GetAuxTraceData", "dTime={0} dData={1} TraceDataInfo={2}", dTime, dData, TraceDataInfo);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlAuxTraces", "GetAuxTraceData", e);
                        throw new RCCallException("IRCUnifiedControlAuxTraces", "GetAuxTraceData", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlAuxTraces_SetCollectAuxTraceInfo(int nDeviceNum, int nTraceNumber, double dAuxRunTime)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlAuxTraces::SetCollectAuxTraceInfo"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new SetCollectAuxTraceInfoDelegate(this.IRCUnifiedControlAuxTraces_SetCollectAuxTraceInfo), new object[] {
                        nDeviceNum,
                        nTraceNumber,
                        dAuxRunTime,
                    });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlAuxTraces", "SetCollectAuxTraceInfo", "nDeviceNum={0} nTraceNumber={1} dAuxRunTime={2}", nDeviceNum, nTraceNumber, dAuxRunTime);
                        m_IRCUnifiedControlAuxTraces.SetCollectAuxTraceInfo(nDeviceNum, nTraceNumber, dAuxRunTime);
                        LogOutgoingCallResult("IRCUnifiedControlAuxTraces", "SetCollectAuxTraceInfo");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlAuxTraces", "SetCollectAuxTraceInfo", e);
                        throw new RCCallException("IRCUnifiedControlAuxTraces", "SetCollectAuxTraceInfo", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlBaselineCheck_ThisIsABaselineCheck()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlBaselineCheck::ThisIsABaselineCheck"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new ThisIsABaselineCheckDelegate(this.IRCUnifiedControlBaselineCheck_ThisIsABaselineCheck), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlBaselineCheck", "ThisIsABaselineCheck");
                        m_IRCUnifiedControlBaselineCheck.ThisIsABaselineCheck();
                        LogOutgoingCallResult("IRCUnifiedControlBaselineCheck", "ThisIsABaselineCheck");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlBaselineCheck", "ThisIsABaselineCheck", e);
                        throw new RCCallException("IRCUnifiedControlBaselineCheck", "ThisIsABaselineCheck", e);
                    }
                }
            }
        }

		public IRCBasicStateInfos IRCUnifiedControlBasicStates_GetBasicStateInfos(int nDeviceNum)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlBasicStates::GetBasicStateInfos", "DeviceNum={0}", nDeviceNum))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced call
                    return (IRCBasicStateInfos)DoInvokeCall(nDeviceNum, new GetBasicStateInfosDelegate(this.IRCUnifiedControlBasicStates_GetBasicStateInfos), new object[] {
                        nDeviceNum,
                    });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlBasicStates", "GetBasicStateInfos", "DeviceNum={0}", nDeviceNum);
                        // The driver's result is kept in a local so it can be logged before being
                        // returned.
                        Agilent.RapidControl.DataInterfaces.IRCBasicStateInfos RetVal = m_IRCUnifiedControlBasicStates.GetBasicStateInfos(nDeviceNum);
                        LogOutgoingCallResult("IRCUnifiedControlBasicStates", "GetBasicStateInfos", "RetVal={0}", RetVal);
                        return RetVal;
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlBasicStates", "GetBasicStateInfos", e);
                        throw new RCCallException("IRCUnifiedControlBasicStates", "GetBasicStateInfos", e);
                    }
                }
            }
        }

		public Agilent.RapidControl.DataInterfaces.IRCBasicStates IRCUnifiedControlBasicStates_GetBasicStates(int nDeviceNum)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlBasicStates::GetBasicStates", "DeviceNum={0}", nDeviceNum))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced call
                    return (IRCBasicStates)DoInvokeCall(nDeviceNum, new GetBasicStatesDelegate(this.IRCUnifiedControlBasicStates_GetBasicStates), new object[] {
                        nDeviceNum,
                    });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlBasicStates", "GetBasicStates", "DeviceNum={0}", nDeviceNum);
                        Agilent.RapidControl.DataInterfaces.IRCBasicStates RetVal = m_IRCUnifiedControlBasicStates.GetBasicStates(nDeviceNum);
                        LogOutgoingCallResult("IRCUnifiedControlBasicStates", "GetBasicStates", "RetVal={0}", RetVal);
                        return RetVal;
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlBasicStates", "GetBasicStates", e);
                        throw new RCCallException("IRCUnifiedControlBasicStates", "GetBasicStates", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlChromTraces_GetChromTraceData(int nDeviceNum, int nTraceNumber, out double[] dTime, out double[] ChromData, out Agilent.RapidControl.DataInterfaces.IRCChromTraceDataInfo TraceDataInfo)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlChromTraces::GetChromTraceData"))
            {
                // Routing by device number lets trace data for one device be read on its own
                // worker.
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // These are placeholders for definite assignment. The real values come back
                    // through args slots 2 to 4.
                    dTime = null;
                    ChromData = null;
                    TraceDataInfo = null;

                    object[] args = new object[] {
                        nDeviceNum,
                        nTraceNumber,
                        dTime,
                        ChromData,
                        TraceDataInfo,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new GetChromTraceDataDelegate(this.IRCUnifiedControlChromTraces_GetChromTraceData), args);
                    // The results are copied back from args slots 2 to 4 as filled by the worker.
                    nDeviceNum = (Int32)args[0];
                    nTraceNumber = (Int32)args[1];
                    dTime = (Double[])args[2];
                    ChromData = (Double[])args[3];
                    TraceDataInfo = (IRCChromTraceDataInfo)args[4];
                }
                else
                {
                    try
                {
                        m_IRCUnifiedControlChromTraces.GetChromTraceData(nDeviceNum, nTraceNumber, out dTime, out ChromData, out TraceDataInfo);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlChromTraces", "GetChromTraceData", e);
                        throw new RCCallException("IRCUnifiedControlChromTraces", "GetChromTraceData", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlChromTraces_GetChromTraceDataStartOffset(int nDeviceNum, int nTraceNumber, out double dOffsetTime)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlChromTraces::GetChromTraceDataStartOffset"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // Zero is a placeholder for definite assignment. The offset comes back in args
                    // slot 2.
                    dOffsetTime = 0;
                    object[] args = new object[] {
                        nDeviceNum,
                        nTraceNumber,
                        dOffsetTime,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new GetChromTraceDataStartOffsetDelegate(this.IRCUnifiedControlChromTraces_GetChromTraceDataStartOffset), args);
                    nDeviceNum = (Int32)args[0];
                    nTraceNumber = (Int32)args[1];
                    // The boxed double is unboxed from slot 2. A direct cast works because the
                    // slot holds a double.
                    dOffsetTime = (Double)args[2];
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlChromTraces", "GetChromTraceDataStartOffset", "nDeviceNum={0} nTraceNumber={1}", nDeviceNum, nTraceNumber);
                        m_IRCUnifiedControlChromTraces.GetChromTraceDataStartOffset(nDeviceNum, nTraceNumber, out dOffsetTime);
                        LogOutgoingCallResult("IRCUnifiedControlChromTraces", "GetChromTraceDataStartOffset", "dOffsetTime={0}", dOffsetTime);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlChromTraces", "GetChromTraceDataStartOffset", e);
                        throw new RCCallException("IRCUnifiedControlChromTraces", "GetChromTraceDataStartOffset", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlDeviceActivityState_SetDeviceActivityState(int deviceNum, ERCDeviceActivityState eState)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlDeviceActivityState::SetDeviceActivityState"))
            {
                // This routing ignores deviceNum, so the shared worker is used even when a
                // per-device worker exists.
                if (IsInvokeNecessary())
                {
                    object[] args = new object[] {
                        deviceNum,
                        eState,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(new SetDeviceActivityStateDelegate(this.IRCUnifiedControlDeviceActivityState_SetDeviceActivityState), args);
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlDeviceActivityState", "SetDeviceActivityState", "DeviceNum={0}, DeviceActivityState={1}", deviceNum, eState);
                        m_IRCUnifiedControlDeviceActivityState.SetDeviceActivityState(deviceNum, eState);
                        LogOutgoingCallResult("IRCUnifiedControlDeviceActivityState", "SetDeviceActivityState");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlDeviceActivityState", "SetDeviceActivityState", e);
                        throw new RCCallException("IRCUnifiedControlDeviceActivityState", "SetDeviceActivityState", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlDeviceControl_DoDirectControl(int nDeviceNum, string xmlDirectInfo)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlDeviceControl::DoDirectControl"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new DoDirectControlDelegate(this.IRCUnifiedControlDeviceControl_DoDirectControl), new object[] {
                        nDeviceNum,
                        xmlDirectInfo,
                    });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlDeviceControl", "DoDirectControl", "nDeviceNum={0} xmlDirectInfo={1}", nDeviceNum, xmlDirectInfo);
                        m_IRCUnifiedControlDeviceControl.DoDirectControl(nDeviceNum, xmlDirectInfo);
                        LogOutgoingCallResult("IRCUnifiedControlDeviceControl", "DoDirectControl");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlDeviceControl", "DoDirectControl", e);
                        throw new RCCallException("IRCUnifiedControlDeviceControl", "DoDirectControl", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlDeviceControl_DoRequestResponse(int nDeviceNum, string xmlRequest, out string xmlResponse)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlDeviceControl::DoRequestResponse"))
            {
                // The request and response run on the device's worker, keeping them on the same
                // thread as the device's other calls.
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // Null is a placeholder. The response comes back in args slot 2.
                    xmlResponse = null;

                    object[] args = new object[] {
                        nDeviceNum,
                        xmlRequest,
                        xmlResponse,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new DoRequestResponseDelegate(this.IRCUnifiedControlDeviceControl_DoRequestResponse), args);
                    nDeviceNum = (Int32)args[0];
                    xmlRequest = (String)args[1];
                    // The response is copied back from the slot the worker filled.
                    xmlResponse = (String)args[2];
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlDeviceControl", "DoRequestResponse", "nDeviceNum={0} xmlRequest={1}", nDeviceNum, xmlRequest);
                        m_IRCUnifiedControlDeviceControl.DoRequestResponse(nDeviceNum, xmlRequest, out xmlResponse);
                        LogOutgoingCallResult("IRCUnifiedControlDeviceControl", "DoRequestResponse", "xmlResponse={0}", xmlResponse);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlDeviceControl", "DoRequestResponse", e);
                        throw new RCCallException("IRCUnifiedControlDeviceControl", "DoRequestResponse", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlDeviceGroupRuntime_SetDeviceRuntime(int nDeviceNum, double DeviceRuntime)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlDeviceGroupRuntime::SetDeviceRuntime"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new SetDeviceRuntimeDelegate(this.IRCUnifiedControlDeviceGroupRuntime_SetDeviceRuntime), new object[] {
                        nDeviceNum,
                        DeviceRuntime,
                    });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlDeviceGroupRuntime", "SetDeviceRuntime", "nDeviceNum={0} DeviceRuntime={1}", nDeviceNum, DeviceRuntime);
                        m_IRCUnifiedControlDeviceGroupRuntime.SetDeviceRuntime(nDeviceNum, DeviceRuntime);
                        LogOutgoingCallResult("IRCUnifiedControlDeviceGroupRuntime", "SetDeviceRuntime");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlDeviceGroupRuntime", "SetDeviceRuntime", e);
                        throw new RCCallException("IRCUnifiedControlDeviceGroupRuntime", "SetDeviceRuntime", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlDeviceStatus_GetDeviceStatus(int nDeviceNum, out string xmlStatus)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlDeviceStatus::GetDeviceStatus"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // Null is a placeholder. The status XML comes back in args slot 1.
                    xmlStatus = null;

                    object[] args = new object[] {
                        nDeviceNum,
                        xmlStatus,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new GetDeviceStatusDelegate(this.IRCUnifiedControlDeviceStatus_GetDeviceStatus), args);
                    nDeviceNum = (Int32)args[0];
                    xmlStatus = (String)args[1];
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlDeviceStatus", "GetDeviceStatus", "nDeviceNum={0}", nDeviceNum);
                        m_IRCUnifiedControlDeviceStatus.GetDeviceStatus(nDeviceNum, out xmlStatus);
                        LogOutgoingCallResult("IRCUnifiedControlDeviceStatus", "GetDeviceStatus", "xmlStatus={0}", xmlStatus);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlDeviceStatus", "GetDeviceStatus", e);
                        throw new RCCallException("IRCUnifiedControlDeviceStatus", "GetDeviceStatus", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlExtendRun_ExtendRun(int nDeviceNum, double dExtendTime)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlExtendRun::ExtendRun"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new ExtendRunDelegate(this.IRCUnifiedControlExtendRun_ExtendRun), new object[] {
                        nDeviceNum,
                        dExtendTime,
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlExtendRun", "ExtendRun", "nDeviceNum={0} dExtendTime={1}", nDeviceNum, dExtendTime);
                        m_IRCUnifiedControlExtendRun.ExtendRun(nDeviceNum, dExtendTime);
                        LogOutgoingCallResult("IRCUnifiedControlExtendRun", "ExtendRun");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlExtendRun", "ExtendRun", e);
                        throw new RCCallException("IRCUnifiedControlExtendRun", "ExtendRun", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlFractionCollectionInfo_SetFractionCollectionInfo(int nDeviceNum, IRCFractionCollectionInfo fractionCollectionInfo)
        {
            // The trace scope records the collection info object alongside the method name.
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlFractionCollectionInfo::SetFractionCollectionInfo", new object[] { fractionCollectionInfo }))
            {
                // This routing ignores nDeviceNum, so it always uses the shared worker check.
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new SetFractionCollectionInfoDelegate(this.IRCUnifiedControlFractionCollectionInfo_SetFractionCollectionInfo), new object[] {
                        nDeviceNum,
                        fractionCollectionInfo,
                    });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlFractionCollectionInfo", "SetFractionCollectionInfo", "nDeviceNum={0}, FractionCollectionInfo={1}", nDeviceNum, fractionCollectionInfo);
                        m_IRCUnifiedControlFractionCollectionInfo.SetFractionCollectionInfo(nDeviceNum, fractionCollectionInfo);
                        LogOutgoingCallResult("IRCUnifiedControlFractionCollectionInfo", "SetFractionCollectionInfo");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlFractionCollectionInfo", "SetFractionCollectionInfo", e);
                        throw new RCCallException("IRCUnifiedControlFractionCollectionInfo", "SetFractionCollectionInfo", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlGetConfig_GetConfigSettings(int nDeviceNum, out string xmlConfig)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlGetConfig::GetConfigSettings"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // Null is a placeholder. The configuration XML comes back in args slot 1.
                    xmlConfig = null;

                    object[] args = new object[] {
                        nDeviceNum,
                        xmlConfig,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new GetConfigSettingsDelegate(this.IRCUnifiedControlGetConfig_GetConfigSettings), args);
                    nDeviceNum = (Int32)args[0];
                    xmlConfig = (String)args[1];
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlGetConfig", "GetConfigSettings", "nDeviceNum={0}", nDeviceNum);
                        m_IRCUnifiedControlGetConfig.GetConfigSettings(nDeviceNum, out xmlConfig);
                        LogOutgoingCallResult("IRCUnifiedControlGetConfig", "GetConfigSettings", "xmlConfig={0}", xmlConfig);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlGetConfig", "GetConfigSettings", e);
                        throw new RCCallException("IRCUnifiedControlGetConfig", "GetConfigSettings", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlIFBase_AbortRun()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlIFBase::AbortRun"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new AbortRunDelegate(this.IRCUnifiedControlIFBase_AbortRun), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlIFBase", "AbortRun");
                        m_IRCUnifiedControlIFBase.AbortRun();
                        LogOutgoingCallResult("IRCUnifiedControlIFBase", "AbortRun");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlIFBase", "AbortRun", e);
                        throw new RCCallException("IRCUnifiedControlIFBase", "AbortRun", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlIFBase_DownloadConfigSettings(int nDeviceNum, string xmlConfigSettings)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlIFBase::DownloadConfigSettings"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new DownloadConfigSettingsDelegate(this.IRCUnifiedControlIFBase_DownloadConfigSettings), new object[] {
                        nDeviceNum,
                        xmlConfigSettings,
                    });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlIFBase", "DownloadConfigSettings", "nDeviceNum={0} xmlConfigSettings={1}", nDeviceNum, xmlConfigSettings);
                        m_IRCUnifiedControlIFBase.DownloadConfigSettings(nDeviceNum, xmlConfigSettings);
                        LogOutgoingCallResult("IRCUnifiedControlIFBase", "DownloadConfigSettings");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlIFBase", "DownloadConfigSettings", e);
                        throw new RCCallException("IRCUnifiedControlIFBase", "DownloadConfigSettings", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlIFBase_InitializeDevice()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlIFBase::InitializeDevice"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new InitializeDeviceDelegate(this.IRCUnifiedControlIFBase_InitializeDevice), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlIFBase", "InitializeDevice");
                        m_IRCUnifiedControlIFBase.InitializeDevice();
                        LogOutgoingCallResult("IRCUnifiedControlIFBase", "InitializeDevice");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlIFBase", "InitializeDevice", e);
                        throw new RCCallException("IRCUnifiedControlIFBase", "InitializeDevice", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlIFBase_SetConfigSettings(int nDeviceNum, string xmlConfigSettings)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlIFBase::SetConfigSettings"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new SetConfigSettingsDelegate(this.IRCUnifiedControlIFBase_SetConfigSettings), new object[] {
                        nDeviceNum,
                        xmlConfigSettings,
                    });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlIFBase", "SetConfigSettings", "nDeviceNum={0} xmlConfigSettings={1}", nDeviceNum, xmlConfigSettings);
                        m_IRCUnifiedControlIFBase.SetConfigSettings(nDeviceNum, xmlConfigSettings);
                        LogOutgoingCallResult("IRCUnifiedControlIFBase", "SetConfigSettings");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlIFBase", "SetConfigSettings", e);
                        throw new RCCallException("IRCUnifiedControlIFBase", "SetConfigSettings", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlIFBase_SetConnectionInfo(int nDeviceNum, IRCConnectionInfo ConnectionInfo)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlIFBase::SetConnectionInfo"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new SetConnectionInfoDelegate(this.IRCUnifiedControlIFBase_SetConnectionInfo), new object[] {
                        nDeviceNum,
                        ConnectionInfo,
                    });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlIFBase", "SetConnectionInfo", "nDeviceNum={0} ConnectionInfo={1}", nDeviceNum, ConnectionInfo);
                        m_IRCUnifiedControlIFBase.SetConnectionInfo(nDeviceNum, ConnectionInfo);
                        LogOutgoingCallResult("IRCUnifiedControlIFBase", "SetConnectionInfo");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlIFBase", "SetConnectionInfo", e);
                        throw new RCCallException("IRCUnifiedControlIFBase", "SetConnectionInfo", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlIFBase_SetInstrumentInfo(string strTempPath, string strInstID)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlIFBase::SetInstrumentInfo"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new SetInstrumentInfoDelegate(this.IRCUnifiedControlIFBase_SetInstrumentInfo), new object[] {
                        strTempPath,
                        strInstID,
                    });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlIFBase", "SetInstrumentInfo", "strTempPath={0} strInstID={1}", strTempPath, strInstID);
                        m_IRCUnifiedControlIFBase.SetInstrumentInfo(strTempPath, strInstID);
                        LogOutgoingCallResult("IRCUnifiedControlIFBase", "SetInstrumentInfo");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlIFBase", "SetInstrumentInfo", e);
                        throw new RCCallException("IRCUnifiedControlIFBase", "SetInstrumentInfo", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlIFBase_StartRun()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlIFBase::StartRun"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new StartRunDelegate(this.IRCUnifiedControlIFBase_StartRun), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlIFBase", "StartRun");
                        m_IRCUnifiedControlIFBase.StartRun();
                        LogOutgoingCallResult("IRCUnifiedControlIFBase", "StartRun");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlIFBase", "StartRun", e);
                        throw new RCCallException("IRCUnifiedControlIFBase", "StartRun", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlIFBase_TerminateDevice()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlIFBase::TerminateDevice"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new TerminateDeviceDelegate(this.IRCUnifiedControlIFBase_TerminateDevice), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlIFBase", "TerminateDevice");
                        m_IRCUnifiedControlIFBase.TerminateDevice();
                        LogOutgoingCallResult("IRCUnifiedControlIFBase", "TerminateDevice");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlIFBase", "TerminateDevice", e);
                        throw new RCCallException("IRCUnifiedControlIFBase", "TerminateDevice", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlIFSampleExtension_SetSampleExtensionValues(int deviceNum, IRCKeyValue[] sampleExtensionValues)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlIFSampleExtension::SetSampleExtensionValues"))
            {
                // This routing ignores deviceNum, so the shared worker is used.
                if (IsInvokeNecessary())
                {
                    object[] args = new object[] {
                        deviceNum,
                        sampleExtensionValues,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(new SetSampleExtensionValuesDelegate(this.IRCUnifiedControlIFSampleExtension_SetSampleExtensionValues), args);
                }
                else
                {
                    try
                {
                        // Only the call is logged; the key-value array is not.
                        LogOutgoingCall("IRCUnifiedControlIFSampleExtension", "SetSampleExtensionValues");
                        m_IRCUnifiedControlIFSampleExtension.SetSampleExtensionValues(deviceNum, sampleExtensionValues);
                        LogOutgoingCallResult("IRCUnifiedControlIFSampleExtension", "SetSampleExtensionValues");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlIFSampleExtension", "SetSampleExtensionValues", e);
                        throw new RCCallException("IRCUnifiedControlIFSampleExtension", "SetSampleExtensionValues", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlMethodUpload_UploadSettings(int nDeviceNum, out string xmlMethod)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlMethodUpload::UploadSettings"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // Null is a placeholder. The method XML comes back in args slot 1.
                    xmlMethod = null;

                    object[] args = new object[] {
                        nDeviceNum,
                        xmlMethod,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new UploadSettingsDelegate(this.IRCUnifiedControlMethodUpload_UploadSettings), args);
                    nDeviceNum = (Int32)args[0];
                    xmlMethod = (String)args[1];
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlMethodUpload", "UploadSettings", "nDeviceNum={0}", nDeviceNum);
                        m_IRCUnifiedControlMethodUpload.UploadSettings(nDeviceNum, out xmlMethod);
                        LogOutgoingCallResult("IRCUnifiedControlMethodUpload", "UploadSettings", "xmlMethod={0}", xmlMethod);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlMethodUpload", "UploadSettings", e);
                        throw new RCCallException("IRCUnifiedControlMethodUpload", "UploadSettings", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlMonitorTrace_GetMonitorTraceData(int nDeviceNum, int nTraceNumber, out IRCMonitorTraceDataInfo SignalInfo, out double[] dTime, out double[] dData)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlMonitorTrace::GetMonitorTraceData"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // Null values are placeholders. The signal info and the arrays come back in
                    // args slots 2 to 4.
                    SignalInfo = null;
                    dTime = null;
                    dData = null;

                    // The slot order follows GetMonitorTraceDataDelegate: SignalInfo comes before
                    // the arrays.
                    object[] args = new object[] {
                        nDeviceNum,
                        nTraceNumber,
                        SignalInfo,
                        dTime,
                        dData,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new GetMonitorTraceDataDelegate(this.IRCUnifiedControlMonitorTrace_GetMonitorTraceData), args);
                    nDeviceNum = (Int32)args[0];
                    nTraceNumber = (Int32)args[1];
                    // The results are copied back from args slots 2 to 4 as filled by the worker.
                    SignalInfo = (IRCMonitorTraceDataInfo)args[2];
                    dTime = (Double[])args[3];
                    dData = (Double[])args[4];
                }
                else
                {
                    try
                {
                        m_IRCUnifiedControlMonitorTrace.GetMonitorTraceData(nDeviceNum, nTraceNumber, out SignalInfo, out dTime, out dData);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlMonitorTrace", "GetMonitorTraceData", e);
                        throw new RCCallException("IRCUnifiedControlMonitorTrace", "GetMonitorTraceData", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlPostAuxTraces_GetAuxPostRunTraceData(int nDeviceNum, int nTraceNumber, out double[] dTime, out double[] dData, out IRCAuxTraceDataInfo TraceDataInfo)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlPostAuxTraces::GetAuxPostRunTraceData"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // Null values are placeholders. The results come back in args slots 2 to 4.
                    dTime = null;
                    TraceDataInfo = null;
                    dData = null;

                    object[] args = new object[] {
                        nDeviceNum,
                        nTraceNumber,
                        dTime,
                        dData,
                        TraceDataInfo,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new GetAuxPostRunTraceDataDelegate(this.IRCUnifiedControlPostAuxTraces_GetAuxPostRunTraceData), args);
                    // The results are copied back from args slots 2 to 4 as filled by the worker.
                    nDeviceNum = (Int32)args[0];
                    nTraceNumber = (Int32)args[1];
                    dTime = (Double[])args[2];
                    dData = (Double[])args[3];
                    TraceDataInfo = (IRCAuxTraceDataInfo)args[4];
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlPostAuxTraces", "GetAuxPostRunTraceData", "nDeviceNum={0} nTraceNumber={1}", nDeviceNum, nTraceNumber);
                        m_IRCUnifiedControlPostAuxTraces.GetAuxPostRunTraceData(nDeviceNum, nTraceNumber, out dTime, out dData, out TraceDataInfo);
                        LogOutgoingCallResult("IRCUnifiedControlPostAuxTraces", "GetAuxPostRunTraceData", "dTime={0} dData={1} TraceDataInfo={2}", dTime, dData, TraceDataInfo);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlPostAuxTraces", "GetAuxPostRunTraceData", e);
                        throw new RCCallException("IRCUnifiedControlPostAuxTraces", "GetAuxPostRunTraceData", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlPostChromTraces_GetChromPostRunTraceData(int nDeviceNum, int nTraceNumber, out double[] dTime, out double[] ChromData, out IRCChromTraceDataInfo TraceDataInfo)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlPostChromTraces::GetChromPostRunTraceData"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // Null values are placeholders. The results come back in args slots 2 to 4.
                    dTime = null;
                    ChromData = null;
                    TraceDataInfo = null;

                    object[] args = new object[] {
                        nDeviceNum,
                        nTraceNumber,
                        dTime,
                        ChromData,
                        TraceDataInfo,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new GetChromPostRunTraceDataDelegate(this.IRCUnifiedControlPostChromTraces_GetChromPostRunTraceData), args);
                    // The results are copied back from args slots 2 to 4 as filled by the worker.
                    nDeviceNum = (Int32)args[0];
                    nTraceNumber = (Int32)args[1];
                    dTime = (Double[])args[2];
                    ChromData = (Double[])args[3];
                    TraceDataInfo = (IRCChromTraceDataInfo)args[4];
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlPostChromTraces", "GetChromPostRunTraceData", "nDeviceNum={0} nTraceNumber={1}", nDeviceNum, nTraceNumber);
                        m_IRCUnifiedControlPostChromTraces.GetChromPostRunTraceData(nDeviceNum, nTraceNumber, out dTime, out ChromData, out TraceDataInfo);
                        LogOutgoingCallResult("IRCUnifiedControlPostChromTraces", "GetChromPostRunTraceData", "dTime={0} ChromData={1} TraceDataInfo={2}", dTime, ChromData, TraceDataInfo);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlPostChromTraces", "GetChromPostRunTraceData", e);
                        throw new RCCallException("IRCUnifiedControlPostChromTraces", "GetChromPostRunTraceData", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlPostChromTraces_GetChromPostRunTraceDataStartOffset(int nDeviceNum, int nTraceNumber, out double dOffsetTime)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlPostChromTraces::GetChromPostRunTraceDataStartOffset"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // Zero is a placeholder. The offset comes back in args slot 2.
                    dOffsetTime = 0;
                    object[] args = new object[] {
                        nDeviceNum,
                        nTraceNumber,
                        dOffsetTime,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new GetChromPostRunTraceDataStartOffsetDelegate(this.IRCUnifiedControlPostChromTraces_GetChromPostRunTraceDataStartOffset), args);
                    nDeviceNum = (Int32)args[0];
                    nTraceNumber = (Int32)args[1];
                    dOffsetTime = (Double)args[2];
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlPostChromTraces", "GetChromPostRunTraceDataStartOffset", "nDeviceNum={0} nTraceNumber={1}", nDeviceNum, nTraceNumber);
                        m_IRCUnifiedControlPostChromTraces.GetChromPostRunTraceDataStartOffset(nDeviceNum, nTraceNumber, out dOffsetTime);
                        LogOutgoingCallResult("IRCUnifiedControlPostChromTraces", "GetChromPostRunTraceDataStartOffset", "dOffsetTime={0}", dOffsetTime);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlPostChromTraces", "GetChromPostRunTraceDataStartOffset", e);
                        throw new RCCallException("IRCUnifiedControlPostChromTraces", "GetChromPostRunTraceDataStartOffset", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlPostRunSupport_StartPostRunACQ()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlPostRunSupport::StartPostRunACQ"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new StartPostRunACQDelegate(this.IRCUnifiedControlPostRunSupport_StartPostRunACQ), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlPostRunSupport", "StartPostRunACQ");
                        m_IRCUnifiedControlPostRunSupport.StartPostRunACQ();
                        LogOutgoingCallResult("IRCUnifiedControlPostRunSupport", "StartPostRunACQ");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlPostRunSupport", "StartPostRunACQ", e);
                        throw new RCCallException("IRCUnifiedControlPostRunSupport", "StartPostRunACQ", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlPostSequencePhase_InitializeDeviceForPostSequencePhase()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlPostSequencePhase::InitializeDeviceForPostSequencePhase"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new InitializeDeviceForPostSequencePhaseDelegate(this.IRCUnifiedControlPostSequencePhase_InitializeDeviceForPostSequencePhase), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlPostSequencePhase", "InitializeDeviceForPostSequencePhase");
                        m_IRCUnifiedControlPostSequencePhase.InitializeDeviceForPostSequencePhase();
                        LogOutgoingCallResult("IRCUnifiedControlPostSequencePhase", "InitializeDeviceForPostSequencePhase");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlPostSequencePhase", "InitializeDeviceForPostSequencePhase", e);
                        throw new RCCallException("IRCUnifiedControlPostSequencePhase", "InitializeDeviceForPostSequencePhase", e);
                    }
                }
            }
        }

		public bool IRCUnifiedControlPostSequencePhase_IsDeviceInitializedForPostSequencePhase()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlPostSequencePhase::IsDeviceInitializedForPostSequencePhase"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    return (bool)DoInvokeCall(new IsDeviceInitializedForPostSequencePhaseDelegate(this.IRCUnifiedControlPostSequencePhase_IsDeviceInitializedForPostSequencePhase), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlPostSequencePhase", "IsDeviceInitializedForPostSequencePhase");
                        bool IsInitialized = m_IRCUnifiedControlPostSequencePhase.IsDeviceInitializedForPostSequencePhase();
                        LogOutgoingCallResult("IRCUnifiedControlPostSequencePhase", "IsDeviceInitializedForPostSequencePhase", "IsInitialized={0}", IsInitialized);
                        return IsInitialized;
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlPostSequencePhase", "IsDeviceInitializedForPostSequencePhase", e);
                        throw new RCCallException("IRCUnifiedControlPostSequencePhase", "IsDeviceInitializedForPostSequencePhase", e);
                    }
                }
            }
        }

		public bool IRCUnifiedControlPostSequencePhase_IsPostSequencePhaseComplete()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlPostSequencePhase::IsPostSequencePhaseComplete"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    return (bool)DoInvokeCall(new IsPostSequencePhaseCompleteDelegate(this.IRCUnifiedControlPostSequencePhase_IsPostSequencePhaseComplete), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlPostSequencePhase", "IsPostSequencePhaseComplete");
                        bool IsComplete = m_IRCUnifiedControlPostSequencePhase.IsPostSequencePhaseComplete();
                        LogOutgoingCallResult("IRCUnifiedControlPostSequencePhase", "IsPostSequencePhaseComplete", "IsComplete={0}", IsComplete);
                        return IsComplete;
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlPostSequencePhase", "IsPostSequencePhaseComplete", e);
                        throw new RCCallException("IRCUnifiedControlPostSequencePhase", "IsPostSequencePhaseComplete", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlPostSequencePhase_PerformPostSequencePhase()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlPostSequencePhase::PerformPostSequencePhase"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new PerformPostSequencePhaseDelegate(this.IRCUnifiedControlPostSequencePhase_PerformPostSequencePhase), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlPostSequencePhase", "PerformPostSequencePhase");
                        m_IRCUnifiedControlPostSequencePhase.PerformPostSequencePhase();
                        LogOutgoingCallResult("IRCUnifiedControlPostSequencePhase", "PerformPostSequencePhase");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlPostSequencePhase", "PerformPostSequencePhase", e);
                        throw new RCCallException("IRCUnifiedControlPostSequencePhase", "PerformPostSequencePhase", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlPostUVSpectrumTraces_GetUVSpectrumPostRunTraceData(int nDeviceNum, int nTraceNumber, out IRCUVSpectra[] UVSpectraArray, out IRCUVSpectrumTraceDataInfo TraceDataInfo)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlPostUVSpectrumTraces::GetUVSpectrumPostRunTraceData"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // Null values are placeholders. The wrapped spectra come back in args slot 2.
                    UVSpectraArray = null;
                    TraceDataInfo = null;

                    object[] args = new object[] {
                        nDeviceNum,
                        nTraceNumber,
                        UVSpectraArray,
                        TraceDataInfo,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new GetUVSpectrumPostRunTraceDataDelegate(this.IRCUnifiedControlPostUVSpectrumTraces_GetUVSpectrumPostRunTraceData), args);
                    nDeviceNum = (Int32)args[0];
                    nTraceNumber = (Int32)args[1];
                    // The array already holds RCUVSpectraHelper wrappers, because the wrapping
                    // happened on the worker thread.
                    UVSpectraArray = (Agilent.RapidControl.DataInterfaces.IRCUVSpectra[])args[2];
                    TraceDataInfo = (IRCUVSpectrumTraceDataInfo)args[3];
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlPostUVSpectrumTraces", "GetUVSpectrumPostRunTraceData", "nDeviceNum={0} nTraceNumber={1}", nDeviceNum, nTraceNumber);
                        m_IRCUnifiedControlPostUVSpectrumTraces.GetUVSpectrumPostRunTraceData(nDeviceNum, nTraceNumber, out UVSpectraArray, out TraceDataInfo);
                        // A null array from the driver is passed on as null, and an empty array
                        // stays empty.
                        if (UVSpectraArray != null)
                        {
                            // Each element is replaced in place. For example, a 3-element array
                            // comes back as 3 RCUVSpectraHelper objects, each wrapping the
                            // driver's original element at the same index.
                            for (int i = 0; i < UVSpectraArray.Length; i++)
                            {
                                IRCUVSpectra spectra = UVSpectraArray[i];
                                UVSpectraArray[i] = new RCUVSpectraHelper(spectra);
                            }
                        }

                        // This logs the wrapped array, not the driver's original elements.
                        LogOutgoingCallResult("IRCUnifiedControlPostUVSpectrumTraces", "GetUVSpectrumPostRunTraceData", "UVSpectraArray={0} TraceDataInfo={1}", UVSpectraArray, TraceDataInfo);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlPostUVSpectrumTraces", "GetUVSpectrumPostRunTraceData", e);
                        throw new RCCallException("IRCUnifiedControlPostUVSpectrumTraces", "GetUVSpectrumPostRunTraceData", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlPreSequencePhase_InitializeDeviceForPreSequencePhase()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlPreSequencePhase::InitializeDeviceForPreSequencePhase"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new InitializeDeviceForPreSequencePhaseDelegate(this.IRCUnifiedControlPreSequencePhase_InitializeDeviceForPreSequencePhase), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlPreSequencePhase", "InitializeDeviceForPreSequencePhase");
                        m_IRCUnifiedControlPreSequencePhase.InitializeDeviceForPreSequencePhase();
                        LogOutgoingCallResult("IRCUnifiedControlPreSequencePhase", "InitializeDeviceForPreSequencePhase");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlPreSequencePhase", "InitializeDeviceForPreSequencePhase", e);
                        throw new RCCallException("IRCUnifiedControlPreSequencePhase", "InitializeDeviceForPreSequencePhase", e);
                    }
                }
            }
        }

		public bool IRCUnifiedControlPreSequencePhase_IsDeviceInitializedForPreSequencePhase()
        {
            // The trailing "(" in this name appears verbatim in the trace, the log entries and the
            // exception for this method.
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlPreSequencePhase::IsDeviceInitializedForPreSequencePhase("))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    return (bool)DoInvokeCall(new IsDeviceInitializedForPreSequencePhaseDelegate(this.IRCUnifiedControlPreSequencePhase_IsDeviceInitializedForPreSequencePhase), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlPreSequencePhase", "IsDeviceInitializedForPreSequencePhase(");
                        bool ret_val = m_IRCUnifiedControlPreSequencePhase.IsDeviceInitializedForPreSequencePhase();
                        LogOutgoingCallResult("IRCUnifiedControlPreSequencePhase", "IsDeviceInitializedForPreSequencePhase(");
                        return ret_val;
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlPreSequencePhase", "IsDeviceInitializedForPreSequencePhase(", e);
                        throw new RCCallException("IRCUnifiedControlPreSequencePhase", "IsDeviceInitializedForPreSequencePhase(", e);
                    }
                }
            }
        }

		public bool IRCUnifiedControlPreSequencePhase_IsPreSequencePhaseComplete()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlPreSequencePhase::IsPreSequencePhaseComplete"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    return (bool)DoInvokeCall(new IsPreSequencePhaseCompleteDelegate(this.IRCUnifiedControlPreSequencePhase_IsPreSequencePhaseComplete), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlPreSequencePhase", "IsPreSequencePhaseComplete");
                        bool IsComplete = m_IRCUnifiedControlPreSequencePhase.IsPreSequencePhaseComplete();
                        LogOutgoingCallResult("IRCUnifiedControlPreSequencePhase", "IsPreSequencePhaseComplete", "IsComplete={0}", IsComplete);
                        return IsComplete;
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlPreSequencePhase", "IsPreSequencePhaseComplete", e);
                        throw new RCCallException("IRCUnifiedControlPreSequencePhase", "IsPreSequencePhaseComplete", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlPreSequencePhase_PerformPreSequencePhase()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlPreSequencePhase::PerformPreSequencePhase"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new PerformPreSequencePhaseDelegate(this.IRCUnifiedControlPreSequencePhase_PerformPreSequencePhase), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlPreSequencePhase", "PerformPreSequencePhase");
                        m_IRCUnifiedControlPreSequencePhase.PerformPreSequencePhase();
                        LogOutgoingCallResult("IRCUnifiedControlPreSequencePhase", "PerformPreSequencePhase");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlPreSequencePhase", "PerformPreSequencePhase", e);
                        throw new RCCallException("IRCUnifiedControlPreSequencePhase", "PerformPreSequencePhase", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlPretreatUpload_UploadPretreatSettings(int nDeviceNum, out string xmlPretreat)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlPretreatUpload::UploadPretreatSettings"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    xmlPretreat = null;

                    object[] args = new object[] {
                        nDeviceNum,
                        xmlPretreat,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new UploadPretreatSettingsDelegate(this.IRCUnifiedControlPretreatUpload_UploadPretreatSettings), args);
                    nDeviceNum = (Int32)args[0];
                    xmlPretreat = (String)args[1];
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlPretreatUpload", "UploadPretreatSettings", "nDeviceNum={0}", nDeviceNum);
                        m_IRCUnifiedControlPretreatUpload.UploadPretreatSettings(nDeviceNum, out xmlPretreat);
                        LogOutgoingCallResult("IRCUnifiedControlPretreatUpload", "UploadPretreatSettings", "xmlPretreat={0}", xmlPretreat);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlPretreatUpload", "UploadPretreatSettings", e);
                        throw new RCCallException("IRCUnifiedControlPretreatUpload", "UploadPretreatSettings", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlReadSampleIdentifier_GetRuntimeSampleIdentifier(string InjectorID, out string SampleIdentifier, out ESampleIdentifierCompareStates eCompareState)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlReadSampleIdentifier::GetRuntimeSampleIdentifier"))
            {
                if (IsInvokeNecessary())
                {
                    // Placeholders are needed for definite assignment. default of the enum is its
                    // zero value, and the real state comes back in args slot 2.
                    SampleIdentifier = null;
                    eCompareState = default(ESampleIdentifierCompareStates);

                    object[] args = new object[] {
                        InjectorID,
                        SampleIdentifier,
                        eCompareState,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(new GetRuntimeSampleIdentifierDelegate(this.IRCUnifiedControlReadSampleIdentifier_GetRuntimeSampleIdentifier), args);
                    // Slot 0 is a by-value input, so copying it back changes nothing. Slots 1 and
                    // 2 are the results.
                    InjectorID = (String)args[0];
                    SampleIdentifier = (String)args[1];
                    eCompareState = (ESampleIdentifierCompareStates)args[2];
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlReadSampleIdentifier", "GetRuntimeSampleIdentifier", "InjectorID={0}", InjectorID);
                        m_IRCUnifiedControlReadSampleIdentifier.GetRuntimeSampleIdentifier(InjectorID, out SampleIdentifier, out eCompareState);
                        LogOutgoingCallResult("IRCUnifiedControlReadSampleIdentifier", "GetRuntimeSampleIdentifier", "SampleIdentifier={0} eCompareState={1}", SampleIdentifier, eCompareState);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlReadSampleIdentifier", "GetRuntimeSampleIdentifier", e);
                        throw new RCCallException("IRCUnifiedControlReadSampleIdentifier", "GetRuntimeSampleIdentifier", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlReadSampleIdentifier_ReadSampleIdentifier(out string SampleIdentifier)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlReadSampleIdentifier::ReadSampleIdentifier"))
            {
                if (IsInvokeNecessary())
                {
                    // Null is a placeholder. The identifier comes back in the only args slot.
                    SampleIdentifier = null;

                    object[] args = new object[] {
                        SampleIdentifier,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(new ReadSampleIdentifierDelegate(this.IRCUnifiedControlReadSampleIdentifier_ReadSampleIdentifier), args);
                    SampleIdentifier = (String)args[0];
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlReadSampleIdentifier", "ReadSampleIdentifier");
                        m_IRCUnifiedControlReadSampleIdentifier.ReadSampleIdentifier(out SampleIdentifier);
                        LogOutgoingCallResult("IRCUnifiedControlReadSampleIdentifier", "ReadSampleIdentifier", "SampleIdentifier={0}", SampleIdentifier);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlReadSampleIdentifier", "ReadSampleIdentifier", e);
                        throw new RCCallException("IRCUnifiedControlReadSampleIdentifier", "ReadSampleIdentifier", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlReadSampleIdentifier_ReadSampleIdentifierAt(string SampleLocation, out string SampleIdentifier)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlReadSampleIdentifier::ReadSampleIdentifierAt"))
            {
                if (IsInvokeNecessary())
                {
                    // Null is a placeholder. The identifier comes back in args slot 1.
                    SampleIdentifier = null;

                    object[] args = new object[] {
                        SampleLocation,
                        SampleIdentifier,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(new ReadSampleIdentifierAtDelegate(this.IRCUnifiedControlReadSampleIdentifier_ReadSampleIdentifierAt), args);
                    SampleLocation = (String)args[0];
                    SampleIdentifier = (String)args[1];
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlReadSampleIdentifier", "ReadSampleIdentifierAt", "SampleLocation={0}", SampleLocation);
                        m_IRCUnifiedControlReadSampleIdentifier.ReadSampleIdentifierAt(SampleLocation, out SampleIdentifier);
                        LogOutgoingCallResult("IRCUnifiedControlReadSampleIdentifier", "ReadSampleIdentifierAt", "SampleIdentifier={0}", SampleIdentifier);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlReadSampleIdentifier", "ReadSampleIdentifierAt", e);
                        throw new RCCallException("IRCUnifiedControlReadSampleIdentifier", "ReadSampleIdentifierAt", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlRun_AcquisitionIsComplete()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlRun::AcquisitionIsComplete"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new AcquisitionIsCompleteDelegate(this.IRCUnifiedControlRun_AcquisitionIsComplete), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlRun", "AcquisitionIsComplete");
                        m_IRCUnifiedControlRun.AcquisitionIsComplete();
                        LogOutgoingCallResult("IRCUnifiedControlRun", "AcquisitionIsComplete");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlRun", "AcquisitionIsComplete", e);
                        throw new RCCallException("IRCUnifiedControlRun", "AcquisitionIsComplete", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlRun_DownloadSettings(int nDeviceNum, string xmlMethod, IRCDownloadInfo DownloadInfo)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlRun::DownloadSettings"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new DownloadSettingsDelegate(this.IRCUnifiedControlRun_DownloadSettings), new object[] {
                        nDeviceNum,
                        xmlMethod,
                        DownloadInfo,
                    });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlRun", "DownloadSettings", "nDeviceNum={0} xmlMethod={1} DownloadInfo={2}", nDeviceNum, xmlMethod, DownloadInfo);
                        m_IRCUnifiedControlRun.DownloadSettings(nDeviceNum, xmlMethod, DownloadInfo);
                        LogOutgoingCallResult("IRCUnifiedControlRun", "DownloadSettings");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlRun", "DownloadSettings", e);
                        throw new RCCallException("IRCUnifiedControlRun", "DownloadSettings", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlRun_InitializeDeviceForRun(IRCInitializeDeviceFlags Flags)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlRun::InitializeDeviceForRun"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new InitializeDeviceForRunDelegate(this.IRCUnifiedControlRun_InitializeDeviceForRun), new object[] {
                        Flags,
                    });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlRun", "InitializeDeviceForRun", "Flags={0}", Flags);
                        m_IRCUnifiedControlRun.InitializeDeviceForRun(Flags);
                        LogOutgoingCallResult("IRCUnifiedControlRun", "InitializeDeviceForRun");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlRun", "InitializeDeviceForRun", e);
                        throw new RCCallException("IRCUnifiedControlRun", "InitializeDeviceForRun", e);
                    }
                }
            }
        }

		public bool IRCUnifiedControlRun_IsDeviceInitializedForRun()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlRun::IsDeviceInitializedForRun"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    return (bool)DoInvokeCall(new IsDeviceInitializedForRunDelegate(this.IRCUnifiedControlRun_IsDeviceInitializedForRun), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlRun", "IsDeviceInitializedForRun");
                        bool IsInitialized = m_IRCUnifiedControlRun.IsDeviceInitializedForRun();
                        LogOutgoingCallResult("IRCUnifiedControlRun", "IsDeviceInitializedForRun", "IsInitialized={0}", IsInitialized);
                        return IsInitialized;
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlRun", "IsDeviceInitializedForRun", e);
                        throw new RCCallException("IRCUnifiedControlRun", "IsDeviceInitializedForRun", e);
                    }
                }
            }
        }

		public EDeviceReadyForInjection IRCUnifiedControlRun_IsDeviceReadyForInjection()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlRun::IsDeviceReadyForInjection"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    return (EDeviceReadyForInjection)DoInvokeCall(new IsDeviceReadyForInjection(this.IRCUnifiedControlRun_IsDeviceReadyForInjection), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlRun", "IsDeviceReadyForInjection");
                        EDeviceReadyForInjection IsReadyType = m_IRCUnifiedControlRun.IsDeviceReadyForInjection();
                        LogOutgoingCallResult("IRCUnifiedControlRun", "IsDeviceReadyForInjection", "IsReadyType={0}", IsReadyType);
                        return IsReadyType;
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlRun", "IsDeviceReadyForInjection", e);
                        throw new RCCallException("IRCUnifiedControlRun", "IsDeviceReadyForInjection", e);
                    }
                }
            }
        }

		public bool IRCUnifiedControlRun_IsDeviceRunComplete()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlRun::IsDeviceRunComplete"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    return (bool)DoInvokeCall(new IsDeviceRunCompleteDelegate(this.IRCUnifiedControlRun_IsDeviceRunComplete), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlRun", "IsDeviceRunComplete");
                        bool IsComplete = m_IRCUnifiedControlRun.IsDeviceRunComplete();
                        LogOutgoingCallResult("IRCUnifiedControlRun", "IsDeviceRunComplete", "IsComplete={0}", IsComplete);
                        return IsComplete;
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlRun", "IsDeviceRunComplete", e);
                        throw new RCCallException("IRCUnifiedControlRun", "IsDeviceRunComplete", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlRun_RunHasBeenTriggered()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlRun::RunHasBeenTriggered"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new RunHasBeenTriggeredDelegate(this.IRCUnifiedControlRun_RunHasBeenTriggered), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlRun", "RunHasBeenTriggered");
                        m_IRCUnifiedControlRun.RunHasBeenTriggered();
                        LogOutgoingCallResult("IRCUnifiedControlRun", "RunHasBeenTriggered");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlRun", "RunHasBeenTriggered", e);
                        throw new RCCallException("IRCUnifiedControlRun", "RunHasBeenTriggered", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlRun_SystemIsReadyForRun()
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlRun::SystemIsReadyForRun"))
            {
                if (IsInvokeNecessary())
                {
                    // invoke thread-synced call
                    DoInvokeCall(new SystemIsReadyForRunDelegate(this.IRCUnifiedControlRun_SystemIsReadyForRun), new object[] {
                });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlRun", "SystemIsReadyForRun");
                        m_IRCUnifiedControlRun.SystemIsReadyForRun();
                        LogOutgoingCallResult("IRCUnifiedControlRun", "SystemIsReadyForRun");
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlRun", "SystemIsReadyForRun", e);
                        throw new RCCallException("IRCUnifiedControlRun", "SystemIsReadyForRun", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlSpectraMonitorTrace_GetSpectraMonitorTraceData(int nDeviceNum, int nTraceNumber, out IRCMonitorTraceDataInfo SignalInfo, out IRCMonitoringSpectra[] data)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlSpectraMonitorTrace::GetSpectraMonitorTraceData"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    SignalInfo = null;
                    data = null;

                    object[] args = new object[] {
                        nDeviceNum,
                        nTraceNumber,
                        SignalInfo,
                        data,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new GetSpectraMonitorTraceDataDelegate(this.IRCUnifiedControlSpectraMonitorTrace_GetSpectraMonitorTraceData), args);
                    nDeviceNum = (Int32)args[0];
                    nTraceNumber = (Int32)args[1];
                    SignalInfo = (IRCMonitorTraceDataInfo)args[2];
                    data = (IRCMonitoringSpectra[])args[3];
                }
                else
                {
                    try
                {
                        m_IRCUnifiedControlSpectraMonitorTrace.GetSpectraMonitorTraceData(nDeviceNum, nTraceNumber, out SignalInfo, out data);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlSpectraMonitorTrace", "GetSpectraMonitorTraceData", e);
                        throw new RCCallException("IRCUnifiedControlSpectraMonitorTrace", "GetSpectraMonitorTraceData", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlUVSpectrumTraces_GetUVSpectrumRunTraceData(int nDeviceNum, int nTraceNumber, out IRCUVSpectra[] UVSpectraArray, out IRCUVSpectrumTraceDataInfo TraceDataInfo)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlUVSpectrumTraces::GetUVSpectrumRunTraceData"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // Null values are placeholders. The spectra come back in args slot 2.
                    UVSpectraArray = null;
                    TraceDataInfo = null;

                    object[] args = new object[] {
                        nDeviceNum,
                        nTraceNumber,
                        UVSpectraArray,
                        TraceDataInfo,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new GetUVSpectrumRunTraceDataDelegate(this.IRCUnifiedControlUVSpectrumTraces_GetUVSpectrumRunTraceData), args);
                    nDeviceNum = (Int32)args[0];
                    nTraceNumber = (Int32)args[1];
                    UVSpectraArray = (Agilent.RapidControl.DataInterfaces.IRCUVSpectra[])args[2];
                    TraceDataInfo = (IRCUVSpectrumTraceDataInfo)args[3];
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlUVSpectrumTraces", "GetUVSpectrumRunTraceData", "nDeviceNum={0} nTraceNumber={1}", nDeviceNum, nTraceNumber);
                        // Unlike the post-run variant, this array is returned exactly as the
                        // driver delivered it, without RCUVSpectraHelper wrapping.
                        m_IRCUnifiedControlUVSpectrumTraces.GetUVSpectrumRunTraceData(nDeviceNum, nTraceNumber, out UVSpectraArray, out TraceDataInfo);
                        LogOutgoingCallResult("IRCUnifiedControlUVSpectrumTraces", "GetUVSpectrumRunTraceData", "UVSpectraArray={0} TraceDataInfo={1}", UVSpectraArray, TraceDataInfo);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlUVSpectrumTraces", "GetUVSpectrumRunTraceData", e);
                        throw new RCCallException("IRCUnifiedControlUVSpectrumTraces", "GetUVSpectrumRunTraceData", e);
                    }
                }
            }
        }

		public void IRCUnifiedControlUVSpectrumTraces_GetUVSpectrumRunTraceDataStartOffset(int nDeviceNum, int nTraceNumber, out double OffSetTime)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlUVSpectrumTraces::GetUVSpectrumRunTraceDataStartOffset"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // Zero is a placeholder. The offset comes back in args slot 2.
                    OffSetTime = 0;
                    object[] args = new object[] {
                        nDeviceNum,
                        nTraceNumber,
                        OffSetTime,
                    };

                    // invoke thread-synced call
                    DoInvokeCall(nDeviceNum, new GetUVSpectrumRunTraceDataStartOffsetDelegate(this.IRCUnifiedControlUVSpectrumTraces_GetUVSpectrumRunTraceDataStartOffset), args);
                    nDeviceNum = (Int32)args[0];
                    nTraceNumber = (Int32)args[1];
                    OffSetTime = (Double)args[2];
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedControlUVSpectrumTraces", "GetUVSpectrumRunTraceDataStartOffset", "nDeviceNum={0} nTraceNumber={1}", nDeviceNum, nTraceNumber);
                        m_IRCUnifiedControlUVSpectrumTraces.GetUVSpectrumRunTraceDataStartOffset(nDeviceNum, nTraceNumber, out OffSetTime);
                        LogOutgoingCallResult("IRCUnifiedControlUVSpectrumTraces", "GetUVSpectrumRunTraceDataStartOffset", "OffSetTime={0}", OffSetTime);
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedControlUVSpectrumTraces", "GetUVSpectrumRunTraceDataStartOffset", e);
                        throw new RCCallException("IRCUnifiedControlUVSpectrumTraces", "GetUVSpectrumRunTraceDataStartOffset", e);
                    }
                }
            }
        }

		public string IRCUnifiedDirectDeviceCommunication_Execute(int nDeviceNum, string settings)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedDirectDeviceCommunication::Execute"))
            {
                if (IsInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced call
                    return (string)DoInvokeCall(nDeviceNum, new ExecuteDelegate(this.IRCUnifiedDirectDeviceCommunication_Execute), new object[] {
                        nDeviceNum,
                        settings,
                    });
                }
                else
                {
                    try
                {
                        LogOutgoingCall("IRCUnifiedDirectDeviceCommunication", "Execute", "deviceNum={0} settings={1}", nDeviceNum, settings);
                        string returnValue = m_IRCUnifiedDirectDeviceCommunication.Execute(nDeviceNum, settings);
                        LogOutgoingCallResult("IRCUnifiedDirectDeviceCommunication", "Execute", "Result={0}", returnValue);
                        return returnValue;
                    }
                    catch (Exception e)
                    {
                        HandleException("IRCUnifiedDirectDeviceCommunication", "Execute", e);
                        throw new RCCallException("IRCUnifiedDirectDeviceCommunication", "Execute", e);
                    }
                }
            }
        }

        /// <summary>
        /// Forwards the driver's StateInfoChanged event to UnifiedStateInfoChanged on the event
        /// thread.
        /// </summary>
        private void IRCUnifiedControlBasicStates_StateInfoChanged(int nDeviceNum, Agilent.RapidControl.DataInterfaces.IRCBasicStateInfos newStateInfos)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlBasicStates::StateInfoChanged"))
            {
                // Events that arrive after Dispose are dropped before any marshalling, because the
                // invoke helpers would throw ObjectDisposedException.
                if (m_bDisposed) return;
                // This uses the shared event worker check, not the per-device one, so nDeviceNum
                // does not choose the thread here.
                if (IsEventInvokeNecessary())
                {
                    object[] args = new object[] {
                        nDeviceNum,
                        newStateInfos,
                    };

                    // invoke thread-synced event
                    DoInvokeEvent(new IRCUnifiedControlBasicStates_StateInfoChangedHandler(this.IRCUnifiedControlBasicStates_StateInfoChanged), args);
                }
                else
                {
                    try
                    {
                        LogIncommingEvent("IRCUnifiedControlBasicStates", "StateInfoChanged", "StateInfo={0}", newStateInfos);
                        // The event is raised only when someone subscribed. With no subscribers,
                        // only the log entries are written.
                        if (this.UnifiedStateInfoChanged != null)
                        {
                            this.UnifiedStateInfoChanged(nDeviceNum, newStateInfos);
                        }
                        LogIncommingEventResult("IRCUnifiedControlBasicStates", "StateInfoChanged");
                    }
                    catch (Exception e)
                    {
                        // Subscriber failures are logged and rethrown as
                        // RapidControlOperationFailedException, so they reach the raising thread.
                        LogIncommingEventException("IRCUnifiedControlBasicStates", "StateInfoChanged", e);
                        throw new RapidControlOperationFailedException(e);
                    }
                }
            }
        }

        /// <summary>
        /// Forwards driver notifications to UnifiedDeviceNotification.
        /// </summary>
        private void IRCUnifiedControlIFBase_DeviceNotification(int nDeviceNum, EDeviceNotification eNotifyID, string strNotifyXML)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlIFBase::DeviceNotification"))
            {
                // Notifications that arrive after Dispose are dropped.
                if (m_bDisposed) return;
                if (IsEventInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced event
                    DoInvokeEventAsync(nDeviceNum, new DeviceNotificationHandler(this.IRCUnifiedControlIFBase_DeviceNotification), new object[] {
                        nDeviceNum,
                        eNotifyID,
                        strNotifyXML,
                    });
                }
                else
                {
                    try
                    {
                        LogIncommingEvent("IRCUnifiedControlIFBase", "DeviceNotification", "nDeviceNum={0} eNotifyID={1} strNotifyXML={2}", nDeviceNum, eNotifyID, strNotifyXML);
                        if (this.UnifiedDeviceNotification != null)
                        {
                        this.UnifiedDeviceNotification(nDeviceNum, eNotifyID, strNotifyXML);
                    }
                        LogIncommingEventResult("IRCUnifiedControlIFBase", "DeviceNotification");
                    }
                    catch (Exception e)
                    {
                        // The exception is only logged, not rethrown. A failing subscriber cannot
                        // break the driver's notification path.
                        LogIncommingEventException("IRCUnifiedControlIFBase", "DeviceNotification", e);
                    }
                }
            }
        }

        /// <summary>
        /// Forwards the driver's request so that subscribers can fill DriverRequestList, which
        /// travels back by ref.
        /// </summary>
        private void IRCUnifiedControlIFBase_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlIFBase::DriverRequest"))
            {
                if (m_bDisposed) return;
                // This must stay synchronous. The driver reads DriverRequestList after the event
                // returns, and an async dispatch would hand back the unfilled list.
                if (IsEventInvokeNecessary())
                {
                    // Slot 1 carries the ref list in and, after the dispatch, out again.
                    object[] args = new object[] {
                        identifiers,
                        DriverRequestList,
                    };

                    // invoke thread-synced event
                    DoInvokeEvent(new DriverRequestHandler(this.IRCUnifiedControlIFBase_DriverRequest), args);
                    // This copies back the list a subscriber may have replaced. Without it the
                    // driver would see the original reference.
                    DriverRequestList = (IRCDriverRequest[])args[1];
                }
                else
                {
                    try
                    {
                        // The string array is cast to object[] so the logger receives it as one
                        // array argument.
                        LogIncommingEvent("IRCUnifiedControlIFBase", "DriverRequest", "identifiers={0}", (object[])identifiers);
                        if (this.UnifiedDriverRequest != null)
                        {
                            this.UnifiedDriverRequest(identifiers, ref DriverRequestList);
                        }
                        LogIncommingEventResult("IRCUnifiedControlIFBase", "DriverRequest", "DriverRequestList={0}", (object[])DriverRequestList);
                    }
                    catch (Exception e)
                    {
                        LogIncommingEventException("IRCUnifiedControlIFBase", "DriverRequest", e);
                        // Subscriber failures are rethrown so the driver learns that the request
                        // was not handled.
                        throw new RapidControlOperationFailedException(e);
                    }
                }
            }
        }

        /// <summary>
        /// Forwards driver error reports to UnifiedLogError.
        /// </summary>
        private void IRCUnifiedControlIFBase_LogError(int nDeviceNum, ELogErrorCodes nErrorCode, string strErrorMessage, string strENErrorMessage)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlIFBase::LogError"))
            {
                // Error reports that arrive after Dispose are dropped.
                if (m_bDisposed) return;
                if (IsEventInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced event
                    DoInvokeEventAsync(nDeviceNum, new LogErrorHandler(this.IRCUnifiedControlIFBase_LogError), new object[] {
                        nDeviceNum,
                        nErrorCode,
                        strErrorMessage,
                        strENErrorMessage,
                    });
                }
                else
                {
                    try
                    {
                        LogIncommingEvent("IRCUnifiedControlIFBase", "LogError", "nDeviceNum={0} nErrorCode={1} strErrorMessage={2} strENErrorMessage={3}", nDeviceNum, nErrorCode, strErrorMessage, strENErrorMessage);
                        if (this.UnifiedLogError != null)
                        {
                        this.UnifiedLogError(nDeviceNum, nErrorCode, strErrorMessage, strENErrorMessage);
                    }
                        LogIncommingEventResult("IRCUnifiedControlIFBase", "LogError");
                    }
                    catch (Exception e)
                    {
                        // The exception is only logged. A failing error subscriber must not raise
                        // a new error back into the driver.
                        LogIncommingEventException("IRCUnifiedControlIFBase", "LogError", e);
                    }
                }
            }
        }

        /// <summary>
        /// The four SetDevice*State handlers share one pattern: a disposed guard, async dispatch
        /// per device, and subscriber failures only logged.
        /// </summary>
        private void IRCUnifiedControlRun_SetDeviceConnectionState(int nDeviceNum, EDeviceConnectionStates eState)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlRun::SetDeviceConnectionState"))
            {
                // State changes that arrive after Dispose are dropped.
                if (m_bDisposed) return;
                if (IsEventInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced event
                    DoInvokeEventAsync(nDeviceNum, new SetDeviceConnectionStateHandler(this.IRCUnifiedControlRun_SetDeviceConnectionState), new object[] {
                        nDeviceNum,
                        eState,
                    });
                }
                else
                {
                    try
                    {
                        LogIncommingEvent("IRCUnifiedControlRun", "SetDeviceConnectionState", "nDeviceNum={0} eState={1}", nDeviceNum, eState);
                        if (this.UnifiedSetDeviceConnectionState != null)
                        {
                        this.UnifiedSetDeviceConnectionState(nDeviceNum, eState);
                    }
                        LogIncommingEventResult("IRCUnifiedControlRun", "SetDeviceConnectionState");
                    }
                    catch (Exception e)
                    {
                        // The exception is swallowed after logging, because the async caller has
                        // nobody to receive it.
                        LogIncommingEventException("IRCUnifiedControlRun", "SetDeviceConnectionState", e);
                    }
                }
            }
        }

        private void IRCUnifiedControlRun_SetDeviceErrorState(int nDeviceNum, EDeviceErrorStates eState)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlRun::SetDeviceErrorState"))
            {
                // State changes that arrive after Dispose are dropped.
                if (m_bDisposed) return;
                if (IsEventInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced event
                    DoInvokeEventAsync(nDeviceNum, new SetDeviceErrorStateHandler(this.IRCUnifiedControlRun_SetDeviceErrorState), new object[] {
                        nDeviceNum,
                        eState,
                    });
                }
                else
                {
                    try
                    {
                        LogIncommingEvent("IRCUnifiedControlRun", "SetDeviceErrorState", "nDeviceNum={0} eState={1}", nDeviceNum, eState);
                        if (this.UnifiedSetDeviceErrorState != null)
                        {
                        this.UnifiedSetDeviceErrorState(nDeviceNum, eState);
                    }
                        LogIncommingEventResult("IRCUnifiedControlRun", "SetDeviceErrorState");
                    }
                    catch (Exception e)
                    {
                        // The exception is swallowed after logging, because the async caller has
                        // nobody to receive it.
                        LogIncommingEventException("IRCUnifiedControlRun", "SetDeviceErrorState", e);
                    }
                }
            }
        }

        private void IRCUnifiedControlRun_SetDeviceReadyState(int nDeviceNum, EDeviceReadyStates eState)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlRun::SetDeviceReadyState"))
            {
                // State changes that arrive after Dispose are dropped.
                if (m_bDisposed) return;
                if (IsEventInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced event
                    DoInvokeEventAsync(nDeviceNum, new SetDeviceReadyStateHandler(this.IRCUnifiedControlRun_SetDeviceReadyState), new object[] {
                        nDeviceNum,
                        eState,
                    });
                }
                else
                {
                    try
                    {
                        LogIncommingEvent("IRCUnifiedControlRun", "SetDeviceReadyState", "nDeviceNum={0} eState={1}", nDeviceNum, eState);
                        if (this.UnifiedSetDeviceReadyState != null)
                        {
                        this.UnifiedSetDeviceReadyState(nDeviceNum, eState);
                    }
                        LogIncommingEventResult("IRCUnifiedControlRun", "SetDeviceReadyState");
                    }
                    catch (Exception e)
                    {
                        // The exception is swallowed after logging, because the async caller has
                        // nobody to receive it.
                        LogIncommingEventException("IRCUnifiedControlRun", "SetDeviceReadyState", e);
                    }
                }
            }
        }

        private void IRCUnifiedControlRun_SetDeviceRunState(int nDeviceNum, EDeviceRunStates eState)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedControlRun::SetDeviceRunState"))
            {
                // State changes that arrive after Dispose are dropped.
                if (m_bDisposed) return;
                if (IsEventInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced event
                    DoInvokeEventAsync(nDeviceNum, new SetDeviceRunStateHandler(this.IRCUnifiedControlRun_SetDeviceRunState), new object[] {
                        nDeviceNum,
                        eState,
                    });
                }
                else
                {
                    try
                    {
                        LogIncommingEvent("IRCUnifiedControlRun", "SetDeviceRunState", "nDeviceNum={0} eState={1}", nDeviceNum, eState);
                        if (this.UnifiedSetDeviceRunState != null)
                        {
                        this.UnifiedSetDeviceRunState(nDeviceNum, eState);
                    }
                        LogIncommingEventResult("IRCUnifiedControlRun", "SetDeviceRunState");
                    }
                    catch (Exception e)
                    {
                        // The exception is swallowed after logging, because the async caller has
                        // nobody to receive it.
                        LogIncommingEventException("IRCUnifiedControlRun", "SetDeviceRunState", e);
                    }
                }
            }
        }

        /// <summary>
        /// Forwards direct-communication data from the driver to UnifiedDirectDeviceCommunication.
        /// </summary>
        private void IRCUnifiedDirectDeviceCommunication_Callback(int nDeviceNum, string eventData)
        {
            using (new ScopeTracer(RCInterfaceBase.m_TraceSource, "IRCUnifiedDirectDeviceCommunication::Callback"))
            {
                // Callbacks that arrive after Dispose are dropped.
                if (m_bDisposed) return;
                if (IsEventInvokeNecessary(nDeviceNum))
                {
                    // invoke thread-synced event
                    DoInvokeEventAsync(nDeviceNum, new DirectDeviceCommunicationCallbackHandler(this.IRCUnifiedDirectDeviceCommunication_Callback), new object[] {
                        nDeviceNum,
                        eventData,
                    });
                }
                else
                {
                    try
                    {
                        LogIncommingEvent("IRCUnifiedDirectDeviceCommunication", "Callback", "deviceNum={0} eventData={1}", nDeviceNum, eventData);
                        if (this.UnifiedDirectDeviceCommunication != null)
                        {
                            this.UnifiedDirectDeviceCommunication(nDeviceNum, eventData);
                        }
                        LogIncommingEventResult("IRCUnifiedDirectDeviceCommunication", "Callback");
                    }
                    catch (Exception e)
                    {
                        LogIncommingEventException("IRCUnifiedDirectDeviceCommunication", "Callback", e);
                        // Subscriber failures are rethrown, while on the worker thread.
                        throw new RapidControlOperationFailedException(e);
                    }
                }
            }
        }

        #region events

        public event UnifiedDeviceNotificationEventHandler UnifiedDeviceNotification;
        public event UnifiedDirectDeviceCommunicationEventHandler UnifiedDirectDeviceCommunication;
        public event UnifiedDriverRequestEventHandler UnifiedDriverRequest;
        public event UnifiedLogErrorEventHandler UnifiedLogError;
        public event UnifiedConnectionStateEventHandler UnifiedSetDeviceConnectionState;
        public event UnifiedErrorStateEventHandler UnifiedSetDeviceErrorState;
        public event UnifiedReadyStateEventHandler UnifiedSetDeviceReadyState;
        public event UnifiedRunStateEventHandler UnifiedSetDeviceRunState;
        public event UnifiedStateInfoChangedEventHandler UnifiedStateInfoChanged;

        #endregion events

        /// <summary>
        /// Dispose is idempotent. A second call returns at once and does not run base.Dispose
        /// again.
        /// </summary>
        public override void Dispose()
        {
            if (m_bDisposed)
            {
                return;
            }
            // base.Dispose runs before the flag is set. Invoke helpers called during base cleanup
            // still pass the disposed check.
            base.Dispose();

            // From here on the event handlers drop incoming events and DoInvoke* throws
            // ObjectDisposedException.
            m_bDisposed = true;

            GC.SuppressFinalize(this);
        }

        #region private stuff for cleanup

        /// <summary>
        /// Detaches every handler attached in SubscribeEvents. The null checks mirror those in
        /// SubscribeEvents, so only interfaces the driver supports are touched.
        /// </summary>
        void UnSubscribeEvents()
        {
            // The cast to object makes this a plain reference comparison with null.
            if ((object)m_IRCUnifiedControlIFBase != null)
            {
                m_IRCUnifiedControlIFBase.DeviceNotification -= this.IRCUnifiedControlIFBase_DeviceNotification;
                m_IRCUnifiedControlIFBase.LogError -= this.IRCUnifiedControlIFBase_LogError;
                m_IRCUnifiedControlIFBase.DriverRequest -= this.IRCUnifiedControlIFBase_DriverRequest;
            }
            if ((object)m_IRCUnifiedControlRun != null)
            {
                m_IRCUnifiedControlRun.SetDeviceConnectionState -= this.IRCUnifiedControlRun_SetDeviceConnectionState;
                m_IRCUnifiedControlRun.SetDeviceErrorState -= this.IRCUnifiedControlRun_SetDeviceErrorState;
                m_IRCUnifiedControlRun.SetDeviceReadyState -= this.IRCUnifiedControlRun_SetDeviceReadyState;
                m_IRCUnifiedControlRun.SetDeviceRunState -= this.IRCUnifiedControlRun_SetDeviceRunState;
            }
            if ((object)m_IRCUnifiedDirectDeviceCommunication != null)
            {
                m_IRCUnifiedDirectDeviceCommunication.Callback -= this.IRCUnifiedDirectDeviceCommunication_Callback;
            }
            if ((object)m_IRCUnifiedControlBasicStates != null)
            {
                m_IRCUnifiedControlBasicStates.StateInfoChanged -= this.IRCUnifiedControlBasicStates_StateInfoChanged;
            }
        }

        /// <summary>
        /// Events are unsubscribed before the references are cleared, because afterwards there is
        /// no reference left to unsubscribe from.
        /// </summary>
        protected override void ReleaseInterfaces()
        {
            UnSubscribeEvents();
            m_IRCUnifiedControlIFBase = null;
            m_IRCUnifiedControlRun = null;
            m_IRCUnifiedControlAutosampler = null;
            m_IRCUnifiedControlPretreatUpload = null;
            m_IRCUnifiedControlPreSequencePhase = null;
            m_IRCUnifiedControlPostSequencePhase = null;
            m_IRCUnifiedControlBaselineCheck = null;
            m_IRCUnifiedControlDeviceGroupRuntime = null;
            m_IRCUnifiedControlChromTraces = null;
            m_IRCUnifiedControlPostChromTraces = null;
            m_IRCUnifiedControlMonitorTrace = null;
            m_IRCUnifiedControlSpectraMonitorTrace = null;
            m_IRCUnifiedControlAuxTraces = null;
            m_IRCUnifiedControlPostAuxTraces = null;
            m_IRCUnifiedControlUVSpectrumTraces = null;
            m_IRCUnifiedControlPostUVSpectrumTraces = null;
            m_IRCUnifiedControlPostRunSupport = null;
            m_IRCUnifiedControlExtendRun = null;
            m_IRCUnifiedControlDeviceStatus = null;
            m_IRCUnifiedControlDeviceControl = null;
            m_IRCUnifiedControlGetConfig = null;
            m_IRCUnifiedControlMethodUpload = null;
            m_IRCUnifiedControlReadSampleIdentifier = null;
            m_IRCUnifiedDirectDeviceCommunication = null;
            m_IRCUnifiedControlIFSampleExtension = null;
            m_IRCUnifiedControlDeviceActivityState = null;
            m_IRCUnifiedControlBasicStates = null;
            m_IRCUnifiedControlFractionCollectionInfo = null;
            m_IRCUnifiedControlInjectionInfo = null;
        }

        /// <summary>
        /// Each "as" cast yields null when the driver object does not implement that interface. The
        /// Is...Supported helpers report exactly that.
        /// </summary>
        protected override void SetupInterfaces()
        {
            m_IRCUnifiedControlIFBase = m_IRCUnknown as IRCUnifiedControlIFBase;
            m_IRCUnifiedControlRun = m_IRCUnknown as IRCUnifiedControlRun;
            m_IRCUnifiedControlAutosampler = m_IRCUnknown as IRCUnifiedControlAutosampler;
            m_IRCUnifiedControlPretreatUpload = m_IRCUnknown as IRCUnifiedControlPretreatUpload;
            m_IRCUnifiedControlPreSequencePhase = m_IRCUnknown as IRCUnifiedControlPreSequencePhase;
            m_IRCUnifiedControlPostSequencePhase = m_IRCUnknown as IRCUnifiedControlPostSequencePhase;
            m_IRCUnifiedControlBaselineCheck = m_IRCUnknown as IRCUnifiedControlBaselineCheck;
            m_IRCUnifiedControlDeviceGroupRuntime = m_IRCUnknown as IRCUnifiedControlDeviceGroupRuntime;
            m_IRCUnifiedControlChromTraces = m_IRCUnknown as IRCUnifiedControlChromTraces;
            m_IRCUnifiedControlPostChromTraces = m_IRCUnknown as IRCUnifiedControlPostChromTraces;
            m_IRCUnifiedControlMonitorTrace = m_IRCUnknown as IRCUnifiedControlMonitorTrace;
            m_IRCUnifiedControlSpectraMonitorTrace = m_IRCUnknown as IRCUnifiedControlSpectraMonitorTrace;
            m_IRCUnifiedControlAuxTraces = m_IRCUnknown as IRCUnifiedControlAuxTraces;
            m_IRCUnifiedControlPostAuxTraces = m_IRCUnknown as IRCUnifiedControlPostAuxTraces;
            m_IRCUnifiedControlUVSpectrumTraces = m_IRCUnknown as IRCUnifiedControlUVSpectrumTraces;
            m_IRCUnifiedControlPostUVSpectrumTraces = m_IRCUnknown as IRCUnifiedControlPostUVSpectrumTraces;
            m_IRCUnifiedControlPostRunSupport = m_IRCUnknown as IRCUnifiedControlPostRunSupport;
            m_IRCUnifiedControlExtendRun = m_IRCUnknown as IRCUnifiedControlExtendRun;
            m_IRCUnifiedControlDeviceStatus = m_IRCUnknown as IRCUnifiedControlDeviceStatus;
            m_IRCUnifiedControlDeviceControl = m_IRCUnknown as IRCUnifiedControlDeviceControl;
            m_IRCUnifiedControlGetConfig = m_IRCUnknown as IRCUnifiedControlGetConfig;
            m_IRCUnifiedControlMethodUpload = m_IRCUnknown as IRCUnifiedControlMethodUpload;
            m_IRCUnifiedControlReadSampleIdentifier = m_IRCUnknown as IRCUnifiedControlReadSampleIdentifier;
            m_IRCUnifiedDirectDeviceCommunication = m_IRCUnknown as IRCUnifiedDirectDeviceCommunication;
            m_IRCUnifiedControlIFSampleExtension = m_IRCUnknown as IRCUnifiedControlIFSampleExtension;
            m_IRCUnifiedControlDeviceActivityState = m_IRCUnknown as IRCUnifiedControlDeviceActivityState;
            m_IRCUnifiedControlBasicStates = m_IRCUnknown as IRCUnifiedControlBasicStates;
            m_IRCUnifiedControlFractionCollectionInfo = m_IRCUnknown as IRCUnifiedControlFractionCollectionInfo;
            m_IRCUnifiedControlAnalyticalResults = m_IRCUnknown as IRCUnifiedControlAnalyticalResults;
            m_IRCUnifiedControlInjectionInfo = m_IRCUnknown as IRCUnifiedControlInjectionInfo;

            // Subscribing happens last, after every field is set, so handlers never see a
            // half-initialised set of interfaces.
            SubscribeEvents();
        }

        /// <summary>
        /// Only the base and run interfaces are mandatory. The others may be absent, and their
        /// wrappers are expected to be guarded by the Is...Supported checks.
        /// </summary>
        protected override bool CheckRequiredInterfaces(ref string strMissingInterfaces)
        {
            bool bRetVal = true;
            // An empty result means nothing is missing.
            strMissingInterfaces = string.Empty;

            // The name appended here is the text that appears in the missing-interfaces message.
            if ((object)m_IRCUnifiedControlIFBase == null) strMissingInterfaces += "IRControlIFBase" + ", ";
            if ((object)m_IRCUnifiedControlRun == null) strMissingInterfaces += "IRCUnifiedControlRun" + ", ";
            if (!String.IsNullOrEmpty(strMissingInterfaces))
            {
                // This trims the trailing separator. For example, "IRControlIFBase,
                // IRCUnifiedControlRun, " becomes "IRControlIFBase, IRCUnifiedControlRun".
                if (strMissingInterfaces.EndsWith(", "))
                {
                    strMissingInterfaces = strMissingInterfaces.Substring(0, strMissingInterfaces.Length - ", ".Length);
                }
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Attaches handlers only for interfaces the driver implements. It must stay symmetric with
        /// UnSubscribeEvents so that handlers are not left attached after release.
        /// </summary>
        void SubscribeEvents()
        {
            if ((object)m_IRCUnifiedControlIFBase != null)
            {
                m_IRCUnifiedControlIFBase.DeviceNotification += new UnifiedDeviceNotificationEventHandler(this.IRCUnifiedControlIFBase_DeviceNotification);
                m_IRCUnifiedControlIFBase.LogError += new UnifiedLogErrorEventHandler(this.IRCUnifiedControlIFBase_LogError);
                m_IRCUnifiedControlIFBase.DriverRequest += new UnifiedDriverRequestEventHandler(this.IRCUnifiedControlIFBase_DriverRequest);
            }
            if ((object)m_IRCUnifiedControlRun != null)
            {
                m_IRCUnifiedControlRun.SetDeviceConnectionState += new UnifiedConnectionStateEventHandler(this.IRCUnifiedControlRun_SetDeviceConnectionState);
                m_IRCUnifiedControlRun.SetDeviceErrorState += new UnifiedErrorStateEventHandler(this.IRCUnifiedControlRun_SetDeviceErrorState);
                m_IRCUnifiedControlRun.SetDeviceReadyState += new UnifiedReadyStateEventHandler(this.IRCUnifiedControlRun_SetDeviceReadyState);
                m_IRCUnifiedControlRun.SetDeviceRunState += new UnifiedRunStateEventHandler(this.IRCUnifiedControlRun_SetDeviceRunState);
            }
            if ((object)m_IRCUnifiedDirectDeviceCommunication != null)
            {
                m_IRCUnifiedDirectDeviceCommunication.Callback += new UnifiedDirectDeviceCommunicationEventHandler(this.IRCUnifiedDirectDeviceCommunication_Callback);
            }
            if ((object)m_IRCUnifiedControlBasicStates != null)
            {
                m_IRCUnifiedControlBasicStates.StateInfoChanged += new UnifiedStateInfoChangedEventHandler(this.IRCUnifiedControlBasicStates_StateInfoChanged);
            }
        }

        #endregion private stuff for cleanup

        #region public wrapper helpers

        /// <summary>
        /// Each Is...Supported helper is true only while SetupInterfaces has found the interface
        /// and ReleaseInterfaces has not yet cleared it.
        /// </summary>
        public bool IsIRCUnifiedControlAnalyticalResultsSupported()
        {
            return m_IRCUnifiedControlAnalyticalResults != null;
        }

        public bool IsIRCUnifiedControlAutosamplerSupported()
        {
            return m_IRCUnifiedControlAutosampler != null;
        }

        public bool IsIRCUnifiedControlAuxTracesSupported()
        {
            return m_IRCUnifiedControlAuxTraces != null;
        }

        public bool IsIRCUnifiedControlBaselineCheckSupported()
        {
            return m_IRCUnifiedControlBaselineCheck != null;
        }

        public bool IsIRCUnifiedControlBasicStatesSupported()
        {
            return m_IRCUnifiedControlBasicStates != null;
        }

        public bool IsIRCUnifiedControlChromTracesSupported()
        {
            return m_IRCUnifiedControlChromTraces != null;
        }

        public bool IsIRCUnifiedControlDeviceActivityStateSupported()
        {
            return m_IRCUnifiedControlDeviceActivityState != null;
        }

        public bool IsIRCUnifiedControlDeviceControlSupported()
        {
            return m_IRCUnifiedControlDeviceControl != null;
        }

        public bool IsIRCUnifiedControlDeviceGroupRuntimeSupported()
        {
            return m_IRCUnifiedControlDeviceGroupRuntime != null;
        }

        public bool IsIRCUnifiedControlDeviceStatusSupported()
        {
            return m_IRCUnifiedControlDeviceStatus != null;
        }

        public bool IsIRCUnifiedControlExtendRunSupported()
        {
            return m_IRCUnifiedControlExtendRun != null;
        }

        public bool IsIRCUnifiedControlFractionCollectionInfoSupported()
        {
            return m_IRCUnifiedControlFractionCollectionInfo != null;
        }

        public bool IsIRCUnifiedControlGetConfigSupported()
        {
            return m_IRCUnifiedControlGetConfig != null;
        }

        public bool IsIRCUnifiedControlIFBaseSupported()
        {
            return m_IRCUnifiedControlIFBase != null;
        }

        public bool IsIRCUnifiedControlIFSampleExtensionSupported()
        {
            return m_IRCUnifiedControlIFSampleExtension != null;
        }

        public bool IsIRCUnifiedControlMethodUploadSupported()
        {
            return m_IRCUnifiedControlMethodUpload != null;
        }

        public bool IsIRCUnifiedControlMonitorTraceSupported()
        {
            return m_IRCUnifiedControlMonitorTrace != null;
        }

        public bool IsIRCUnifiedControlPostAuxTracesSupported()
        {
            return m_IRCUnifiedControlPostAuxTraces != null;
        }

        public bool IsIRCUnifiedControlPostChromTracesSupported()
        {
            return m_IRCUnifiedControlPostChromTraces != null;
        }

        public bool IsIRCUnifiedControlPostRunSupportSupported()
        {
            return m_IRCUnifiedControlPostRunSupport != null;
        }

        public bool IsIRCUnifiedControlPostSequencePhaseSupported()
        {
            return m_IRCUnifiedControlPostSequencePhase != null;
        }

        public bool IsIRCUnifiedControlPostUVSpectrumTracesSupported()
        {
            return m_IRCUnifiedControlPostUVSpectrumTraces != null;
        }

        public bool IsIRCUnifiedControlPreSequencePhaseSupported()
        {
            return m_IRCUnifiedControlPreSequencePhase != null;
        }

        public bool IsIRCUnifiedControlPretreatUploadSupported()
        {
            return m_IRCUnifiedControlPretreatUpload != null;
        }

        public bool IsIRCUnifiedControlReadSampleIdentifierSupported()
        {
            return m_IRCUnifiedControlReadSampleIdentifier != null;
        }

        public bool IsIRCUnifiedControlRunSupported()
        {
            return m_IRCUnifiedControlRun != null;
        }

        public bool IsIRCUnifiedControlSpectraMonitorTraceSupported()
        {
            return m_IRCUnifiedControlSpectraMonitorTrace != null;
        }

        public bool IsIRCUnifiedControlUVSpectrumTracesSupported()
        {
            return m_IRCUnifiedControlUVSpectrumTraces != null;
        }

        public bool IsIRCUnifiedDirectDeviceCommunicationSupported()
        {
            return m_IRCUnifiedDirectDeviceCommunication != null;
        }

		public bool IsIRCUnifiedControlInjectionInfoSupported()
        {
            return m_IRCUnifiedControlInjectionInfo != null;
        }

		#endregion public wrapper helpers

        #region thread handling stuff

        /// <summary>
        /// Registers per-device workers. A null argument leaves any existing mapping for that
        /// device untouched, and a non-null one replaces it. Calls for a device number never
        /// registered here go to the shared workers.
        /// </summary>
        public void SetDeviceWorkerThreads(int nDeviceID, WorkerThread worker, WorkerThread eventworker)
        {
            if (worker != null)
            {
                // The indexer overwrites a previous worker for the same device instead of throwing
                // on a duplicate key.
                m_DeviceWorkerThreads[nDeviceID] = worker;
            }

            if (eventworker != null)
            {
                // The same overwrite rule applies to event workers.
                m_DeviceWorkerEventThreads[nDeviceID] = eventworker;
            }
        }

        /// <summary>
        /// Picks the worker registered for this device if there is one; otherwise it falls back to
        /// the shared worker check of the base class. A device without its own worker therefore
        /// runs on the common thread.
        /// </summary>
        protected bool IsInvokeNecessary(int nDeviceID)
        {
            // Receives the per-device worker if one is registered; it stays null when the lookup
            // fails.
            WorkerThread worker;
            if (m_DeviceWorkerThreads.TryGetValue(nDeviceID, out worker))
            {
                return worker.IsInvokeRequired();
            }
            return IsInvokeNecessary();
        }

        /// <summary>
        /// Invoking is possible when the device has its own worker or when the base class has a
        /// shared one.
        /// </summary>
        protected bool IsInvokePossible(int nDeviceID)
        {
            return m_DeviceWorkerThreads.ContainsKey(nDeviceID) || IsInvokePossible();
        }

        /// <summary>
        /// This is the event-side twin of IsInvokeNecessary. It consults the per-device event
        /// worker map, not the call worker map, so calls and events for one device can run on
        /// different threads.
        /// </summary>
        protected bool IsEventInvokeNecessary(int nDeviceID)
        {
            WorkerThread worker;
            if (m_DeviceWorkerEventThreads.TryGetValue(nDeviceID, out worker))
            {
                return worker.IsInvokeRequired();
            }
            return IsEventInvokeNecessary();
        }

        /// <summary>
        /// Event invoking is possible when the device has its own event worker or when the base
        /// class has a shared one.
        /// </summary>
        protected bool IsEventInvokePossible(int nDeviceID)
        {
            return m_DeviceWorkerEventThreads.ContainsKey(nDeviceID) || IsEventInvokePossible();
        }

        /// <summary>
        /// Routes a parameterless call to the device's worker. The order is fixed: disposed check,
        /// then the per-device worker, then the shared worker from the base class, otherwise
        /// InvalidOperationException. The disposed check comes first so that nothing is queued on a
        /// worker after Dispose.
        /// </summary>
        protected object DoInvokeCall(int nDeviceID, System.Delegate method)
        {
            if (m_bDisposed)
            {
                throw new ObjectDisposedException(this.ToString());
            }

            WorkerThread worker;
            if (m_DeviceWorkerThreads.TryGetValue(nDeviceID, out worker))
            {
                // ExecuteTask returns the delegate's result, which callers cast back to the
                // wrapped method's return type.
                return worker.ExecuteTask(method);
            }
            else if (IsInvokePossible(nDeviceID))
            {
                // The base overload without a device number is used, so the call lands on the
                // shared worker.
                return DoInvokeCall(method);
            }
            else
            {
                // Neither a per-device worker nor a shared worker exists, so the call cannot be
                // marshalled and is refused instead of running on the wrong thread.
                throw new InvalidOperationException("Invoke '" + method.Method.Name + "' not possible.");
            }
        }

        /// <summary>
        /// This is the same routing as above but with arguments. The args array is passed by
        /// reference to the worker. Wrappers with out parameters read their results back from the
        /// same array slots after this returns, so the array must not be copied or rebuilt on the
        /// way.
        /// </summary>
        protected object DoInvokeCall(int nDeviceID, System.Delegate method, params object[] args)
        {
            if (m_bDisposed)
            {
                throw new ObjectDisposedException(this.ToString());
            }

            WorkerThread worker;
            if (m_DeviceWorkerThreads.TryGetValue(nDeviceID, out worker))
            {
                // The worker runs the delegate with these args. For delegates with out or ref
                // parameters, the results end up in the matching array slots.
                return worker.ExecuteTask(method, args);
            }
            else if (IsInvokePossible(nDeviceID))
            {
                // Falls back to the shared call worker of the base class.
                return DoInvokeCall(method, args);
            }
            else
            {
                // Neither a per-device worker nor a shared worker exists, so the call is refused.
                throw new InvalidOperationException("Invoke '" + method.Method.Name + "' not possible.");
            }
        }

        /// <summary>
        /// Synchronous event dispatch. It uses the event worker map, and the caller blocks until
        /// subscribers have run.
        /// </summary>
        protected object DoInvokeEvent(int nDeviceID, System.Delegate method)
        {
            if (m_bDisposed)
            {
                throw new ObjectDisposedException(this.ToString());
            }

            WorkerThread worker;
            // Prefers the device's own event worker.
            if (m_DeviceWorkerEventThreads.TryGetValue(nDeviceID, out worker))
            {
                return worker.ExecuteTask(method);
            }
            else if (IsEventInvokePossible(nDeviceID))
            {
                // Falls back to the shared event worker of the base class.
                return DoInvokeEvent(method);
            }
            else
            {
                // Neither a per-device event worker nor a shared one exists, so the event is
                // refused.
                throw new InvalidOperationException("Invoke '" + method.Method.Name + "' not possible.");
            }
        }

        /// <summary>
        /// Synchronous event dispatch with arguments. Ref arguments changed by subscribers come
        /// back through the args array.
        /// </summary>
        protected object DoInvokeEvent(int nDeviceID, System.Delegate method, params object[] args)
        {
            if (m_bDisposed)
            {
                throw new ObjectDisposedException(this.ToString());
            }

            WorkerThread worker;
            if (m_DeviceWorkerEventThreads.TryGetValue(nDeviceID, out worker))
            {
                // The event worker runs the delegate with these args and fills any ref slots
                // before returning.
                return worker.ExecuteTask(method, args);
            }
            else if (IsEventInvokePossible(nDeviceID))
            {
                // Falls back to the shared event worker of the base class.
                return DoInvokeEvent(method, args);
            }
            else
            {
                // Neither a per-device event worker nor a shared one exists, so the event is
                // refused.
                throw new InvalidOperationException("Invoke '" + method.Method.Name + "' not possible.");
            }
        }

        /// <summary>
        /// Fire-and-forget event dispatch. Nothing is returned, so it only suits events whose
        /// subscribers produce no result for the driver.
        /// </summary>
        protected void DoInvokeEventAsync(int nDeviceID, System.Delegate method)
        {
            if (m_bDisposed)
            {
                throw new ObjectDisposedException(this.ToString());
            }

            WorkerThread worker;
            if (m_DeviceWorkerEventThreads.TryGetValue(nDeviceID, out worker))
            {
                // Queues the task on the device's event worker without waiting for it.
                worker.AsyncExecuteTaskNoRetVal(method);
            }
            else if (IsEventInvokePossible(nDeviceID))
            {
                // Queues the task on the shared event worker of the base class.
                DoInvokeEventAsync(method);
            }
            else
            {
                // Neither a per-device event worker nor a shared one exists, so the event is
                // refused.
                throw new InvalidOperationException("Invoke '" + method.Method.Name + "' not possible.");
            }
        }

        /// <summary>
        /// Fire-and-forget event dispatch with arguments. The driver's thread does not wait, so
        /// exceptions from subscribers cannot reach it.
        /// </summary>
        protected void DoInvokeEventAsync(int nDeviceID, System.Delegate method, params object[] args)
        {
            if (m_bDisposed)
            {
                throw new ObjectDisposedException(this.ToString());
            }

            WorkerThread worker;
            if (m_DeviceWorkerEventThreads.TryGetValue(nDeviceID, out worker))
            {
                // Queues the task with its arguments on the device's event worker without waiting.
                worker.AsyncExecuteTaskNoRetVal(method, args);
            }
            else if (IsEventInvokePossible(nDeviceID))
            {
                // Queues the task on the shared event worker of the base class.
                DoInvokeEventAsync(method, args);
            }
            else
            {
                // Neither a per-device event worker nor a shared one exists, so the event is
                // refused.
                throw new InvalidOperationException("Invoke '" + method.Method.Name + "' not possible.");
            }
        }

        #endregion thread handling stuff
    }
}

/*
 * Builds the injection description handed to a driver before a run, then drives the run lifecycle:
 * abort, trigger notification, post-run completion, and starting and stopping the polled
 * collection of chromatogram, auxiliary, UV spectrum and analytical-result traces. Every driver
 * call goes one of two ways: to m_UnifiedControlIF when IsUnifiedControl() is true, usually only
 * on the master, otherwise to m_ControlIF, and each call is guarded by its Is...Supported() check,
 * so an unsupported interface is skipped instead of failing. Injection data comes from the
 * AppContext singleton's method and sample state, and the per-run overlapped-injection flag is
 * written back there. The Is...(out object) predicates have the callback shape PollAndWait
 * expects. One PollingTimer in m_PollRunTraceDataTimer, created by StartRunTraceAcquisition and
 * disposed by StopRunTraceAcquisition, drives all trace reading.
 */
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;
using Agilent.ChemStation.OfflineMethodAccess.Interface;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.DataHelper;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.RapidControl.Registration;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;
using System;
using System.Linq;
using System.Runtime.Remoting;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Practices.ServiceLocation;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal partial class ControlAdapter : AdapterBase, IUnifiedControlMaster, IUnifiedControlDevice, IChemDetailedModuleStatesService, IChemModuleControlActivityStateService, IDisposable
    {
        /// <summary>
        /// Returns one injector entry per selected method channel, one for Ch1 or Ch2 and two for
        /// Ch1AndCh2 in that order, or a single EXTERNAL entry with no injection when no injector
        /// collection is found or no RC injector is active. If SelectedInjector matches none of the
        /// three cases, this method does not assign Injectors.
        /// </summary>
        protected IRCInjectionInfo CreatePresetInjectionInfo()
        {
            using (new ScopeTracer(AdapterBase.staticTraceSource, "ControlAdapter::CreateInjectionInfo"))
            {
                AppContext appCtx = AppContext.getInstance();
                Injectors injectors = null;
                // Under unified control only the master owns the injector collection; calling this
                // on any other unified module throws InvalidOperationException, so callers must
                // restrict it to the master.
                if (IsUnifiedControl())
                {
                    // for the Unified Control Acquisition, the injection info comes from the UCM master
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

                IRCInjectionInfo injectionInfo = new RCInjectionInfoHelper();
                // Both conditions must hold to describe real injections; a null collection or an
                // inactive RC injector falls through to the EXTERNAL entry below.
                if (injectors != null && MultiModuleHelper.IsRcInjectorActive())
                {
                    switch (appCtx.Method.SelectedInjector)
                    {
                        case EMethodInjectorChannel.eMethodCh1:
                            injectionInfo.Injectors = new IRCInjectorType[1];
                            injectionInfo.Injectors[0] = CreatePresetInjectorType(EMethodInjectorChannel.eMethodCh1, injectors);
                            break;

                        case EMethodInjectorChannel.eMethodCh2:
                            injectionInfo.Injectors = new IRCInjectorType[1];
                            injectionInfo.Injectors[0] = CreatePresetInjectorType(EMethodInjectorChannel.eMethodCh2, injectors);
                            break;

                        // Each CreatePresetInjectorType call writes
                        // OverlappedInjectionActiveForCurrentRun, so with both channels the flag
                        // left behind is the one computed for Ch2.
                        case EMethodInjectorChannel.eMethodCh1AndCh2:
                            injectionInfo.Injectors = new IRCInjectorType[2];
                            injectionInfo.Injectors[0] = CreatePresetInjectorType(EMethodInjectorChannel.eMethodCh1, injectors);
                            injectionInfo.Injectors[1] = CreatePresetInjectorType(EMethodInjectorChannel.eMethodCh2, injectors);
                            break;
                    }
                }

                else
                {
                    // The driver receives one injector with the EXTERNAL ID and null Injection and
                    // NextInjection, so no vial, volume or sample data is passed.
                    injectionInfo.Injectors = new IRCInjectorType[1];
                    injectionInfo.Injectors[0] = new RCInjectorTypeHelper();

                    // currently no API to set a different InjectorTypeID
                    // so we set it to a fixed ID
                    injectionInfo.Injectors[0].InjectorTypeID = "EXTERNAL";

                    injectionInfo.Injectors[0].Injection = null;
                    injectionInfo.Injectors[0].NextInjection = null;
                }

                return injectionInfo;
            } // end using
        }

        /// <summary>
        /// Builds one injector entry for a channel with its type ID taken from the Injectors
        /// collection, its current injection, and a next injection only when overlapped injection
        /// is active in the method and the next sample has a vial. It also sets
        /// OverlappedInjectionActiveForCurrentRun to match whether a next injection was kept.
        /// </summary>
        protected IRCInjectorType CreateInjectorType(EMethodInjectorChannel injectorChannel, Injectors injectors)
        {
            using (new ScopeTracer(AdapterBase.staticTraceSource, "ControlAdapter::CreateInjectorType"))
            {
                IRCInjectorType injector = new RCInjectorTypeHelper();
                injector.InjectorTypeID = injectors.GetActiveInjectorID(injectorChannel);
                injector.Injection = CreateInjectionType(injectorChannel, false /*current Injection*/, injectors);

                //			OverlappedInjectionEnabled <> on:
                //                        no next injection
                //			OverlappedInjectionEnabled == on:
                //						next injection: current if sampleID corresponds to a vial
                //                        no next injection: otherwise
                if (AppContext.getInstance().Method.OverlappedInjectionActive)
                {
                    injector.NextInjection = CreateInjectionType(injectorChannel, true /*next injection*/, injectors);
                    if (string.IsNullOrEmpty(injector.NextInjection.InjectionVial)) // no overlapped injection
                    {
                        // next injection is not valid, it has no vial; so becomes no injection
                        injector.NextInjection = null;
                        // This flag lives on the shared AppContext method, not on the injector
                        // object; CompleteRun sets it back to false when the run ends.
                        AppContext.getInstance().Method.OverlappedInjectionActiveForCurrentRun = false;
                    }
                    else // overlapped injection
                    {
                        AppContext.getInstance().Method.OverlappedInjectionActiveForCurrentRun = true;
                    }
                }
                else
                {
                    injector.NextInjection = null;
                    AppContext.getInstance().Method.OverlappedInjectionActiveForCurrentRun = false;
                }

                return injector;
            } // end using
        }

        /// <summary>
        /// Same steps as CreateInjectorType except that InjectorTypeID is the InjLocationID of the
        /// RC injector MultiModuleHelper reports as active for the channel; the Injectors
        /// collection is still used for vial format conversion and the fallback volume. It also
        /// writes OverlappedInjectionActiveForCurrentRun, so the last call before a run decides its
        /// value.
        /// </summary>
        protected IRCInjectorType CreatePresetInjectorType(EMethodInjectorChannel injectorChannel, Injectors injectors)
        {
            using (new ScopeTracer(AdapterBase.staticTraceSource, "ControlAdapter::CreateInjectorType"))
            {
                IRCInjectorType injector = new RCInjectorTypeHelper();
                injector.InjectorTypeID = MultiModuleHelper.GetActiveRcInjectorId(injectorChannel).InjLocationID;
                injector.Injection = CreateInjectionType(injectorChannel, false /*current Injection*/, injectors);

                //			OverlappedInjectionEnabled <> on:
                //                        no next injection
                //			OverlappedInjectionEnabled == on:
                //						next injection: current if sampleID corresponds to a vial
                //                        no next injection: otherwise
                if (AppContext.getInstance().Method.OverlappedInjectionActive)
                {
                    injector.NextInjection = CreateInjectionType(injectorChannel, true /*next injection*/, injectors);
                    if (string.IsNullOrEmpty(injector.NextInjection.InjectionVial)) // no overlapped injection
                    {
                        // next injection is not valid, it has no vial; so becomes no injection
                        injector.NextInjection = null;
                        AppContext.getInstance().Method.OverlappedInjectionActiveForCurrentRun = false;
                    }
                    else // overlapped injection
                    {
                        AppContext.getInstance().Method.OverlappedInjectionActiveForCurrentRun = true;
                    }
                }
                else
                {
                    injector.NextInjection = null;
                    AppContext.getInstance().Method.OverlappedInjectionActiveForCurrentRun = false;
                }

                return injector;
            } // end using
        }

        /// <summary>
        /// Builds one injection record for a channel from the current or next sample parameters:
        /// vial or plate location converted to the injector format, injection volume, barcode
        /// fields and sample name.
        /// </summary>
        protected IRCInjectionType CreateInjectionType(EMethodInjectorChannel injectorChannel, bool bNextInjection, Injectors injectors)
        {
            using (new ScopeTracer(AdapterBase.staticTraceSource, "ControlAdapter::CreateInjectionType"))
            {
                AppContext appCtx = AppContext.getInstance();
                SampleInjectionParameter injectionParameter;
                // For the next injection, an empty InjectionVial in the result is what makes the
                // two injector builders drop NextInjection and clear the overlapped flag.
                if (bNextInjection)
                {
                    injectionParameter = appCtx.Sample.GetNextInjectionParameter(injectorChannel);
                }
                else
                {
                    injectionParameter = appCtx.Sample.GetInjectionParameter(injectorChannel);
                }

                RCInjectionTypeHelper injectionType = new RCInjectionTypeHelper();

                // Blank or unspecified locations become an empty vial string. A location that is
                // neither blank, unspecified, vial nor plate leaves InjectionVial unassigned here.
                if (injectionParameter.SampleLocation.IsBlank || !injectionParameter.SampleLocation.IsSpecified)
                {
                    injectionType.InjectionVial = string.Empty;
                }
                else if (injectionParameter.SampleLocation.IsVialLocation)
                {
                    string sVial = injectionParameter.SampleLocation.Vial.VialString;
                    // The string is passed by ref and rewritten in place into the format the
                    // injector collection expects before it is stored.
                    injectors.ConvertSampleLocationFormat(ref sVial);
                    injectionType.InjectionVial = sVial;
                }
                else if (injectionParameter.SampleLocation.IsPlateLocation)
                {
                    string sLocation = injectionParameter.SampleLocation.Plate.DisplayName;
                    injectors.ConvertSampleLocationFormat(ref sLocation);
                    injectionType.InjectionVial = sLocation;
                }

                // Without a per-sample volume object the method volume of the injector is used;
                // Injectors.NO_VOLUME marks "none". For example, a returned 5.0 gives
                // VolumeSpecified true and InjectionVolume 5.0, while NO_VOLUME gives false and
                // 0.0.
                if (null == injectionParameter.Volume)
                {
                    double dVolume = injectors.GetInjectionVolume(injectorChannel);
                    if (dVolume != Injectors.NO_VOLUME)
                    {
                        injectionType.VolumeSpecified = true;
                        injectionType.InjectionVolume = dVolume;
                    }
                    else
                    {
                        injectionType.VolumeSpecified = false;
                        injectionType.InjectionVolume = 0.0d;
                    }
                }
                else
                {
                    // A per-sample volume object overrides the injector volume; whenever its
                    // VolumeSpecified is false the volume sent is 0.0.
                    injectionType.VolumeSpecified = injectionParameter.Volume.VolumeSpecified;
                    if (injectionParameter.Volume.VolumeSpecified)
                    {
                        injectionType.VolumeSpecified = true;
                        injectionType.InjectionVolume = injectionParameter.Volume.Volume;
                    }
                    else
                    {
                        injectionType.VolumeSpecified = false;
                        injectionType.InjectionVolume = 0.0d;
                    }
                }

                // Null versus empty SampleID carries meaning: outside barcode mode both barcode
                // fields are null, while in barcode mode OnSampleIDMismatch gets the mode string
                // and SampleID is the queried barcode or an empty string.
                if (IsBarcodeModeActive())
                {
                    injectionType.OnSampleIDMismatch = GetBarcodeMode();
                    // we pass the runtime barcode only if it was queried from TMS
                    if (injectionParameter.Barcode.BarcodeSpecified)
                    {
                        injectionType.SampleID = injectionParameter.Barcode.BarcodeString;
                    }
                    else // we pass an empty barcode to the player if the barcode was not queried for this injection
                    {
                        injectionType.SampleID = string.Empty;
                    }
                }
                else
                {
                    injectionType.OnSampleIDMismatch = null;
                    injectionType.SampleID = null;
                }

                // Set Sample Name
                injectionType.SampleName = injectionParameter.SampleName;


                return injectionType;
            } // end using
        }

        /// <summary>
        /// True only when the configured SampleIdentification option is True and GetBarcodeMode
        /// returns a string other than "".
        /// </summary>
        protected bool IsBarcodeModeActive()
        {
            using (ScopeTracer t = new ScopeTracer(AdapterBase.staticTraceSource, "ControlAdapter::GetIsBarcodeModeActive"))
            {
                // only if runtime barcode is available and mode is active
                return Common.ConfigModuleInfo.DeviceOption.True == GetConfigModuleInfo().SampleIdentification && GetBarcodeMode() != "";
            }
        }

        /// <summary>
        /// Same test as IsBarcodeModeActive, but against the mode string from GetSeqBarcodeMode.
        /// </summary>
        protected bool IsSeqBarcodeModeActive()
        {
            using (ScopeTracer t = new ScopeTracer(AdapterBase.staticTraceSource, "ControlAdapter::GetIsSeqBarcodeModeActive"))
            {
                return Common.ConfigModuleInfo.DeviceOption.True == GetConfigModuleInfo().SampleIdentification && GetSeqBarcodeMode() != "";
            }
        }

        /// <summary>
        /// Starts from EXTERNAL and replaces it with the injector collection's active location only
        /// when a collection is found: under unified control that needs the master with an internal
        /// injector active, otherwise GetInjectors must return non-null. The result is written to
        /// the verbose trace before it is returned.
        /// </summary>
        protected string GetActiveInjectLocationID()
        {
            using (ScopeTracer t = new ScopeTracer(AdapterBase.staticTraceSource, "ControlAdapter::GetActiveInjectLocationID"))
            {
                string sInjectLocationId = "EXTERNAL";

                if (IsUnifiedControl())
                {
                    // injectors are present only if UCM is the master
                    if (IsUnifiedControlMaster() && UnifiedMaster_IsInternalInjectorActive())
                    {
                        Injectors injectors = UnifiedMaster_FindActiveInjectorCollection();

                        if (injectors != null)
                        {
                            sInjectLocationId = injectors.GetActiveInjectLocationID();
                        }
                    }
                }
                else
                {
                    Injectors injectors = GetInjectors();
                    if (injectors != null)
                    {
                        sInjectLocationId = injectors.GetActiveInjectLocationID();
                    }
                }

                t.TraceVerbose("RetVal InjectLocation = " + sInjectLocationId);
                return sInjectLocationId;
            } // end using
        }

        #region RCControlBaseInterface
        //    ================================
        //    ===  IRCControlIFBase Member ===
        //    ================================
        public void DoAbortRun()
        {
            // Aborts the current run on the driver and completes it locally; every exception goes
            // to HandleException and none is rethrown to the caller.
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::DoAbortRun"))
            {
                try
                {
                    // The aborted event is set before any driver call, so anything waiting on it
                    // is released even if the calls below throw.
                    m_RunAbortedEvent.Set();

                    // Under unified control only the master acts: it aborts through the unified
                    // interface and broadcasts eCompleteRun to the unified devices instead of
                    // calling CompleteRun directly. A non-master unified module does nothing here.
                    if (IsUnifiedControl())
                    {
                        if (IsUnifiedControlMaster())
                        {
                            if (m_UnifiedControlIF.IsIRCUnifiedControlIFBaseSupported())
                            {
                                m_UnifiedControlIF.IRCUnifiedControlIFBase_AbortRun();
                            }

                            UnifiedMaster_BroadcastOperation(DeviceOperationCode.eCompleteRun, false);
                        }
                    }
                    else
                    {
                        if (m_ControlIF.IsIRCControlIFBaseSupported())
                        {
                            m_ControlIF.IRCControlIFBase_AbortRun();
                        }

                        CompleteRun();
                    }
                }
                catch (Exception ex)
                {
                    HandleException(ex);
                }
            } // end using
        }
        #endregion RCControlBaseInterface

        #region RCControlRunInterface
        //    ================================
        //    ===  IRCControlRun Member ===
        //    ================================
        public void AcquisitionStarted()
        {
            // Tells the driver the run has been triggered and then starts trace acquisition. The
            // two steps have separate try blocks, so a failing trigger notification still lets
            // acquisition start, and each failure is reported through HandleException.
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::AcquisitionStarted"))
            {
                try
                {
                    if (IsUnifiedControl())
                    {
                        if (IsUnifiedControlMaster())
                        {
                            if (m_UnifiedControlIF.IsIRCUnifiedControlRunSupported())
                            {
                                m_UnifiedControlIF.IRCUnifiedControlRun_RunHasBeenTriggered();
                            }
                        }
                    }
                    else
                    {
                        if (m_ControlIF.IsIRCControlRunSupported())
                        {
                            m_ControlIF.IRCControlRun_RunHasBeenTriggered();
                        }
                    }
                }
                catch (Exception ex)
                {
                    HandleException(ex);
                }

                //start raw data acquisition
                // is still in runstarted state and no exception should be thrown if the start of raw data acquisition not went well
                // this exception must not be thrown
                try
                {

                    StartRunTraceAcquisition();
                }
                catch (Exception ex)
                {
                    HandleException(ex);
                }
            } // end using
        }


        /// <summary>
        /// Runs CompleteRun, reporting any exception through HandleException instead of throwing it
        /// to the caller.
        /// </summary>
        public void DoPostRun()
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::DoPostRun"))
            {
                try
                {
                    CompleteRun();
                }
                catch (Exception e)
                {
                    HandleException(e);
                }
            } // end using
        }

        #endregion RCControlRunInterface


        #region RCControlDataInterface
        //    ================================
        //    ===  IRCControlData Member ===
        //    ================================

        public bool GetChromTraceDataStartOffset(int nTraceNumber, out double dOffsetTime)
        {
            // dOffsetTime is set to 0.0 before the call, so the out value is defined even when
            // Raw_GetChromTraceDataStartOffset throws; in that case false is returned.
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::GetChromTraceDataStartOffset"))
            {
                dOffsetTime = 0.0;
                try
                {
                    return Raw_GetChromTraceDataStartOffset(nTraceNumber, out dOffsetTime);
                }
                catch (Exception e)
                {
                    HandleException(e);
                }
                return false;
            } // end using
        }

        /// <summary>
        /// Ends a run: clears m_bRunTriggeredByApplication and the overlapped-injection flag, stops
        /// trace polling, tells the driver acquisition is complete, then hands the remaining work
        /// to ThreadCompleteRun on a thread-pool thread so this call returns without waiting for
        /// it. DoAbortRun and DoPostRun both arrive here.
        /// </summary>
        protected void CompleteRun()
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::CompleteRun"))
            {
                m_bRunTriggeredByApplication = false;

                AppContext.getInstance().Method.OverlappedInjectionActiveForCurrentRun = false;

                // Polling is stopped before the driver hears that acquisition is complete, so no
                // timer tick reads trace data after that notification.
                StopRunTraceAcquisition();

                if (IsUnifiedControl())
                {
                    if (IsUnifiedControlMaster())
                    {
                        if (m_UnifiedControlIF.IsIRCUnifiedControlRunSupported())
                        {
                            m_UnifiedControlIF.IRCUnifiedControlRun_AcquisitionIsComplete();
                        }
                    }
                }
                else
                {
                    if (m_ControlIF.IsIRCControlRunSupported())
                    {
                        m_ControlIF.IRCControlRun_AcquisitionIsComplete();
                    }
                }

                // The completed event is reset before the work item is queued, so any signal left
                // from an earlier run is cleared before ThreadCompleteRun starts.
                m_RunCompletedEvent.Reset();
                ThreadPool.QueueUserWorkItem(new WaitCallback(ThreadCompleteRun), this);
            } // end using
        }

        /// <summary>
        /// Asks the driver to prepare for a plain run, with preview, shutdown and baseline check
        /// all false. Under unified control only the master sends the request, and a driver without
        /// the run interface is not called.
        /// </summary>
        private void InitializeDeviceForRun()
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::InitializeDeviceForRun"))
            {

                IRCInitializeDeviceFlags aFlags = new RCInitializeDeviceFlagsHelper();
                aFlags.BaselineCheck = false;
                aFlags.Preview = false;
                aFlags.Shutdown = false; //no shutdown 

                if (IsUnifiedControl())
                {
                    if (IsUnifiedControlMaster())
                    {
                        if (m_UnifiedControlIF.IsIRCUnifiedControlRunSupported())
                        {
                            m_UnifiedControlIF.IRCUnifiedControlRun_InitializeDeviceForRun(aFlags);
                        }
                    }
                }
                else
                {
                    if (m_ControlIF.IsIRCControlRunSupported())
                    {
                        m_ControlIF.IRCControlRun_InitializeDeviceForRun(aFlags);
                    }
                }
            } // end using
        }

        /// <summary>
        /// Sends the fraction collector its start location for the run; any other module type
        /// returns at once. The location comes from pooling mode first, then from the
        /// _FracStartPos$ variable, and is logged either way.
        /// </summary>
        private void SetFractionCollectionInfo()
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::SetFractionCollectionInfo"))
            {
                if (m_ModuleInfo.RCModuleRegistration.ModuleType != EModuleType.eModuleTypeFractionCollector)
                    return;

                RCFractionCollectionInfoHelper aFcInfo = new RCFractionCollectionInfoHelper();

                // Pooling counts as on only when _DOPOOLING exists and is greater than 1; a value
                // of 2 selects the pooled position token, while 0 or 1 fall through to the
                // start-position variable.
                bool bPooling = false;
                if (AppContext.getInstance().DataAccess.VariableExists("_DOPOOLING"))
                {
                    int nPoolingMode = AppContext.getInstance().DataAccess.GetValueInt("_DOPOOLING");
                    if (nPoolingMode > 1)
                        bPooling = true;
                }

                string sLocationToken = null;

                if (bPooling)
                {
                    m_ModuleInfo.RCModuleRegistration.GetFractionCollectorSpecialLocationToken(ESpecialLocationType.ePooledPosition, out sLocationToken);
                }
                else if (AppContext.getInstance().DataAccess.VariableExists("_FracStartPos$"))
                {
                    // NextPlate and NextLocation are matched case-insensitively and replaced by
                    // the registration's special tokens; any other string is sent as an explicit
                    // location.
                    sLocationToken = AppContext.getInstance().DataAccess.GetValueString("_FracStartPos$");
                    // i.e. sLocationToken can be "NextPlate", "NextLocation" or an explicit location
                    if (0 == String.Compare(sLocationToken, "NextPlate", true))
                    {
                        m_ModuleInfo.RCModuleRegistration.GetFractionCollectorSpecialLocationToken(ESpecialLocationType.eNextPlate, out sLocationToken);
                    }
                    else if (0 == String.Compare(sLocationToken, "NextLocation", true))
                    {
                        m_ModuleInfo.RCModuleRegistration.GetFractionCollectorSpecialLocationToken(ESpecialLocationType.eNextLocation, out sLocationToken);
                    }
                }

                // A null or empty token, including one a special-token lookup returned empty, is
                // sent as "not specified" with an empty StartLocation.
                if (String.IsNullOrEmpty(sLocationToken))
                {
                    aFcInfo.StartLocationSpecified = false;
                    aFcInfo.StartLocation = String.Empty;
                    m_ModuleInfo.ModuleLogFile.LogLine("FractionStartLocation=<not specified>");
                }
                else
                {
                    aFcInfo.StartLocationSpecified = true;
                    aFcInfo.StartLocation = sLocationToken;
                    m_ModuleInfo.ModuleLogFile.LogLine("FractionStartLocation=" + sLocationToken);
                }

                // Unlike most calls in this file there is no master check: every unified module
                // sends its own info under its GetUnifiedDeviceNumber.
                if (IsUnifiedControl())
                {
                    if (m_UnifiedControlIF.IsIRCUnifiedControlFractionCollectionInfoSupported())
                    {
                        m_UnifiedControlIF.IRCUnifiedControlFractionCollectionInfo_SetFractionCollectionInfo(GetUnifiedDeviceNumber(), aFcInfo);
                    }
                }
                else
                {
                    if (m_ControlIF.IsIRCControlFractionCollectionInfoSupported())
                    {
                        m_ControlIF.IRCControlFractionCollectionInfo_SetFractionCollectionInfo(aFcInfo);
                    }
                }
            } // end using
        }

        /// <summary>
        /// Polls pollCallback until it reports done (ePollingDone with the callback's result) or
        /// until one of waitHandles is signalled (eWaitHandleSignaled with the handle's index boxed
        /// in objResult). The callback is checked before the first wait, so an already-met
        /// condition returns at once. There is no overall timeout: if neither happens the loop
        /// keeps going.
        /// </summary>
        private EPollAndWaitResult PollAndWait(PollAndWaitCallback pollCallback, int pollFrequnce, WaitHandle[] waitHandles, out object objResult)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::PollAndWait()"))
            {
                #region Variable Declarations

                object objPollResult;

                #endregion Variable Declarations

                while (true)
                {
                    if (true == pollCallback(out objPollResult))
                    {
                        objResult = objPollResult;
                        return EPollAndWaitResult.ePollingDone;
                    }

                    // use handle wait, if available
                    if (null == waitHandles || 0 == waitHandles.Length)
                    {
                        // With no handles to watch, the loop just sleeps pollFrequnce milliseconds
                        // between polls.
                        Thread.Sleep(pollFrequnce);
                    }
                    else
                    {
                        // Waits up to pollFrequnce milliseconds for any handle. With handles
                        // {aborted, completed} and the first one set, objResult is the boxed int
                        // 0; when several are set, WaitAny reports the lowest index.
                        int wait_result = WaitHandle.WaitAny(waitHandles, pollFrequnce, false);
                        if (WaitHandle.WaitTimeout != wait_result)
                        {
                            // any event signaled to quit the wait
                            objResult = (object)wait_result;
                            return EPollAndWaitResult.eWaitHandleSignaled;
                        }
                    }
                }
            } // end using
        }

        /// <summary>
        /// Poll callback for PollAndWait. It defaults to true, so a driver without the run
        /// interface counts as initialized and polling ends at once. Under unified control any
        /// module, not only the master, asks the driver.
        /// </summary>
        private bool IsDeviceInitializedForRun(out object objResult)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::IsDeviceInitializedForRun()"))
            {
                bool bDeviceInitialized = true;

                if (IsUnifiedControl())
                {
                    if (m_UnifiedControlIF.IsIRCUnifiedControlRunSupported())
                    {
                        bDeviceInitialized = m_UnifiedControlIF.IRCUnifiedControlRun_IsDeviceInitializedForRun();
                    }
                }
                else
                {
                    if (m_ControlIF.IsIRCControlRunSupported())
                    {
                        bDeviceInitialized = m_ControlIF.IRCControlRun_IsDeviceInitializedForRun();
                    }
                }

                objResult = (object)bDeviceInitialized;
                return bDeviceInitialized;
            } // end using
        }

        /// <summary>
        /// Only eDeviceReadyForInjection_NotReadyForInjection counts as not ready. Any other value,
        /// including the default eDeviceNotApplicableForRunControl used when no run interface
        /// exists, counts as ready. objResult carries the enum so the caller can tell these cases
        /// apart.
        /// </summary>
        private bool IsDeviceReadyForInjection(out object objResult)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::IsDeviceReadyForInjection()"))
            {
                bool bReadyForInjection = true;
                EDeviceReadyForInjection eDeviceReadyForInjection = EDeviceReadyForInjection.eDeviceNotApplicableForRunControl;

                if (IsUnifiedControl())
                {
                    if (m_UnifiedControlIF.IsIRCUnifiedControlRunSupported())
                    {
                        eDeviceReadyForInjection = m_UnifiedControlIF.IRCUnifiedControlRun_IsDeviceReadyForInjection();
                    }
                }
                else
                {
                    if (m_ControlIF.IsIRCControlRunSupported())
                    {
                        eDeviceReadyForInjection = m_ControlIF.IRCControlRun_IsDeviceReadyForInjection();
                    }
                }

                bReadyForInjection = eDeviceReadyForInjection != EDeviceReadyForInjection.eDeviceReadyForInjection_NotReadyForInjection;

                objResult = (object)eDeviceReadyForInjection;
                return bReadyForInjection;
            } // end using
        }

        /// <summary>
        /// Reports true at once for a unified module that is not the master and for a driver
        /// without the run interface; otherwise the driver decides.
        /// </summary>
        private bool IsDeviceRunComplete(out object objResult)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::IsDeviceRunComplete()"))
            {
                bool bRunComplete = true;

                if (IsUnifiedControl())
                {
                    if (IsUnifiedControlMaster())
                    {
                        if (m_UnifiedControlIF.IsIRCUnifiedControlRunSupported())
                        {
                            bRunComplete = m_UnifiedControlIF.IRCUnifiedControlRun_IsDeviceRunComplete();
                        }
                    }
                }
                else
                {
                    if (m_ControlIF.IsIRCControlRunSupported())
                    {
                        bRunComplete = m_ControlIF.IRCControlRun_IsDeviceRunComplete();
                    }
                }

                objResult = (object)bRunComplete;
                return bRunComplete;
            } // end using
        }

        /// <summary>
        /// Pre- and post-sequence checks follow the same rule: true whenever the matching
        /// sequence-phase interface is unsupported, otherwise the driver's answer, with the bool
        /// boxed into objResult.
        /// </summary>
        private bool IsDeviceInitializedForPreSequencePhase(out object objResult)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::IsDeviceInitializedForPreSequencePhase()"))
            {
                bool bDeviceInitialized = true;

                if (IsUnifiedControl())
                {
                    if (m_UnifiedControlIF.IsIRCUnifiedControlPreSequencePhaseSupported())
                    {
                        bDeviceInitialized = m_UnifiedControlIF.IRCUnifiedControlPreSequencePhase_IsDeviceInitializedForPreSequencePhase();
                    }
                }
                else
                {
                    if (m_ControlIF.IsIRCControlPreSequencePhaseSupported())
                    {
                        bDeviceInitialized = m_ControlIF.IRCControlPreSequencePhase_IsDeviceInitializedForPreSequencePhase();
                    }
                }

                objResult = (object)bDeviceInitialized;
                return bDeviceInitialized;
            } // end using
        }

        private bool IsDeviceInitializedForPostSequencePhase(out object objResult)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::IsDeviceInitializedForPostSequencePhase()"))
            {
                bool bDeviceInitialized = true;

                if (IsUnifiedControl())
                {
                    if (m_UnifiedControlIF.IsIRCUnifiedControlPostSequencePhaseSupported())
                    {
                        bDeviceInitialized = m_UnifiedControlIF.IRCUnifiedControlPostSequencePhase_IsDeviceInitializedForPostSequencePhase();
                    }
                }
                else
                {
                    if (m_ControlIF.IsIRCControlPostSequencePhaseSupported())
                    {
                        bDeviceInitialized = m_ControlIF.IRCControlPostSequencePhase_IsDeviceInitializedForPostSequencePhase();
                    }
                }

                objResult = (object)bDeviceInitialized;
                return bDeviceInitialized;
            } // end using
        }
        /// <summary>
        /// Completion check for the pre-sequence phase; an unsupported interface counts as
        /// complete.
        /// </summary>
        private bool IsPreSequencePhaseComplete(out object objResult)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::IsPreSequencePhaseComplete()"))
            {
                bool bPhaseComplete = true;

                if (IsUnifiedControl())
                {
                    if (m_UnifiedControlIF.IsIRCUnifiedControlPreSequencePhaseSupported())
                    {
                        bPhaseComplete = m_UnifiedControlIF.IRCUnifiedControlPreSequencePhase_IsPreSequencePhaseComplete();
                    }
                }
                else
                {
                    if (m_ControlIF.IsIRCControlPreSequencePhaseSupported())
                    {
                        bPhaseComplete = m_ControlIF.IRCControlPreSequencePhase_IsPreSequencePhaseComplete();
                    }
                }

                objResult = (object)bPhaseComplete;
                return bPhaseComplete;
            } // end using
        }

        /// <summary>
        /// Completion check for the post-sequence phase, with the same default of true.
        /// </summary>
        private bool IsPostSequencePhaseComplete(out object objResult)
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::IsPostSequencePhaseComplete()"))
            {
                bool bPhaseComplete = true;

                if (IsUnifiedControl())
                {
                    if (m_UnifiedControlIF.IsIRCUnifiedControlPostSequencePhaseSupported())
                    {
                        bPhaseComplete = m_UnifiedControlIF.IRCUnifiedControlPostSequencePhase_IsPostSequencePhaseComplete();
                    }
                }
                else
                {
                    if (m_ControlIF.IsIRCControlPostSequencePhaseSupported())
                    {
                        bPhaseComplete = m_ControlIF.IRCControlPostSequencePhase_IsPostSequencePhaseComplete();
                    }
                }

                objResult = (object)bPhaseComplete;
                return bPhaseComplete;
            } // end using
        }

        /// <summary>
        /// For every aux trace marked StoreAuxTrace, passes its trace number and RunTime to
        /// Raw_SetCollectAuxTraceInfo; a null list or unmarked traces send nothing.
        /// </summary>
        private void SetCollectAuxTraceInfo()
        {
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::SetCollectAuxTraceInfo()"))
            {
                if (m_AuxTraces != null)
                {
                    foreach (AuxTrace aAuxTrace in m_AuxTraces)
                    {
                        if (aAuxTrace.StoreAuxTrace)
                        {
                            if (aAuxTrace.AdjustRunTime)
                            {
                                Raw_SetCollectAuxTraceInfo(aAuxTrace.TraceNumber, aAuxTrace.RunTime);
                            }
                            else
                            {
                                Raw_SetCollectAuxTraceInfo(aAuxTrace.TraceNumber, aAuxTrace.RunTime);
                            }
                        } // if (aAuxTrace.StoreAuxTrace)
                    } // foreach (AuxTrace aAuxTrace in m_AuxTraces)
                } // if (m_AuxTraces != null)
            }
        }

        #endregion RCControlDataInterface


        /// <summary>
        /// Prepares every trace of every kind for acquisition, even ones that will not be read,
        /// then replaces any existing polling timer with a new one. After that it starts collection
        /// only for chromatogram, UV spectrum and analytical-result traces flagged Acquire and aux
        /// traces flagged StoreAuxTrace. All of them share the one timer and
        /// CollectTraceDataCallback, and OnRunTracePollingStarted is raised last.
        /// </summary>
        private void StartRunTraceAcquisition()
        {
            using (ScopeTracer t = new ScopeTracer(staticTraceSource, "ControlAdapter::StartRunTraceAcquisition()"))
            {
                // prepare reading
                if (null != m_ChromTraces)
                {
                    foreach (ChromTrace aChromTrace in m_ChromTraces)
                    {
                        aChromTrace.PrepareForAcq();
                    }
                }

                // prepare reading
                if (null != m_AuxTraces)
                {
                    foreach (AuxTrace aAuxTrace in m_AuxTraces)
                    {
                        aAuxTrace.PrepareForAcq();
                    }
                }

                // prepare reading
                if (null != m_UVSpectrumTraces)
                {
                    foreach (UVSpectrumTrace aUVSpectrumTrace in m_UVSpectrumTraces)
                    {
                        aUVSpectrumTrace.PrepareForAcq();
                    }
                }

                // prepare reading
                if (null != m_AnalyticalResults)
                {
                    foreach (AnalyticalResult aAnalyticalResults in m_AnalyticalResults)
                    {
                        aAnalyticalResults.PrepareForAcq();
                    }
                }

                // A timer left from an earlier run is stopped first; StopRunTraceAcquisition
                // disposes it and nulls the field. A failure there is traced and logged but does
                // not prevent the new start.
                if (null != m_PollRunTraceDataTimer)
                {
                    try {
                        StopRunTraceAcquisition();
                    } catch (Exception ex) {
                        t.TraceException(ex);
                        // log the exception with the ChemStation Logging mechanism
                        AppContext.getInstance().LogException(ex);
                    }
                }

                // start polling
                string sThreadInfoText = "RapidControl.PollRunTraceDataTimer." + m_ModuleInfo.ModuleInstanceID;
                // The timer is named with the module instance ID, so each module's polling can be
                // told apart; m_RawdataPollingIntervall sets its period.
                m_PollRunTraceDataTimer = new PollingTimer(m_RawdataPollingIntervall, sThreadInfoText);

                // The exception handler is attached before any trace starts collecting, so
                // failures from the first ticks already reach it.
                m_PollRunTraceDataTimer.OnException += new PollingTimer.ExceptionHandler(this.PollRunTraceTimer_OnException);

                // start reading
                if (null != m_ChromTraces)
                {
                    foreach (ChromTrace aChromTrace in m_ChromTraces)
                    {
                        // Only traces that are to be acquired are registered with the timer; the
                        // rest stay prepared but are not read.
                        if (aChromTrace.Acquire)
                        {
                            aChromTrace.StartCollectingData(CollectTraceDataCallback, m_PollRunTraceDataTimer);
                        }
                    }
                }

                // start reading
                if (null != m_AuxTraces)
                {
                    foreach (AuxTrace aAuxTrace in m_AuxTraces)
                    {
                        if (aAuxTrace.StoreAuxTrace)
                        {
                            aAuxTrace.StartCollectingData(CollectTraceDataCallback, m_PollRunTraceDataTimer);
                        }
                    }
                }

                // start reading
                if (null != m_UVSpectrumTraces)
                {
                    foreach (UVSpectrumTrace aUVSpectrumTrace in m_UVSpectrumTraces)
                    {
                        if (aUVSpectrumTrace.Acquire)
                        {
                            aUVSpectrumTrace.StartCollectingData(CollectTraceDataCallback, m_PollRunTraceDataTimer);
                        }
                    }
                }


                // start reading
                if (null != m_AnalyticalResults)
                {
                    foreach (AnalyticalResult aAnalyticalResult in m_AnalyticalResults)
                    {
                        if (aAnalyticalResult.Acquire)
                        {
                            aAnalyticalResult.StartCollectingData(CollectTraceDataCallback, m_PollRunTraceDataTimer);
                        }
                    }
                }

                // Raised only when someone has subscribed.
                if (null != OnRunTracePollingStarted)
                {
                    OnRunTracePollingStarted();
                }
            } // end using
        }


        // public so at the Rapid Control ChemStation Test Application is able to call this function
        // to signal that the run has finished
        public void StopRunTraceAcquisition()
        {
            // Stops every trace that is still collecting, with reason eStopped, and raises
            // OnRunTracePollingStopped. The finally block disposes the timer and nulls the field
            // even if that event handler throws, so a second call, or the next
            // StartRunTraceAcquisition, finds no timer to dispose.
            using (new ScopeTracer(staticTraceSource, "ControlAdapter::StopRunTraceAcquisition()"))
            {
                try
                {
                    // stop reading
                    if (null != m_ChromTraces)
                    {
                        foreach (ChromTrace aChromTrace in m_ChromTraces)
                        {
                            // Each trace is stopped inside its own try, so one failing trace is
                            // logged and the remaining traces are still stopped.
                            try
                            {
                                if (aChromTrace.IsCollecting())
                                {
                                    aChromTrace.StopCollectingData(RawDataBase.ERawdataStopReason.eStopped);
                                }
                            }
                            catch (Exception e)
                            {
                                AppContext.getInstance().LogException(e);
                            }
                        }
                    }

                    // stop reading
                    if (null != m_AuxTraces)
                    {
                        foreach (AuxTrace aAuxTrace in m_AuxTraces)
                        {
                            try
                            {
                                if (aAuxTrace.IsCollecting())
                                {
                                    aAuxTrace.StopCollectingData(RawDataBase.ERawdataStopReason.eStopped);
                                }
                            }
                            catch (Exception e)
                            {
                                AppContext.getInstance().LogException(e);
                            }
                        }
                    }

                    // stop reading
                    if (null != m_UVSpectrumTraces)
                    {
                        foreach (UVSpectrumTrace aUVSpectrumTrace in m_UVSpectrumTraces)
                        {
                            try
                            {
                                if (aUVSpectrumTrace.IsCollecting())
                                {
                                    aUVSpectrumTrace.StopCollectingData(RawDataBase.ERawdataStopReason.eStopped);
                                }
                            }
                            catch (Exception e)
                            {
                                AppContext.getInstance().LogException(e);
                            }
                        }
                    }

                    // stop reading
                    if (null != m_AnalyticalResults)
                    {
                        foreach (AnalyticalResult aAnalyticalResult in m_AnalyticalResults)
                        {
                            try
                            {
                                if (aAnalyticalResult.IsCollecting())
                                {
                                    aAnalyticalResult.StopCollectingData(RawDataBase.ERawdataStopReason.eStopped);
                                }
                            }
                            catch (Exception e)
                            {
                                AppContext.getInstance().LogException(e);
                            }
                        }
                    }

                    // Raised after all traces are stopped and only when someone has subscribed; an
                    // exception thrown here is not caught in this method.
                    if (null != OnRunTracePollingStopped)
                    {
                        OnRunTracePollingStopped();
                    }
                }
                finally
                {
                    if (null != m_PollRunTraceDataTimer)
                    {
                        m_PollRunTraceDataTimer.Dispose();
                        m_PollRunTraceDataTimer = null;
                    }
                }
            } // end using
        }

    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Threading;

using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.SharedObjects;
using Agilent.Shared.CustomEnterpriseLogging;

using Agilent.LabDeviceToolkit.IO;
using Agilent.LabDeviceToolkit.Common;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Common.ControlCenterAppLib;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    public abstract class ModuleAccess<TConfBO, TMethBO, TStatBO, TSettBO, TCmdBO, TCapBO, TDiagBO, TMethod> : ModuleAccessBase
                                                                                                               where TConfBO : class, IGenericLCConfigBO
                                                                                                               where TMethBO : class, IGenericLCMethodBO
                                                                                                               where TStatBO : class, IGenericLCStatusBO
                                                                                                               where TSettBO : class, IGenericDeviceSettingsBO
                                                                                                               where TCmdBO : class, IGenericCommandBO
                                                                                                               where TCapBO : LCDeviceCapabilityBaseType 
                                                                                                               where TDiagBO : class, IGenericLCDiagBO
                                                                                                               where TMethod : ILCMethod
    {
        #region Safe NotReady-Flags
        /// <summary>
        /// Contains the bits that don't cause a NotReady for MVI. 
        /// The following Bits are ignored (other Bits won't appear):
        /// NotReady062: Sample Thermostat: Not Ready 
        /// Additional Infomation: Just because e.g. the TCC is ramping to 40°C doesn't mean we 
        /// are not ready to acquire! Therefore we need to throw away 0x40000000
        /// </summary>
        protected uint m_NotReadyFlags;
        /// <summary>
        /// Set on ERUN and cleared by the first stop or ready event, so OnExitRunState runs only
        /// once for each entered run.
        /// </summary>
        private bool m_runStateEntered = false;
        #endregion Safe NotReady-Flags

        /// <summary>
        /// Initialization by the ctor: 
        /// Add any Events you want to process to the m_LogModuleEventFilter.
        /// </summary>
        /// <param name="lcDevDrv"></param>
        /// 
        protected ModuleAccess(AgilentLCDevDrv lcDevDrv, ILCConfiguration config)
            : base(lcDevDrv, config)
        {
            // Code 521 appears twice in this list, so it is stored twice.
            m_LogModuleEventFilterNumbers.AddRange( new int [] { 100, 103, 107, 108, 109, 110, 111, 112, 113, 114, 
                                                      121, 122, 128, 129, 130, 131, 135, 136, 137, 138,
                                                      150, 151, 152, 153, 154, 155, 156, 157, 158, 159, 160,
                                                      170, 171, 200, 201, 202, 203, 204, 206, 207, 208,
                                                      211, 212, 213, 214, 215, 216, 217, 218, 219,
                                                      224, 225, 300, 303, 521, 501, 502, 520,
                                                      521, 522, 523, 701, 716, 726, 727, 728, 729, 4059, 10000, 10180, 10181, 10182, 10183 
                                                      } );

            // Each pair links a code to the code that follows it in the base filter (104→103,
            // 105→103, 110→111). Their meaning is defined by LogModuleDynamicEventFilterType.
            m_LogModuleDynamicEventFilters.Add(new ModuleAccessBase.LogModuleDynamicEventFilterType(104, 103));
            m_LogModuleDynamicEventFilters.Add(new ModuleAccessBase.LogModuleDynamicEventFilterType(105, 103));
            m_LogModuleDynamicEventFilters.Add(new ModuleAccessBase.LogModuleDynamicEventFilterType(110, 111));

            m_LogModuleEventFilterClasses.AddRange(new string[]{"ER", "EI", "EO", "EP"});
        }

        protected override bool SupportsCommandConcatenation
        {
            get { return true; }
        }

        protected override void OnModuleRawDataEvent(ComponentDataEventArgs e, LCSignalData data)
        {
            base.OnModuleRawDataEvent(e, data);

            // On the Leonardo firmware platform, raw data must be re-requested after each data
            // record, so RAWD:STRT is sent every time one arrives.
            if (m_Signalbuffer.FirmwarePlatform == FirmwarePlatformEnum.Leonardo && data.RecordType == LCSignalData.RecordTypes.eDataRecord)
            {
                Send("RAWD:STRT;");
            }
        }

        /// <summary>
        /// Activities to perform at entering or leaving Run state
        /// </summary>
        protected virtual void OnEnterRunState()
        {
            // do nothing
        }

        protected virtual void OnExitRunState()
        {
            // loosing good status:
            DeviceDiag.MethodChangeExpected = false;
        }

        /// <summary>
        /// Module Event Data
        /// </summary>
        /// <param name="eventData"></param>
        protected override void OnModuleEventData(LCEventData eventData)
        {
            // Always call base first, so members will be up to date!
            base.OnModuleEventData(eventData); 
            
            // Run-state handling only reacts to events from this module's own serial. The second
            // switch below reacts to events from any module in the system.
            if (m_ModuleIdent.ModuleSerial.CompareTo(eventData.ModuleSerial) == 0)
            {
                switch (eventData.CodeNumber)
                {
                    case 104: //ERUN
                        // An ERUN without a prior run initialization means the module started a
                        // run on its own. The signal buffer needs an ad hoc run set up before
                        // ProcessRunStateEntered.
                        if (IsDeviceInitializedForRun == false)
                        {   //Possibly AUTONOMOUS run! -> call a special InitAdhoc...
                            m_Signalbuffer.InitAdhocRun();
                        }                        

                        // Order matters here. The buffer enters run state before the flag and
                        // AcquisitionJobState are set, and before subclasses get OnEnterRunState.
                        m_Signalbuffer.ProcessRunStateEntered();
                        m_runStateEntered = true;
                        DeviceStatus.AcquisitionJobState = AcquisitionJobStateEnum.Running;

                        OnEnterRunState();
                        OnPotentialDeviceDiagChanged();

                        break;
                    case 111: //ERDY .. 
                        OnRunEnd();
                        break;
                    case 100: //ERST
                    case 101: //ERRD
                    case 103: //ESTP 
                    case 105: //ERDD
                        // The flag makes the leave-run handling fire once per run. The first of
                        // ERST, ERRD, ESTP or ERDD after ERUN clears it, and any later ones are
                        // ignored.
                        if (m_runStateEntered)
                        {
                            m_runStateEntered = false;
                            OnExitRunState();
                            OnPotentialDeviceDiagChanged();
                        }
                        break;
                    case 102: //ERPR
                    case 106: //ALIN
                    case 107: //EXIN
                    case 108: //ENRD
                    case 109: //EERD
                        break;
                    case 110: //EBSY
                    case 10000: // ALMC
                        if (IsDeviceInitializedForRun == false)
                        {   //Possibly AUTONOMOUS run! -> call a special InitAdhoc...
                            m_Signalbuffer.InitAdhocRun();
                        }                        
                        break;
                    default:
                        break;
                }
            }

            // Events of type EE skip this block, so they never clear errors, refresh not-ready
            // text or abort signal uploads here.
            if (eventData.EventType != "EE")
            {
                switch (eventData.CodeNumber)
                {
                    case 107: //EXIN (Module STM is back in state Idle!).
                        ClearErrorDescriptionList();
                        // Returns right after clearing errors because nothing further is needed
                        // for EXIN. The other cases also end the method, so the return only stops
                        // further code.
                        return;
                    case 108: //ENRD
                        UpdateCurrentNotReadyDescription();
                        break;
                    case 109: //EERD
                        UpdateCurrentNotReadyDescription();
                        return;
                    case 150:
                    case 151:
                    case 152:
                    case 153:
                    case 155:
                    case 156:
                    case 157:
                    case 158:
                    case 159:
                    case 160:
                        // Codes 150-160 except 154 are handled as fatal to the run. The error is
                        // logged, all signals get end-of-data, and the run is marked aborted in
                        // that order.
                        FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error, eventData.CodeDescription, eventData.CodeDescriptionLocalized, true, false);
                        m_Signalbuffer.SetEndOfDataForAllSignals(false);
                        m_Signalbuffer.ProcessRunAborted();
                        break;
                    case 202:
                    case 203:
                        // Codes 202 and 203 from any module trigger a method upload.
                        MethodUploadRequired();                        
                        break;
                    default: //Do nothing:
                        break;
                }
            }
        }

        protected override void OnEnterOnlineState()
        {
            // Call base functions which are common for all LC systems.
            base.OnEnterOnlineState();

            // Disable TOUT if already taking over the device
            this.Send("TOUT 0");

            // Synchronize time
            DateTime Jan1st1970 = new DateTime(1970, 1, 1);
            // Seconds since 1970-01-01 are taken from local time (DateTime.Now), not UTC. For
            // example, a host at UTC+1 sends a value 3600 higher than UTC-based epoch seconds.
            TimeSpan secondsSincheJan1st1970 = (DateTime.Now - Jan1st1970);
            // Convert.ToInt64 rounds the fractional seconds to the nearest whole number, so the
            // module clock is set to within about half a second.
            long timeTicks = Convert.ToInt64(secondsSincheJan1st1970.TotalSeconds);
            LCReplyData replyData = this.Send(string.Format(CultureInfo.InvariantCulture, "TIME {0}", timeTicks));
            this.CheckForReplyError(replyData);
            UpdateCurrentNotReadyDescription();
        }

        /// <summary>
        /// Abort the run. 
        /// Must be almost identical for all LC Modules, therefore implemented here as virtual class.
        /// If necessary overload and call base class as last activity in Abort!
        /// </summary>
        /// <param name="isMasterModule">Identifies the master module that has to send the 
        /// ABRT for the entire LCsystem.</param>
        protected override void AbortRun(bool isMasterModule)
        {
            // The base fires the abort events first. Only the master module sends ABRT to the
            // whole LC system.
            base.AbortRun(isMasterModule); // Fire events
                                           // Do stuff when we are the master module:
            if (isMasterModule)
            {
                // Protect abort so when a queued abort call arrives after the module already has been aborted,
                // subsequent aborts do not throw exceptions.
                try
                {
                    // A late, queued abort may reach an already aborted module, and ABRT then
                    // throws. The exception is only logged.
                    this.Send("ABRT");
                }
                catch(Exception e)
                {
                    Agilent.Shared.CustomEnterpriseLogging.CustomLogger.AddExceptionLog(e);
                }
                finally
                {
                    // Runs even when ABRT fails, so every data upload is always ended with
                    // EndOfData.
                    m_Signalbuffer.SetEndOfDataForAllSignals(false); // Terminate all DataUploads with EndOfData
                }
            }
        }

        protected override void StartRun()
        {
            LCReplyData replyData = this.Send("STRT"); 
            
            this.CheckForReplyError(replyData);

            // Wait until Analysis is prepared, so we can exit STRT and call GetRunTimestamp without error:
            int timeoutCounter = 50;  //5 sec Timeout
            // Polls every 100 ms with a budget of 50 polls, so STRT fails with RCDriverException
            // after about 5 s if the analysis state machine reaches neither Analysis nor
            // AnalysisPending.
            for (; (GetCommonStateMachines().AnalysisSTM != LC1100AnalysisSTM.Analysis) &&
                   (GetCommonStateMachines().AnalysisSTM != LC1100AnalysisSTM.AnalysisPending);)
            {
                if (timeoutCounter == 0)
                {
                    throw new RCDriverException("StartRun: Timeout! AnalysisState didn't enter Analysis or AnalysisPending state!");
                }

                timeoutCounter--;
                Thread.Sleep(100);
            }
        }

        protected override void StartRunWithoutInjection()
        {
            LCReplyData replyData = this.Send("REMO:PULS 3,15");

            this.CheckForReplyError(replyData);

            // Wait until Analysis is prepared, so we can exit REMO and call GetRunTimestamp without error:
            int timeoutCounter = 50;  //5 sec Timeout
            // Same 50 x 100 ms wait as StartRun. The run is triggered by the REMO pulse instead of
            // STRT, so callers of GetRunTimestamp rely on this wait in the same way.
            for (; (GetCommonStateMachines().AnalysisSTM != LC1100AnalysisSTM.Analysis) &&
                   (GetCommonStateMachines().AnalysisSTM != LC1100AnalysisSTM.AnalysisPending);)
            {
                if (timeoutCounter == 0)
                {
                    throw new RCDriverException("StartRun: Timeout! AnalysisState didn't enter Analysis or AnalysisPending state!");
                }

                timeoutCounter--;
                Thread.Sleep(100);
            }
        }

   

        protected override List<string> GetFWMethodFromModule()
        { 
            if (m_LCDevDrv == null)
            {
                throw new Exception("m_LCDevDrv is null");
            }

            LCReplyData replyData = this.Send("LIST \"HOME, TT\"");
            this.CheckForReplyError(replyData);

            LCListData listDataElement = replyData.AdditionalLabDeviceData as LCListData;
            // The LIST reply must hold exactly two blocks, HOME then TT. Their values are
            // concatenated in that order.
            if ((listDataElement == null) || (listDataElement.Data.Count != 2))
            {
                throw new Exception("Unexpected Reply");
            }

            List<string> returnData = new List<string>();
            returnData.AddRange(listDataElement.Data[0].Values);
            returnData.AddRange(listDataElement.Data[1].Values);

            return returnData;
        }

        protected override void SetErrorMethod()
        {
            // Both commands are sent as one concatenated string. SupportsCommandConcatenation
            // returns true for this.
            this.Send("FILE:FSAV \"ERROR\",\"HOME,TT\",2; FILE:EMET \"ERROR\",\"LOAD,OFF\";");
        }

        protected override bool GetErrorMethodSupported()
        {
            return true;
        }

        protected override void IdentifyDevice()
        {
            this.Send("IDN");
        }

        /// <summary>
        /// Lock/Unlock of Keyboard on Instrument (via Firmware command "RLSE <SASO>" resp. "OCPY <SASO>").
        /// Virtual implementation. Overload to handle special modules.
        /// </summary>
        /// <param name="isLocked"></param>
        protected override void SetSetInstrumentKeyboardlock(bool isLocked) 
        {
            string commandString = string.Empty;

            // Only unlocking sends a command. Locking sends nothing, so isLocked true has no
            // effect here.
            if (false == isLocked)
            {
                // 0x7FFFFF = 8388607: All modules 
                commandString = "RLSE 8388607";
            }

            // Send FW command, if the shared specialized string is not empty.
            if (commandString != string.Empty)
            {
                Send(commandString);
            }
        }

        /// <summary>
        /// Read stop time from the connected module. 
        /// </summary>
        /// <returns></returns>
        protected override double GetMethodRuntime()
        {
            LCReplyData replyData = this.Send("STPT?");
            // A null reply reads as a run time of 0 instead of an error. Error replies are not
            // checked here, unlike in SetMethodRuntime.
            if (replyData != null)
            {
                return replyData.GetDoubleParam(0);
            }
            return 0;
        }

        /// <summary>
        /// Set stop time parameter on the connected module. 
        /// </summary>
        /// <param name="runTime"></param>
        protected override void SetMethodRuntime(double runTime)
        {
            // The time is sent with two decimals in invariant culture. For example, 12.345 becomes
            // "STPT 12.35" and 5 becomes "STPT 5.00".
            LCReplyData replyData = this.Send(string.Format(CultureInfo.InvariantCulture, "STPT {0:f2}", runTime));
            this.CheckForReplyError(replyData);
        }

        /// <summary>
        /// Read stop time from the connected module. 
        /// </summary>
        /// <returns></returns>
        protected override double GetMethodPosttime()
        {
            // Reads the post time with POST?. A null reply gives 0.
            LCReplyData replyData = this.Send("POST?");
            if (replyData != null)
            {
                return replyData.GetDoubleParam(0);
            }
            return 0;
        }

        /// <summary>
        /// Default implementation. Appends single NotReady Descriptions to the (module specific) 
        /// m_NotReadyDescription String. Subclasses might override this method if it does not fit.
        /// Declared as virtual so could be overridden by special implementation if necessary.
        /// </summary>
        protected virtual void UpdateCurrentNotReadyDescription()
        {
            // Skip in case connection is just disconnecting.
            if (m_LCDevDrv.Connection.State != ConnectionState.Online)
            {
                CustomLogger.AddDebugLog("Warning: Try to update the current not ready descriptions, but we are not connected. Might happen during startup.", LoggingPriorities.Low);
                return;
            }

            // Get all not ready descriptions
            Dictionary<int, string> notReasonList = m_LCDevDrv.GetModuleNotReadyList(m_ModuleIdent, CultureInfo.CurrentUICulture);

            // The text is kept so that only changes are written to the debug log, not every
            // refresh.
            string oldNotReadyDescription = this.NotReadyDescription;

            List<string> resultList = new List<string>();
            foreach (int key in notReasonList.Keys)
            {
                // Each entry passes through UpdateSingleNotReadyDescription, the hook subclasses
                // use to reword or blank single not-ready bits. By default the text is passed
                // through unchanged.
                resultList.Add(UpdateSingleNotReadyDescription(key, notReasonList[key]));
            }

            UpdateNotReadyDescriptionList(resultList);

            if (!this.NotReadyDescription.Equals(oldNotReadyDescription))
            {
                string moduleInfo = m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial;
                CustomLogger.AddDebugLog(String.Format(CultureInfo.InvariantCulture, "NotReady: Module:[{0}]; NotReady:[{1}]", moduleInfo, NotReadyDescription), LoggingPriorities.Low);
            }
        }

        protected virtual string UpdateSingleNotReadyDescription(int nReadyBit, string currentText)
        {
            return currentText;
        }



        /// <summary>
        /// Evaluates CPMD module state machines
        /// </summary>
        /// <returns></returns>
        protected override DeviceReadyStates GetReadyState()
        {
            LC1100CommonStateMachines stateMachine = GetCommonStateMachines();
            DeviceReadyStates retVal = DeviceReadyStates.eUnknown;
            // Any ReadySTM value besides NotReady and Ready, Undefined included, maps to eUnknown.
            switch (stateMachine.ReadySTM)
            {
                case LC1100ReadySTM.NotReady:
                    retVal = DeviceReadyStates.eNotReady;
                    break;
                case LC1100ReadySTM.Ready:
                    retVal = DeviceReadyStates.eReady;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Evaluates CPMD module state machines
        /// </summary>
        /// <returns></returns>
        protected override DeviceErrorStates GetErrorState()
        {
            LC1100CommonStateMachines stateMachine = GetCommonStateMachines();
            DeviceErrorStates retVal = DeviceErrorStates.eUnknown;
            // Any ErrorSTM value besides Error and NoError maps to eUnknown.
            switch (stateMachine.ErrorSTM)
            {
                case LC1100ErrorSTM.Error:
                    retVal = DeviceErrorStates.eError;
                    break;
                case LC1100ErrorSTM.NoError:
                    retVal = DeviceErrorStates.eNoError;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Evaluates state machines of CPMD modules.
        /// </summary>
        /// <returns></returns>
        protected override DeviceRunStates GetRunState()
        {
            LC1100CommonStateMachines stateMachine = GetCommonStateMachines();
            DeviceRunStates retVal = DeviceRunStates.eUnknown;
            switch (stateMachine.RunSTM)
            {
                case LC1100RunSTM.Idle:
                    // A module that is idle but has a pending or running analysis reports pre-run.
                    // Otherwise readiness decides between idle and standby.
                    if ((stateMachine.AnalysisSTM == LC1100AnalysisSTM.AnalysisPending) ||
                        (stateMachine.AnalysisSTM == LC1100AnalysisSTM.Analysis))
                    {
                        retVal = DeviceRunStates.eRPrerun;
                    }
                    else if (stateMachine.ReadySTM == LC1100ReadySTM.Ready)
                    {
                        retVal = DeviceRunStates.eRIdle;
                    }
                    else
                    {
                        retVal = DeviceRunStates.eRStandby;
                    }
                    break;
                case LC1100RunSTM.Run:
                    retVal = DeviceRunStates.eRRun;
                    break;
                case LC1100RunSTM.Postrun:
                    retVal = DeviceRunStates.eRPostrun;
                    break;
                // Undefined run state is reported as standby, not unknown.
                case LC1100RunSTM.Undefined:
                    retVal = DeviceRunStates.eRStandby;
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// This method waits until all LDT state machines of the parameter sm and of the aggregated device sm are in sync.
        /// Used in case  the FW interrupts AD load (Bug 1457683)  
        /// </summary>
        /// <param name="sm">LDT state machine which have to wait for synchronization</param>
        public void WaitForLDTStateMachineSync(StateMachine sm)
        {
            // Polls up to 30 times at one-second intervals, so it waits about 30 s at most before
            // throwing.
            int maxReadySTMState = 30, counter = 0;
            bool stateMachinesInSync = true;

            while (counter < maxReadySTMState)
            {
                counter++;
                LC1100CommonStateMachines theCommonStateMachine = GetCommonStateMachines();

                // The act:stat? reply is split on commas. Field 1 holds both the Run and the
                // Analysis state, field 2 the error state and field 3 the ready state. A shorter
                // reply throws IndexOutOfRangeException.
                LCReplyData ReplyData = Send("act:stat?");
                string[] data = ReplyData.Reply.Split(',');

                stateMachinesInSync = true;
                switch (sm)
                {
                    case StateMachine.Run:
                        LC1100RunSTM runSTMState = LC1100RunSTM.Undefined;
                        if (data[1] == "0")
                            runSTMState = LC1100RunSTM.Idle;                        
                        else if (data[1] == "1")
                            runSTMState = LC1100RunSTM.Run;
                        else if (data[1] == "2")
                            runSTMState = LC1100RunSTM.Postrun;

                        if (runSTMState != theCommonStateMachine.RunSTM)
                            stateMachinesInSync = false;
                        break;
                    case StateMachine.Analysis:
                        LC1100AnalysisSTM analysisSTMState = LC1100AnalysisSTM.Undefined;
                        if (data[1] == "0")
                            analysisSTMState = LC1100AnalysisSTM.NotPrepared;
                        else if (data[1] == "1")
                            analysisSTMState = LC1100AnalysisSTM.AnalysisPending;
                        else if (data[1] == "2")
                            analysisSTMState = LC1100AnalysisSTM.Analysis;

                        if (analysisSTMState != theCommonStateMachine.AnalysisSTM)
                            stateMachinesInSync = false;

                        break;
                    case StateMachine.Error:
                        LC1100ErrorSTM errorSTMState = LC1100ErrorSTM.Undefined;
                        if (data[2] == "0")
                            errorSTMState = LC1100ErrorSTM.NoError;
                        else if (data[2] == "1")
                            errorSTMState = LC1100ErrorSTM.Error;

                        if (errorSTMState != theCommonStateMachine.ErrorSTM)
                            stateMachinesInSync = false;
                        break;
                    case StateMachine.NotReady:
                        LC1100ReadySTM readySTMState = LC1100ReadySTM.Undefined;
                            if (data[3] == "0")
                                readySTMState = LC1100ReadySTM.Ready;
                            else if (data[3] == "1")
                                readySTMState = LC1100ReadySTM.NotReady;
        
                            if (readySTMState != theCommonStateMachine.ReadySTM)
                                stateMachinesInSync = false;
                        break;
                }
 
                // As soon as one poll matches, the loop stops without the one-second sleep.
                if (stateMachinesInSync == true)
                    break;

                Thread.Sleep(1000);
            }

            // The flag holds the result of the last poll, so the method throws only if that last
            // comparison still disagreed.
            if (stateMachinesInSync == false)
                throw new RCDriverException("WaitForLDTStateMachineSync: LDT Statemachines out of sync!");
        }

        public enum StateMachine
        {
            Analysis = 1,
            NotReady = 2,
            Error = 3,
            Run = 4
        }
        protected override void OnAcquireControllerLock()
        {
            // When RDFeaturesSupported is set, no OCPY lock is sent at all. The release below also
            // skips RLSE in that case.
            if (ApplicationCustomization.ApplicationCustomization.Settings.RDFeaturesSupported)
            {
                return;
            }

            // Sends a fixed controller mask for the lock. The overload below sends the numeric
            // value of the given lock class instead.
            Send("OCPY " + Convert.ToString(0x3ccffe, CultureInfo.InvariantCulture));
        }

        protected override void OnAcquireControllerLock(ControllerLockClasses lockClass)
        {
            if(ApplicationCustomization.ApplicationCustomization.Settings.RDFeaturesSupported)
            {
                return;
            }

            Send("OCPY " + Convert.ToString((int)lockClass, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// if the host disconnects, release the lock (it will automatically open after 300 sec). 
        /// but with this "RLSE" command, lock can be release instantly
        /// </summary>
        protected override void OnReleaseControllerLock()
        {
            // Release errors are only logged, so a disconnecting host never fails on RLSE. The
            // module still frees the lock later on its own.
            try
            {
                if (ApplicationCustomization.ApplicationCustomization.Settings.RDFeaturesSupported)
                {
                    return;
                }

                string strBitMask = GetReleaseBitMask();
                Send("RLSE " + strBitMask);
            }
            catch (Exception ex)
            {
                CustomLogger.AddExceptionLog(ex);
            }
        }

        protected override bool IsMethodLockedByOtherControler()
        {
            LCReplyData replyDataAOCP = Send("AOCP?");
            LCReplyData replyDataOCPY = Send("OCPY?");

            // A rejected AOCP? or OCPY? query is treated as locked, so a failed query blocks
            // method handling instead of allowing it.
            if (!replyDataAOCP.IsAcceptedCommand || !replyDataOCPY.IsAcceptedCommand)
            {
                //maybe communication error. this may happen during the method download..
                return true;
            }
            //Agilent 1100 user local bit should be ignored (0x4)since we do not use this bit (bug 1777)
            //Agilent 1200 DAD VL should be ignored (0x80) since this controller bit is never accepted (bug 1801)
            //on Agilent 1100 & 1200, (0x94) should be all acceptable bit for the method download. 
            int methodControllerBit = Convert.ToInt32(replyDataAOCP.Reply) & 0x94;

            // Convert.ToInt32 throws on a reply that is not a plain decimal integer; no handling
            // for that exists here.
            int lockedBy = Convert.ToInt32(replyDataOCPY.Reply) & 0x94;

            if (methodControllerBit != lockedBy)
            {
                return true;
            }

            return false;
        }     
    } // end of class



    public class ExceptionWithoutAbort : Exception
    {
        public ExceptionWithoutAbort(string errorDescriptionLocalized, string errorDescriptionNonLocalized)
            : base(errorDescriptionNonLocalized)
        {
            ErrorDescriptionLocalized = errorDescriptionLocalized;
            ErrorDescriptionNonLocalized = errorDescriptionNonLocalized;
        }

        public string ErrorDescriptionLocalized { get; set; }

        public string ErrorDescriptionNonLocalized { get; set; }
    }

    public class DownloadException : Exception
    {
        public DownloadException(string errorDescriptionLocalized, string errorDescriptionNonLocalized)
            : base(errorDescriptionNonLocalized)
        {
            ErrorDescriptionLocalized = errorDescriptionLocalized;
            ErrorDescriptionNonLocalized = errorDescriptionNonLocalized;
        }

        public string ErrorDescriptionLocalized { get; set; }

        public string ErrorDescriptionNonLocalized { get; set; }
    }

    public class StateInfoEventArgs : EventArgs
    {        
        private IEnumerable<string> m_OfflineDescriptionList;
        private IEnumerable<string> m_NotReadyDescriptionList;
        private IEnumerable<string> m_ErrorDescriptionList;

        public IEnumerable<string> OfflineDescriptionList
        {
            get { return m_OfflineDescriptionList; }
        }

        public IEnumerable<string> NotReadyDescriptionList
        {
            get { return m_NotReadyDescriptionList; }
        }

        public IEnumerable<string> ErrorDescriptionList
        {
            get { return m_ErrorDescriptionList; }
        }

        public StateInfoEventArgs(IEnumerable<string> notReadyDescriptionList,
                                  IEnumerable<string> errorDescriptionList,
                                  IEnumerable<string> offlineDescriptionList)
        {
            m_OfflineDescriptionList = offlineDescriptionList;
            m_NotReadyDescriptionList = notReadyDescriptionList;
            m_ErrorDescriptionList = errorDescriptionList;
        } 
    }
} // end of namespace

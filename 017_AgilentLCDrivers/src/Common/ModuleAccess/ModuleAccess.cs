/*
 * Shared driver behaviour for a family of LC modules, layered on ModuleAccessBase, plus two
 * exception types and an event-args class. Module events come in through OnModuleEventData, which
 * turns event codes into run-state changes, signal-buffer updates, not-ready and error refreshes
 * and method-upload requests. The private m_runStateEntered flag links the code that enters the
 * run state to the codes that leave it, so the enter and exit hooks fire as a pair. Commands go to
 * the instrument as text through Send and are usually checked with CheckForReplyError. Ready,
 * error and run states are read from GetCommonStateMachines and mapped to the driver's device
 * enums.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Resources;

using Agilent.Shared.CustomEnterpriseLogging;

using Agilent.LabDeviceToolkit.Common;
using Agilent.LabDeviceToolkit.IO;

using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;

using Agilent.LCDrivers.Common.ModuleAccess;


namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// This class is the main module access for all LC1100 (and maybe LC 1200 as well) devices.
    /// It will cover access methods that are common for all LC1100 devices alike.
    /// </summary>
    /// <typeparam name="TConfBO">LC1200 Configuration BO for the specific module</typeparam>
    /// <typeparam name="TMethBO">LC1200 Method BO for the specific module</typeparam>
    /// <typeparam name="TStatBO">LC1200 Status BO for the specific module</typeparam>
    /// <typeparam name="TSettBO">LC1200 Settings BO for the specific module</typeparam>
    /// <typeparam name="TCmdBO">LC1200 Commands BO for the specific module</typeparam>
    /// <typeparam name="TCapBO">LC1200 Capabilities BO for the specific module</typeparam>
    public abstract class ModuleAccess
                        <
                           TConfBO,  TMethBO, TStatBO, TSettBO, TCmdBO, TCapBO, TDiagBO, TMethod
                        >
        : ModuleAccessBase
        where TConfBO : class, IGenericLCConfigBO
        where TMethBO : class, IGenericLCMethodBO
        where TStatBO : class, IGenericLCStatusBO
        where TSettBO : class, IGenericDeviceSettingsBO
        where TCmdBO : class, IGenericCommandBO
        where TCapBO : LCDeviceCapabilityBaseType
        where TDiagBO : class, IGenericLCDiagBO
        where TMethod : ILCMethod
    {
        #region Member variables
        protected uint m_NotReadyFlags;
        /// <summary>
        /// Set when event 104 enters the run state and cleared by the first of codes 100, 101, 103
        /// or 105 after it. Because of this guard, OnExitRunState and the matching diag refresh run
        /// once per entry, even if several exit codes arrive.
        /// </summary>
        private bool m_runStateEntered;
        #endregion

        #region Constructor
        /// <summary>
        /// The constructor only fills event-logging filter collections that are not declared in
        /// this class. It adds fixed event code numbers, three code pairs for dynamic filtering and
        /// four event class prefixes. Codes that are left out of these lists are not covered by
        /// these filters.
        /// </summary>
        protected ModuleAccess(AgilentLCDevDrv lcDevDrv, ILCConfiguration config)
            : base(lcDevDrv, config)
        {
            m_LogModuleEventFilterNumbers.AddRange(new[]{ 100,103,107,
                                                   108,109,110,
                                                   111,112,113,
                                                   114,121,122,                                        
                                                   128,129,130,
                                                   131,135,136,
                                                   137,138, 150,
                                                   151,152,153, 
                                                   154,155,156,
                                                   157,158,159,
                                                   160,170,171,
                                                   200,201,202,
                                                   203,204,206,
                                                   207,208,211,
                                                   212,213,214,
                                                   215,216,217,                                        
                                                   218,219,224,
                                                   225,300,303,
                                                   521,501,502,
                                                   520,521,522,
                                                   523,701,716,
                                                   726,727,728,
                                                   729,4059,10000,
                                                   10180,10181,10182,
                                                   10183});

            // Each entry pairs two event codes. The first two entries both use 103 as their second
            // code.
            m_LogModuleDynamicEventFilters.Add(new LogModuleDynamicEventFilterType(104, 103));
            m_LogModuleDynamicEventFilters.Add(new LogModuleDynamicEventFilterType(105, 103));
            m_LogModuleDynamicEventFilters.Add(new LogModuleDynamicEventFilterType(110, 111));

            m_LogModuleEventFilterClasses.AddRange(new[] {"ER", "EI", "EO", "EP"});
        }
        #endregion

        #region Access methods for specializations
        /// <summary>
        /// WaitForLDTStateMachineSync takes one of these values to choose which state machine it
        /// compares. The numbering starts at 1, so NotReady, Error and Run are 2, 3 and 4.
        /// </summary>
        public enum StateMachine
        {
            Analysis = 1,
            NotReady,
            Error,
            Run
        };
        #endregion

        #region ModuleAccessBase: Implementation of abstract methods
        protected override bool SupportsCommandConcatenation
        {
            /* For LC1100 the commands are send by the Device not by each individual module.
             * Therefore this flag needs to be set to TRUE.
             */
            get { return true; }
        }
        #endregion

        #region ModuleAccessBase: Event handlers
        /// <summary>
        /// The base handler runs first. Afterwards, on Platform2020 firmware only, each BaseData
        /// record makes the driver send "RAWD:STRT;" again. Other record types and platforms send
        /// nothing extra.
        /// </summary>
        protected override void OnModuleRawDataEvent(ComponentDataEventArgs e, LCSignalData data)
        {
            base.OnModuleRawDataEvent(e, data);

            if (m_Signalbuffer.FirmwarePlatform == FirmwarePlatformEnum.Platform2020)
            {
                if (data.RecordType == LCSignalDataBase.RecordTypes.BaseData)
                {
                    Send("RAWD:STRT;");
                }
            }
        }

        /*
         * This event can be implemented in the inherited class, to do any special
         * thing, when the device enters the run state.
         *
         * This event should be implemented for the first module only!
         * 
         */
        protected virtual void OnEnterRunState()
        {            
        }

        /// <summary>
        /// Derived overrides should call this base version so that MethodChangeExpected is still
        /// reset each time the run state is left.
        /// </summary>
        protected virtual void OnExitRunState()
        {
            DeviceDiag.MethodChangeExpected = false;
        }

        /// <summary>
        /// Processing happens in two passes. The first switch handles only events whose serial
        /// matches this module, using CompareTo, which returns 0 on a match. The second switch
        /// handles every event whose type is not "EE", whichever module sent it. One event can
        /// trigger actions in both passes; for example, 107 from this module does nothing in the
        /// first pass and clears the error list in the second.
        /// </summary>
        protected override void OnModuleEventData(LCEventData eventData)
        {
            base.OnModuleEventData(eventData);

            if (m_ModuleIdent.ModuleSerial.CompareTo(eventData.ModuleSerial) == 0) // zero --> strings match
            {
                switch (eventData.CodeNumber)
                {
                    case 102:
                    case 106:
                    case 107:
                    case 108:
                    case 109:
                        break;

                    case 111:
                        OnRunEnd();
                        break;

                    // Each of these codes leaves the run state, but only when 104 has set
                    // m_runStateEntered. A repeated exit code finds the flag false and does
                    // nothing.
                    case 100:
                    case 101:
                    case 103:
                    case 105:
                        {
                            if (m_runStateEntered)
                            {
                                m_runStateEntered = false;
                                OnExitRunState();
                                OnPotentialDeviceDiagChanged();
                            }
                        }

                        break;

                    // The order matters here. A run that was not prepared beforehand gets an ad
                    // hoc run first. The signal buffer is then told the run started, and the flag
                    // is set before the hook runs so that a later exit code can undo it. Finally
                    // the acquisition job is marked Started and diag listeners are notified.
                    case 104:
                        {
                            // The 'InjectPrepared' event must only be send by the first module.
                            if (IsDeviceInitializedForRun == false)
                            {
                                m_Signalbuffer.InitAdhocRun();
                            }

                            //update signal buffer
                            m_Signalbuffer.ProcessRunStateEntered();
                            m_runStateEntered = true;

                            DeviceStatus.AcquisitionJobState = AcquisitionJobStateEnum.Started;

                            OnEnterRunState();

                            OnPotentialDeviceDiagChanged();
                        }

                        break;

                    // These codes only make sure an ad hoc run exists when the device was not
                    // initialised for a run. They do not set m_runStateEntered.
                    case 110:
                    case 10000:
                        {
                            if (IsDeviceInitializedForRun == false)
                            {
                                m_Signalbuffer.InitAdhocRun();
                            }
                        }

                        break;

                    default:
                        break;
                }
            }

            // anyway check events other than 'EE' and update state information
            if (eventData.EventType != "EE")
            {
                switch (eventData.CodeNumber)
                {
                    case 107:
                        {
                            ClearErrorDescriptionList();
                        }
                        break;

                    case 108:
                        {
                            UpdateCurrentNotReadyDescription();
                        }
                        break;

                    case 109:
                        {
                            UpdateCurrentNotReadyDescription();
                        }
                        break;

                    // Analysis ended with error
                    case 150:
                    // Code 154 is not in this group, so it does not go through this abort path.
                    case 151:
                    case 152:
                    case 153:
                    case 155:
                    case 156:
                    case 157:
                    case 158:
                    case 159:
                    case 160:
                        {
                            // Log error event
                            FireLogModuleEvent(LogModuleEventEventArgs.ModuleEventTypeEnum.Error,
                                               eventData.CodeDescription,
                                               eventData.CodeDescriptionLocalized,
                                               true, false);

                            // update signal buffer
                            m_Signalbuffer.SetEndOfDataForAllSignals(false);
                            // End of data is set for all signals first, and the run is then
                            // processed as aborted. Both happen for every one of these codes,
                            // whichever module reported it.
                            m_Signalbuffer.ProcessRunAborted();
                            break;
                        }

                    // MSReset, GenReset
                    case 202:
                    case 203:
                        {
                            // A module reset means the method held by the driver no longer matches
                            // the module, so a method upload is requested.
                            MethodUploadRequired();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// The base online handling runs before these commands. The not-ready text is refreshed at
        /// the end, when the connection is expected to be open.
        /// </summary>
        protected override void OnEnterOnlineState()
        {
            base.OnEnterOnlineState();

            // set time-out after which the device automatically beeps if a non-ready
            // condition has developed
            Send(@"TOUT 0");

            // set device time as seconds since 1970
            DateTime epoch = new DateTime(1970, 1, 1);
            // The difference is taken from DateTime.Now, which is local time. It is measured
            // against the epoch built on the line above.
            TimeSpan calculatedTimeSpan = DateTime.Now - epoch;
            // Convert.ToInt64 rounds a double to the nearest whole number, with ties going to the
            // even value. For example, 100.5 seconds becomes 100 and 101.5 becomes 102.
            long nSecsSince1970 = Convert.ToInt64(calculatedTimeSpan.TotalSeconds);
            LCReplyData repdata = Send(string.Format(CultureInfo.InvariantCulture, "TIME {0}", nSecsSince1970));
            CheckForReplyError(repdata);

            UpdateCurrentNotReadyDescription();
        }

        /// <summary>
        /// The base abort always runs. Only the master module then sends ABRT to the instrument.
        /// </summary>
        protected override void AbortRun(bool isMasterModule)
        {
            base.AbortRun(isMasterModule);

            if (isMasterModule)
            {
                // A failing ABRT is logged and not rethrown, so AbortRun does not fail because of
                // the send.
                try
                {
                    Send("ABRT");
                }
                catch (Exception ex)
                {
                    CustomLogger.AddExceptionLog(ex);
                }
                finally
                {
                    // SignalBuffer operations
                    m_Signalbuffer.SetEndOfDataForAllSignals(false);
                }
            }
        }

        /// <summary>
        /// After STRT the method polls until the analysis state machine shows Analysis or
        /// AnalysisPending. The counter is checked before it is decremented, so there are 50 waits
        /// of 100 ms, and the 51st failed check throws. That gives at least 5 seconds before the
        /// timeout.
        /// </summary>
        protected override void StartRun()
        {
            LCReplyData repData = Send("STRT");
            CheckForReplyError(repData);

            int nWaitForAnalysis = 50; // 50 * 100msec = 5 sec
            LC1100CommonStateMachines commonSTMs = GetCommonStateMachines();
            while ((commonSTMs.AnalysisSTM != LC1100AnalysisSTM.Analysis) &&
                   (commonSTMs.AnalysisSTM != LC1100AnalysisSTM.AnalysisPending))
            {
                if (nWaitForAnalysis == 0)
                {
                    throw (new RCDriverException(
                        "StartRun: Timeout! AnalysisState didn't enter Analysis or AnalysisPending state!"));
                }

                nWaitForAnalysis--;
                Thread.Sleep(100);
                commonSTMs = GetCommonStateMachines();
            }
        }

        /// <summary>
        /// This works like StartRun, but the start is triggered with "REMO:PULS 3,15" instead of
        /// STRT. The 5-second polling and the timeout exception are the same.
        /// </summary>
        protected override void StartRunWithoutInjection()
        {
            LCReplyData repData = Send("REMO:PULS 3,15");
            CheckForReplyError(repData);

            int nWaitForAnalysis = 50; // 50 * 100msec = 5 sec
            LC1100CommonStateMachines commonSTMs = GetCommonStateMachines();
            while ((commonSTMs.AnalysisSTM != LC1100AnalysisSTM.Analysis) &&
                   (commonSTMs.AnalysisSTM != LC1100AnalysisSTM.AnalysisPending))
            {
                if (nWaitForAnalysis == 0)
                {
                    throw (new RCDriverException(
                        "StartRun: Timeout! AnalysisState didn't enter Analysis or AnalysisPending state!"));
                }

                nWaitForAnalysis--;
                Thread.Sleep(100);
                commonSTMs = GetCommonStateMachines();
            }
        }
        #endregion

        #region IModuleAccess Members
        /// <summary>
        /// Sends LIST and expects the reply to hold exactly two data blocks; any other reply
        /// throws. The result holds the first block's values followed by the second block's, in
        /// that order.
        /// </summary>
        protected override List<string> GetFWMethodFromModule()
        {
            if (m_LCDevDrv == null)
            {
                throw new Exception("m_LCDevDrv is null");
            }

            LCReplyData repData = Send("LIST \"HOME, TT\"");
            CheckForReplyError(repData);

            var ldt = repData.AdditionalLabDeviceData as LCListData;

            if (ldt == null || 
                ldt.Data.Count != 2)
            {
                throw new Exception("Unexpected Reply");
            }

            var l = new List<string>();
            l.AddRange(ldt.Data[0].Values);
            l.AddRange(ldt.Data[1].Values);
            return l;
        }

        /// <summary>
        /// One Send carries two commands separated by ';'. The reply is not checked here.
        /// </summary>
        protected override void SetErrorMethod()
        {
            Send("FILE:FSAV \"ERROR\",\"HOME,TT\",2; FILE:EMET \"ERROR\",\"LOAD,OFF\";");
        }

        protected override bool GetErrorMethodSupported()
        {
            return (true);
        }

        protected override void IdentifyDevice()
        {
            Send("IDN"); // Make sound and Light the STATUS LED alternating yellow and blue
        }

        /// <summary>
        /// Only unlocking sends a command. With isLocked true the command stays empty, so nothing
        /// is sent.
        /// </summary>
        protected override void SetSetInstrumentKeyboardlock(bool isLocked)
        {
            string cmd = String.Empty;
            if (!isLocked)
            {
                cmd = "RLSE 8388607"; // 0x7FFFFF
            }          
            //else: no keyboard lock on LC1100(M)

            if (cmd != String.Empty)
            {
                Send(cmd);
            }
        }

        /// <summary>
        /// If Send returns null, the method returns 0 instead of reading parameter 0.
        /// </summary>
        protected override double GetMethodRuntime()
        {
            LCReplyData repData = Send("STPT?");
            return repData != null ? repData.GetDoubleParam(0) : 0;
        }

        protected override void SetMethodRuntime(double runTime)
        {
            // The runtime is formatted with the invariant culture and two decimals. For example,
            // 12.345 becomes "STPT 12.35" on any machine locale.
            LCReplyData repData = Send(string.Format(CultureInfo.InvariantCulture, "STPT {0:f2}", runTime));
            CheckForReplyError(repData);
        }

        /// <summary>
        /// A null reply gives 0, the same as in GetMethodRuntime.
        /// </summary>
        protected override double GetMethodPosttime()
        {
            LCReplyData repData = Send("POST?");
            return repData != null ? repData.GetDoubleParam(0) : 0;
        }

        /// <summary>
        /// The method needs an open connection; otherwise it logs at debug level and returns
        /// without changing anything. Each not-ready entry is passed through the
        /// UpdateSingleNotReadyDescription hook before the list is stored. A debug line is written
        /// only when NotReadyDescription after the update differs from its earlier value.
        /// </summary>
        protected virtual void UpdateCurrentNotReadyDescription()
        {
            // Update "Not Ready" description
            // Attention: The 'm_LCDevDrv.GetNotReadyList' does NOT work...
            //            This is a different implementation for the LC1100's

            if (m_LCDevDrv.Connection.State != Agilent.LabDeviceToolkit.Common.ConnectionState.Open)
            {
                CustomLogger.AddDebugLog("Warning: Try to update the current not ready descriptions, but we are not connected. Might happen during startup.", LoggingPriorities.LowPriority);
                return;
            }

            // The list comes back keyed by integer. The same key is passed to the hook below as
            // nReadyBit, and texts are requested in the current UI culture.
            var notReadyList = m_LCDevDrv.GetModuleNotReadyList(m_ModuleIdent, CultureInfo.CurrentUICulture);
            var old = NotReadyDescription;

            var notReadyDescriptions = new List<string>();
            foreach (var key in notReadyList.Keys)
            {
                notReadyDescriptions.Add(UpdateSingleNotReadyDescription(key, notReadyList[key]));
            }

            UpdateNotReadyDescriptionList(notReadyDescriptions);

            if (!NotReadyDescription.Equals(old))
            {
                var module = m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial;
                var dbg = string.Format(CultureInfo.InvariantCulture, 
                    "NotReady: Module:[{0}]; NotReady:[{1}]", module, NotReadyDescription);

                CustomLogger.AddDebugLog(dbg,LoggingPriorities.LowPriority);
            }
        }

        /// <summary>
        /// Derived modules can override this to rewrite the text for one not-ready key. The default
        /// returns the text as it is.
        /// </summary>
        protected virtual  string UpdateSingleNotReadyDescription(int nReadyBit, string currentText)
        {
            return currentText;
        }

        /// <summary>
        /// Only the NotReady and Ready values of the ready state machine are mapped. Any other
        /// value leaves the result Unknown.
        /// </summary>
        protected override DeviceReadyStates GetReadyState()
        {
            var stm = GetCommonStateMachines();

            DeviceReadyStates readyState = DeviceReadyStates.Unknown;
            // update device diag info
            switch (stm.ReadySTM)
            {
                case LC1100ReadySTM.NotReady:
                    {
                        readyState = DeviceReadyStates.Not_ready;
                        break;
                    }
                case LC1100ReadySTM.Ready:
                    {
                        readyState = DeviceReadyStates.Ready;
                        break;
                    }
            }

            return readyState;
        }

        /// <summary>
        /// Only NoError and Error are mapped. Any other error state machine value gives Unknown.
        /// </summary>
        protected override DeviceErrorStates GetErrorState()
        {
            var stm = GetCommonStateMachines();

            DeviceErrorStates errorState = DeviceErrorStates.Unknown;
            // update device diag info
            switch (stm.ErrorSTM)
            {
                case LC1100ErrorSTM.NoError:
                    {
                        errorState = DeviceErrorStates.No_Error;
                        break;
                    }
                case LC1100ErrorSTM.Error:
                    {
                        errorState = DeviceErrorStates.Error;
                        break;
                    }
            }

            return errorState;
        }

        /// <summary>
        /// Example: RunSTM NotReady, AnalysisSTM Prerun and ReadySTM Ready give Idle. The same case
        /// with ReadySTM NotReady gives Not_Ready_Happy. With AnalysisSTM AnalysisPending, the
        /// result is Not_Ready_Analysis whatever the ready state is.
        /// </summary>
        protected override DeviceRunStates GetRunState()
        {
            var stm = GetCommonStateMachines();

            DeviceRunStates runState = DeviceRunStates.Unknown;

            // update device diag info
            switch (stm.RunSTM)
            {
                case LC1100RunSTM.NotReady:
                    {
                        // When the run state machine is NotReady, the analysis state takes
                        // priority. Analysis or AnalysisPending gives Not_Ready_Analysis;
                        // otherwise Ready gives Idle and anything else gives Not_Ready_Happy.
                        switch (stm.AnalysisSTM)
                        {
                            case LC1100AnalysisSTM.Analysis:
                            case LC1100AnalysisSTM.AnalysisPending:
                                {
                                    runState = DeviceRunStates.Not_Ready_Analysis;
                                    break;
                                }

                            default:
                                {
                                    if (stm.ReadySTM == LC1100ReadySTM.Ready)
                                    {
                                        runState = DeviceRunStates.Idle;
                                    }
                                    else
                                    {
                                        runState = DeviceRunStates.Not_Ready_Happy;
                                    }
                                }
                                break;
                        }
                    }
                    break;

                case LC1100RunSTM.Reserved:
                    {
                        runState = DeviceRunStates.Reserved;
                    }
                    break;

                case LC1100RunSTM.Test:
                    {
                        runState = DeviceRunStates.Test;
                    }
                    break;

                // This label matches the enum's zero value. Case labels must be distinct, so zero
                // is none of NotReady, Reserved or Test, and it maps to Not_Ready_Happy instead of
                // Unknown.
                case default(LC1100RunSTM):
                    {
                        runState = DeviceRunStates.Not_Ready_Happy;
                    }
                    break;

                default:
                    {
                        runState = DeviceRunStates.Unknown;
                    }
                    break;
            }

            return runState;
        }

        /// <summary>
        /// Polls the 'Active Status' from the LDT.
        /// The current syncronization issue happens at the following commands
        /// - 'IPol 0'
        /// - 'SPDouble ...'
        /// </summary>
        /// <param name="sm">The state machine to sync</param>
        public void WaitForLDTStateMachineSync(StateMachine sm)
        {
            // Makes up to 30 attempts, since cnt-- > 0 runs the body 30 times, with one second of
            // sleep after each failed attempt.
            const int CNT = 30;
            int cnt = CNT;
            bool statesInSync = true;

            while (cnt-- > 0)
            {
                // Each attempt reads the driver's state machines first and then asks the
                // instrument with "act:stat?". The two results are compared field by field in the
                // branches below.
                LC1100CommonStateMachines commonSTMsBeforeRun = GetCommonStateMachines();
                LCReplyData repData = Send("act:stat?");

                // The reply is split on commas. Error reads field 2 and NotReady reads field 3, so
                // those branches need at least three or four fields; a shorter reply throws
                // IndexOutOfRangeException.
                string[] statesSeperated = repData.Reply.Split(new[] { ',' });
                statesInSync = true;

                if (sm == StateMachine.Run)
                {
                    // A field text that matches none of the listed digits leaves the enum's
                    // default value. That default is then compared like any other value.
                    LC1100RunSTM ldt_RunState = default(LC1100RunSTM);
                    if (statesSeperated[1] == "0")
                    {
                        ldt_RunState = LC1100RunSTM.NotReady;
                    }
                    else if (statesSeperated[1] == "1")
                    {
                        ldt_RunState = LC1100RunSTM.Reserved;
                    }
                    else if (statesSeperated[1] == "2")
                    {
                        ldt_RunState = LC1100RunSTM.Test;
                    }

                    if (ldt_RunState != commonSTMsBeforeRun.RunSTM)
                    {
                        statesInSync = false;
                    }
                }
                else if (sm == StateMachine.Analysis)
                {
                    LC1100AnalysisSTM ldt_AnalysisSTM = default(LC1100AnalysisSTM);

                    if (statesSeperated[1] == "0")
                    {
                        ldt_AnalysisSTM = LC1100AnalysisSTM.Prerun;
                    }
                    else if (statesSeperated[1] == "1")
                    {
                        ldt_AnalysisSTM = LC1100AnalysisSTM.AnalysisPending;
                    }
                    else if (statesSeperated[1] == "2")
                    {
                        ldt_AnalysisSTM = LC1100AnalysisSTM.Analysis;
                    }

                    if (ldt_AnalysisSTM != commonSTMsBeforeRun.AnalysisSTM)
                    {
                        statesInSync = false;
                    }
                }
                else if (sm == StateMachine.Error)
                {
                    LC1100ErrorSTM ldt_ErrorSTM = default(LC1100ErrorSTM);
                    if (statesSeperated[2] == "0")
                    {
                        ldt_ErrorSTM = LC1100ErrorSTM.NoError;
                    }
                    else if (statesSeperated[2] == "1")
                    {
                        ldt_ErrorSTM = LC1100ErrorSTM.Error;
                    }

                    if (ldt_ErrorSTM != commonSTMsBeforeRun.ErrorSTM)
                    {
                        statesInSync = false;
                    }
                }
                else if (sm == StateMachine.NotReady)
                {
                    LC1100ReadySTM ldt_ReadySTM = default(LC1100ReadySTM);
                    if (statesSeperated[3] == "0")
                    {
                        ldt_ReadySTM = LC1100ReadySTM.Ready;
                    }
                    else if (statesSeperated[3] == "1")
                    {
                        ldt_ReadySTM = LC1100ReadySTM.NotReady;
                    }

                    if (ldt_ReadySTM != commonSTMsBeforeRun.ReadySTM)
                    {
                        statesInSync = false;
                    }
                }

                // Success ends the loop at once. Otherwise the loop sleeps and fetches both sides
                // again, because either one may change between attempts.
                if (statesInSync)
                {
                    break;
                }

                // wait for next attempt
                Thread.Sleep(1000);
            }

            // Only the result of the last attempt matters. Earlier mismatches are not kept once a
            // later attempt matches.
            if (!statesInSync)
            {
                throw new RCDriverException(
                    "WaitForLDTStateMachineSync: LDT Statemachines out of sync!");
            }
        }

        /// <summary>
        /// When RDFeaturesSupported is set, no lock command is sent. Otherwise OCPY is sent with a
        /// fixed number that is parsed from a string, so the command text holds that same number.
        /// </summary>
        protected override void OnAcquireControllerLock()
        {
            if (ApplicationCustomization.ApplicationCustomization.Settings.RDFeaturesSupported)
            {
                // Do not lock the module
                return;
            }

            // no locking if not needed
            Send("OCPY " + (uint.Parse("3985406", CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// This overload sends the integer value of the given lock class with OCPY, written with
        /// the invariant culture. It is skipped under the same setting as the overload without
        /// arguments.
        /// </summary>
        protected override void OnAcquireControllerLock(ControllerLockClasses lockClass)
        {
            if (ApplicationCustomization.ApplicationCustomization.Settings.RDFeaturesSupported)
            {
                // Do not lock the module
                return;
            }

            // no locking if not needed
            Send("OCPY " + ((int)lockClass).ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Every exception here, including one from GetReleaseBitMask, is logged and swallowed, so
        /// releasing the lock never throws to the caller. The mask is sent as text after "RLSE ".
        /// </summary>
        protected override void OnReleaseControllerLock()
        {
            try
            {
                if (ApplicationCustomization.ApplicationCustomization.Settings.RDFeaturesSupported)
                {
                    // Do not lock the module
                    return;
                }

                // Release all previous locks which are acquired by soft keys, PCS or the driver(other class or vPump/vDegasser)
                // For LC1100 LSB is for release, LCS4 is for Remote/PCS, LockClass1(0x0020) is for soft key OCPY 0
                // mask= 000011 0100 If one of these bits set, then the module is locked.   
                string bitMask = this.GetReleaseBitMask();
                Send("RLSE " + bitMask);
            }
            catch (Exception ex)
            {
                CustomLogger.AddExceptionLog(ex);
            }
        }

        protected override bool IsMethodLockedByOtherControler()
        {
            // Both queries are always sent. If either command is not accepted, the method reports
            // the module as locked.
            LCReplyData aocp = Send("AOCP?");
            LCReplyData commonLock = Send("OCPY?");
            // mask= 000011 0100 If one of these bits set, then the module is either locked by SK or PCS or other drivers
            if (!aocp.IsAcceptedCommand || !commonLock.IsAcceptedCommand)
            {
                return true;
            }

            // Each reply is parsed as an integer and masked with 148. For example, replies 20 and
            // 4 give 20 & 148 = 20 and 4 & 148 = 4. The values differ, so the method returns true.
            // A reply that is not a number makes Convert.ToInt32 throw.
            int aocpState = Convert.ToInt32(aocp.Reply) & 148;
            int commonState = Convert.ToInt32(commonLock.Reply) & 148;
            if (aocpState != commonState)
            {
                return true;
            }

            return false;
        }
        #endregion
    }

    /// <summary>
    /// Message holds the non-localized text passed to the base constructor. Both texts are also
    /// kept as settable properties.
    /// </summary>
    public class ExceptionWithoutAbort : Exception
    {
        /// <summary>
        /// Constructor using localized and not localized error description strings
        /// </summary>
        /// <param name="errorDescriptionLocalized">Localized error description</param>
        /// <param name="errorDescriptionNonLocalized">Non localized error description</param>
        public ExceptionWithoutAbort(string errorDescriptionLocalized, string errorDescriptionNonLocalized) :
            base(errorDescriptionNonLocalized)
        {
            ErrorDescriptionLocalized = errorDescriptionLocalized;
            ErrorDescriptionNonLocalized = errorDescriptionNonLocalized;
        }

        /// <summary>
        /// localized error description
        /// </summary>
        public string ErrorDescriptionLocalized { get; set; }
        /// <summary>
        /// non localized error description
        /// </summary>
        public string ErrorDescriptionNonLocalized { get; set; }
    }

    /// <summary>
    /// Built the same way as ExceptionWithoutAbort: Message is the non-localized text, and both
    /// descriptions can be read back.
    /// </summary>
    public class DownloadException : Exception
    {
        /// <summary>
        /// Constructor using localized and not localized error description strings
        /// </summary>
        /// <param name="errorDescriptionLocalized">Localized error description</param>
        /// <param name="errorDescriptionNonLocalized">Non localized error description</param>
        public DownloadException(string errorDescriptionLocalized, string errorDescriptionNonLocalized)
            : base(errorDescriptionNonLocalized)
        {
            ErrorDescriptionLocalized = errorDescriptionLocalized;
            ErrorDescriptionNonLocalized = errorDescriptionNonLocalized;
        }

        /// <summary>
        /// localized error description
        /// </summary>
        public string ErrorDescriptionLocalized { get; set; }
        /// <summary>
        /// non localized error description
        /// </summary>
        public string ErrorDescriptionNonLocalized { get; set; }
    }

    /// <summary>
    /// Holds the references to the three description sequences exactly as they were given. A
    /// sequence that is changed later is seen through these properties.
    /// </summary>
    public class StateInfoEventArgs : EventArgs
    {
        #region Member variables

        private IEnumerable<string> m_OfflineDescriptionList;
        private IEnumerable<string> m_NotReadyDescriptionList;
        private IEnumerable<string> m_ErrorDescriptionList;

        public IEnumerable<string> OfflineDescriptionList
        {
            get { return (m_OfflineDescriptionList); }
        }

        public IEnumerable<string> NotReadyDescriptionList
        {
            get { return (m_NotReadyDescriptionList); }
        }

        public IEnumerable<string> ErrorDescriptionList
        {
            get { return (m_ErrorDescriptionList); }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The parameter order is not-ready, error, then offline, which differs from the order of
        /// the fields. Callers must pass the lists in this order.
        /// </summary>
        public StateInfoEventArgs(IEnumerable<string> notReadyDescriptionList,
                                               IEnumerable<string> errorDescriptionList,
                                               IEnumerable<string> offlineDescriptionList)
        {
            m_OfflineDescriptionList = offlineDescriptionList;
            m_NotReadyDescriptionList = notReadyDescriptionList;
            m_ErrorDescriptionList = errorDescriptionList;
        }

        #endregion
    }
}

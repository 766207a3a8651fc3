/*
 * Turns the fraction events that a fraction collector reports during a run into a fraction
 * register file. Before acquisition, PrepareAfcRegister builds a new register from the run's peak
 * detectors. It records each detector's 1-based slot in peakTriggerSourceIDMapping and reads the
 * MS delay from the method. As data arrives, ProcessNewData hands each fraction result to
 * WriteData, which writes a FractionData record with times scaled by 1000, a trigger source string
 * and per-detector delays. When collection stops, detector thresholds are written and the register
 * is saved as LAFC1FD.REG in the run's data folder.
 */
using System;
using System.Collections.Generic;

using Agilent.RapidControl.AnalyticalResults;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.RapidControl.AnalyticalFractionResults;

using Agilent.ChemStation.RapidControl.Common;

using Agilent.ChemStation.Instrument.Utils.DataFiles;
using Agilent.ChemStation.RapidControl.Registration;

using System.IO;
using System.Runtime.Remoting.Contexts;
using Agilent.Configuration;
using Agilent.ChemStation.RapidControl.Diagnostics;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Analytical result for a fraction collector module that also keeps a fraction register. It
    /// adds register writing around the base class's acquisition lifecycle and leaves the base
    /// behaviour in place.
    /// </summary>
    class AnalyticalFractionResult : AnalyticalResult
    {
        /// <summary>
        /// Maps an upper-cased peak trigger source ID to the 1-based position of its detector in
        /// FractionCreationInfo.ExtTriggerMod. WriteData uses this position to choose which
        /// Delay1..Delay4 field a detector's delay goes into. PrepareAfcRegister rebuilds it for
        /// every run.
        /// </summary>
        Dictionary<string, int> peakTriggerSourceIDMapping = new Dictionary<string, int>();

        /// <summary>
        /// Only StopCollectingData takes this lock, so it serializes concurrent stop calls and
        /// nothing else.
        /// </summary>
        object lockObject = new object();

        public AnalyticalFractionResult(int DataChannelNumber, ModuleInfo moduleInfo)
            : base(DataChannelNumber, moduleInfo)
        {
        }

        /// <summary>
        /// Delay read from the method's Acq.ms during preparation, or 0 if it could not be read.
        /// WriteData multiplies it by 60000 for detectors whose channel uses the MS delay time.
        /// </summary>
        public double ExternalMSDelayTime
        {
            internal set;
            get;
        }

        /// <summary>
        /// Trigger sources, trigger modules, module number and MSD flag for the current run. It is
        /// built in PrepareAfcRegister and read again by WriteThreshold.
        /// </summary>
        public FractionCreationInfo FractionCreationInfo
        {
            internal set;
            get;
        }

        /// <summary>
        /// Register being filled for the current run. PrepareAfcRegister replaces it at the start
        /// of each run, and StopCollectingData saves it only when it is not null.
        /// </summary>
        public FractionCollectorDataFile FractionDataFile
        {
            set;
            get;
        }

        /// <summary>
        /// A failure while building the register is logged and does not stop acquisition. The
        /// finally block still runs the base preparation, although the register may then be only
        /// partly set up.
        /// </summary>
        public override void PrepareForAcq()
        {
            try
            {
                PrepareAfcRegister();
            }
            catch (Exception e)
            {
                AppContext.getInstance().LogException(e);
            }
            finally
            {
                base.PrepareForAcq();
            }
        }

        public override void StartCollectingData(CollectRawDataCallback TraceDataCallback, PollingTimer pollTimer)
        {
            base.StartCollectingData(TraceDataCallback, pollTimer);
        }

        public override void StopCollectingData(ERawdataStopReason reason)
        {
            // The try/finally sits inside the lock, so the base stop always runs once, even on the
            // early return when collection is not active.
            lock (lockObject)
            {
                try
                {
                    if (!IsCollecting())
                    {
                        return;
                    }

                    // The file location comes from data-system variables read through the core
                    // handle, not from the register object itself.
                    if (this.FractionDataFile != null)
                    {
                        ChemDataAccessor chemDataAccess = new ChemDataAccessor(AppContext.getInstance().HpCore.hCpMain.ToInt32());

                        string strDataPath = chemDataAccess.GetValueString("_DataPath$");
                        string strDataFile = chemDataAccess.GetValueString("_DataFile1$");

                        string strDataSubDir = string.Empty;
                        // A sequence run stores its subfolder in a different variable from a
                        // single run, so the matching one is read here.
                        if (AppContext.getInstance().Instrument.SequenceRunning)
                        {
                            strDataSubDir = chemDataAccess.GetValueString("_DataSeqSubDir$");
                        }
                        else
                        {
                            strDataSubDir = chemDataAccess.GetValueString("_DataSubDir$");
                        }

                        string strFile;

                        // Example: data path "C:\Data", subfolder "Seq1", data file "Run1.D" gives
                        // "C:\Data\Seq1\Run1.D\LAFC1FD.REG". With an empty subfolder the result is
                        // "C:\Data\Run1.D\LAFC1FD.REG".
                        if (string.IsNullOrEmpty(strDataSubDir))
                        {
                            strFile = Path.Combine(strDataPath, strDataFile);
                            strFile = Path.Combine(strFile, "LAFC1FD.REG");
                        }
                        else
                        {
                            strFile = Path.Combine(strDataPath, strDataSubDir);
                            strFile = Path.Combine(strFile, strDataFile);
                            strFile = Path.Combine(strFile, "LAFC1FD.REG");
                        }

                        // Thresholds are added to the register just before it is written, so that
                        // the saved file contains them.
                        this.WriteThreshold();
                        this.FractionDataFile.SaveToFile(strFile);
                    }
                }
                finally
                {
                    base.StopCollectingData(reason);
                }
            }
        }

        /// <summary>
        /// Each batch is first written into the fraction register and then passed to the base class
        /// for its normal processing.
        /// </summary>
        protected override void ProcessNewData(AnalyticalResultData analyticalResultData, IRCAnalyticalResultDataInfo analyticalResultDataInfo)
        {
            this.WriteData(analyticalResultData);

            base.ProcessNewData(analyticalResultData, analyticalResultDataInfo);
        }

        /// <summary>
        /// Trigger source used for fractions that this collector starts itself. It has the form
        /// "ModuleID:SerialNumber" and no token.
        /// </summary>
        string ComposeMyTriggerSourceID()
        {
            return m_ModuleInfo.ConfigModuleInfo.ModuleID + ":" + m_ModuleInfo.ConfigModuleInfo.SerialNumber;
        }

        /// <summary>
        /// Builds "ModuleID:SerialNumber" for an external peak detector and appends a trimmed
        /// trigger token after a space. Example: module "M1", serial "S42" and token " A " give
        /// "M1:S42 A".
        /// </summary>
        string ComposeTriggerSourceID(IRCPeakDetectorModuleInfo info)
        {
            string externalMod = info.ModuleID + ":" + info.SerialNumber;

            TriggerModule triggerModule;
            TriggerChannel channel;
            this.m_ModuleInfo.RCModuleRegistration.GetFractionCollectorTriggerInfo(info.ModuleID,
                                                                                 info.PeakTriggerSourceID,
                                                                                out triggerModule,
                                                                                out channel);
            // If the registration has a channel for this detector, only the channel's token is
            // used. The default token is taken only when no channel is found, and only if that
            // lookup returns true.
            if (channel != null)
            {
                if (!string.IsNullOrEmpty(channel.TriggerToken))
                {
                    externalMod += " " + channel.TriggerToken.Trim();
                }
            }
            else
            {
                string strToken;
                if(this.m_ModuleInfo.RCModuleRegistration.GetFractionCollectorDefaultTriggerToken( out strToken))
                    if (!string.IsNullOrEmpty(strToken))
                    {
                        externalMod += " " + strToken.Trim();
                    }
            }

            return externalMod;
        }

        /// <summary>
        /// Translates the run's trigger reason into the register's own enum, one value at a time.
        /// </summary>
        Agilent.ChemStation.Instrument.Utils.DataFiles.FractionData.ETriggerReason ConvertEnum(EFractionTriggerReason enumIn)
        {
            EFractionTriggerReason etrigger = enumIn;
            switch (etrigger)
            {
                case EFractionTriggerReason.Slope:
                    return FractionData.ETriggerReason.Slope;

                case EFractionTriggerReason.Threshold:
                    return FractionData.ETriggerReason.Threshold;

                case EFractionTriggerReason.ThresholdThenPeak:
                    return FractionData.ETriggerReason.ThresholdThenPeak;

                case EFractionTriggerReason.TimedNoPeak:
                    return FractionData.ETriggerReason.TimedNoPeak;

                case EFractionTriggerReason.TimedNoPeakPost:
                    return FractionData.ETriggerReason.TimedNoPeakPost;  

                case EFractionTriggerReason.PreTime:
                    return FractionData.ETriggerReason.Pretime;

                case EFractionTriggerReason.PostTime:
                    return FractionData.ETriggerReason.Posttime;

                case EFractionTriggerReason.Tube:
                    return FractionData.ETriggerReason.Tube;

                // Any reason not listed above is written as NoDetect.
                default:
                    return FractionData.ETriggerReason.NoDetect;
            }
        }

        /// <summary>
        /// Returns true only when the method's Acq.ms file exists and its "MSD Delay" entry in
        /// section "FractionCollection" parses as a double. A missing file, a failed parse or an
        /// exception returns false, and delayTime is 0 in all of these cases.
        /// </summary>
        private bool GetMSDelayTime(out double delayTime)
        {
            delayTime = 0;

            try
            {
                string methodFilePath = Agilent.ChemStation.RapidControl.Common.AppContext.getInstance().Method.MethodPath;
                string methodFileName = Agilent.ChemStation.RapidControl.Common.AppContext.getInstance().Method.MethodFile;
                string methodFile = System.IO.Path.Combine(methodFilePath, methodFileName);

                // Acq.ms is looked up inside the method folder, which is the method path joined
                // with the method file name.
                String fileAcqms = Path.Combine(methodFile, "Acq.ms");
                if (File.Exists(fileAcqms))
                {
                    string value = IniFileHelper.GetIniValue("FractionCollection", "MSD Delay", fileAcqms);
                    return double.TryParse(value, out delayTime);
                }
            }
            catch (Exception e)
            {
                AppContext.getInstance().LogException(e);
            }

            return false;
        }

        /// <summary>
        /// Rebuilds all per-run register state: the register file, the creation info, the slot
        /// mapping and the MS delay. It must run before WriteData, because WriteData looks up
        /// detectors in the mapping.
        /// </summary>
        private void PrepareAfcRegister()
        {
            // Any register left from an earlier run is deleted before a new one replaces it.
            if (this.FractionDataFile != null)
            {
                this.FractionDataFile.DeleteRegister();
            }

            this.peakTriggerSourceIDMapping.Clear();

            IRCAnalyticalFractionResultRunInfo analyticalResultRunInfo = (IRCAnalyticalFractionResultRunInfo)this.AnalyticalResultRunInfo;

            this.FractionDataFile = new FractionCollectorDataFile();
            this.FractionCreationInfo = new FractionCreationInfo();
            this.FractionCreationInfo.ExtTriggerSrc = new List<string>();
            this.FractionCreationInfo.ExtTriggerMod = new List<string>();

            this.FractionCreationInfo.ModuleNumber = (int)m_ModuleInfo.ModuleInstanceNumber;

            ModuleManager.GetInstance().GetModuleList();
            
            bool ismsd = false;

            // ExtTriggerSrc and ExtTriggerMod are filled in the same order, one entry per peak
            // detector. This order defines the detector slot numbers.
            foreach (var info in analyticalResultRunInfo.PeakDetectorInfos)
            {
                TriggerModule triggerModule;
                TriggerChannel channel;
                this.m_ModuleInfo.RCModuleRegistration.GetFractionCollectorTriggerInfo(info.PeakDetector.ModuleID,
                                                                                       info.PeakDetector.PeakTriggerSourceID,
                                                                                    out triggerModule,
                                                                                    out channel);

                //External Triggers->TriggerSrc
                this.FractionCreationInfo.ExtTriggerSrc.Add(ComposeTriggerSourceID(info.PeakDetector));

                // The trigger module name is the channel's short name if one is registered.
                // Otherwise it is the instance ID of the matching module, or empty if neither
                // exists.
                var mod = ModuleManager.GetInstance().FindModule(info.PeakDetector.ModuleID, info.PeakDetector.SerialNumber);
                string triggermodule = string.Empty;
                if (channel != null && !string.IsNullOrEmpty(channel.ModuleShortName))
                {
                    triggermodule = channel.ModuleShortName;
                }
                else if (mod != null)
                {
                    triggermodule = mod.ModuleInstanceID;
                }

                // One detector whose channel uses the MS delay time is enough to mark the whole
                // register as MSD.
                if (channel != null && channel.ExternalDelayTime== EExternalDelayTime.MSDelayTime)
                {
                    ismsd = true;
                }

                //External Triggers->TriggerMod
                this.FractionCreationInfo.ExtTriggerMod.Add(triggermodule);

                // The slot is the list count after the Add, so the first detector gets 1, the
                // second 2, and so on. A second detector with the same ID (ignoring case) makes
                // Add throw, which ends preparation and is logged by PrepareForAcq.
                this.peakTriggerSourceIDMapping.Add(info.PeakDetector.PeakTriggerSourceID.ToUpper(), this.FractionCreationInfo.ExtTriggerMod.Count);
            }

            this.FractionCreationInfo.IsMSD = ismsd;


            // The register is created only after every detector has been added to
            // FractionCreationInfo.
            this.FractionDataFile.CreateRegister(this.FractionCreationInfo, false);

            double msDelayTime = 0;
            if (this.GetMSDelayTime(out msDelayTime))
            {
                this.ExternalMSDelayTime = msDelayTime;
            }
            else
            {
                this.ExternalMSDelayTime = 0;
            }
        }

        /// <summary>
        /// Collects one threshold entry per trigger source from the module's resource provider and
        /// writes them into the register.
        /// </summary>
        private void WriteThreshold()
        {
            // When called from another thread, the method runs itself again on the core thread
            // through CoreInvoker and then returns.
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                AppContext.CoreInvoker.Invoke(new WriteThresholdDelegate(WriteThreshold));
                return;
            }

            using (ScopeTracer st = new ScopeTracer(RawDataBase.m_TraceSource, "RapidControlAdapter::WriteThreshold"))
            {
                // Threshold writing is skipped when no run was prepared or when the module has no
                // resource provider helper.
                if (this.FractionCreationInfo == null ||
                    this.FractionCreationInfo.ExtTriggerSrc == null ||
                    this.m_ModuleInfo.ModuleAdapterInstance.ResourceCPHelper == null)
                {
                    return;
                }

                List<ThresholdInfo> itemList = new List<ThresholdInfo>();
                // Indexes start at 1 to match the key names. Example: the second detector is read
                // from "RunStart_PeakDetector2_Threshold_PeakTriggerSourceID" and
                // "RunStart_PeakDetector2_Threshold_Value".
                for (int i = 1; i <= this.FractionCreationInfo.ExtTriggerSrc.Count; i++)
                {
                    try
                    {
                        ThresholdInfo item = new ThresholdInfo();
                        // If reading an entry throws, that entry is left out and the loop moves on
                        // to the next detector.
                        item.TriggerSource = this.m_ModuleInfo.ModuleAdapterInstance.ResourceCPHelper.GetResourceProviderText("Control", "ExtendedRunInformation", string.Format("RunStart_PeakDetector{0}_Threshold_PeakTriggerSourceID", i));
                        item.DetectorThreshold = this.m_ModuleInfo.ModuleAdapterInstance.ResourceCPHelper.GetResourceProviderValue("Control", "ExtendedRunInformation", string.Format("RunStart_PeakDetector{0}_Threshold_Value", i));

                        itemList.Add(item);
                    }
                    catch
                    {
                    }
                }

                this.FractionDataFile.WriteThresholdInfo(itemList);
            }
        }

        delegate void WriteThresholdDelegate();

        /// <summary>
        /// Converts each fraction result in a batch into one FractionData record and appends it to
        /// the register. Results of other types are ignored.
        /// </summary>
        private void WriteData(AnalyticalResultData analyticalResultData)
        {
            using (ScopeTracer st = new ScopeTracer(RawDataBase.m_TraceSource, "RapidControlAdapter::AnalyticalResult_OnNewRawData"))
            {
                if (analyticalResultData == null)
                {
                    return;
                }

                foreach (IRCAnalyticalResultData resultData in analyticalResultData.Data)
                {
                    if (resultData is IRCAnalyticalFractionResultData)
                    {
                        IRCAnalyticalFractionResultData data = (IRCAnalyticalFractionResultData)resultData;

                        FractionData fractData = new FractionData();
                        fractData.Location = data.Location;
                        fractData.BegReason = this.ConvertEnum(data.StartReason);
                        // Start time, end time and volume are multiplied by 1000. Example: a start
                        // time of 2.5 is stored as 2500.
                        fractData.BeginFraction = data.StartTime * 1000;
                        fractData.EndFraction = data.EndTime * 1000;
                        fractData.NumFraction = data.FractionID;
                        fractData.TriggerSource = string.Empty;

                        // Volume is set only when the result says a volume is present. Otherwise
                        // the record keeps its default volume.
                        if (data.VolumeSpecified)
                        {
                            fractData.Volume = data.Volume * 1000;
                        }

                        // The trigger source depends on the start reason. Slope and Threshold use
                        // the external detector that saw the peak, timed and tube reasons use this
                        // collector, and ThresholdThenPeak and other reasons keep an empty string.
                        switch (data.StartReason)
                        {
                            case EFractionTriggerReason.Slope:
                            case EFractionTriggerReason.Threshold:
                                {
                                    // Every detector with a detected peak overwrites the value, so
                                    // when several detected a peak the last one in the list is
                                    // used.
                                    foreach (IRCPeakDetectorFractionInfo peakInfo in data.PeakDetectorInfos)
                                    {
                                        if (peakInfo.PeakDetected)
                                        {
                                            fractData.TriggerSource = this.ComposeTriggerSourceID(peakInfo.PeakDetector);
                                        }
                                    }
                                }
                                break;

                            case EFractionTriggerReason.Tube:
                            case EFractionTriggerReason.PreTime:
                            case EFractionTriggerReason.TimedNoPeak:
                            case EFractionTriggerReason.TimedNoPeakPost:
                            case EFractionTriggerReason.PostTime:
                                fractData.TriggerSource = this.ComposeMyTriggerSourceID();
                                break;

                            case EFractionTriggerReason.ThresholdThenPeak:
                            default:
                                break;
                        }

                        // Each detector's delay defaults to its reported delay times 1000. If its
                        // registered channel uses the MS delay time, ExternalMSDelayTime times
                        // 60000 is used instead; for example, 0.05 becomes 3000.
                        foreach (IRCPeakDetectorFractionInfo peakInfo in data.PeakDetectorInfos)
                        {
                            double delaytime = peakInfo.DelayTime * 1000;

                            TriggerModule triggerModule;
                            TriggerChannel channel;
                            bool find=this.m_ModuleInfo.RCModuleRegistration.GetFractionCollectorTriggerInfo(peakInfo.PeakDetector.ModuleID,
                                                                                                  peakInfo.PeakDetector.PeakTriggerSourceID,
                                                                                                  out triggerModule,
                                                                                                  out channel);
                            if (find && channel!=null) {
                                EExternalDelayTime t = channel.ExternalDelayTime;
                                if (t == EExternalDelayTime.MSDelayTime)
                                {
                                    delaytime = this.ExternalMSDelayTime * 60000;
                                }
                            }
                            

                            // The detector's slot comes from the mapping built in
                            // PrepareAfcRegister, so a record can only be written for a detector
                            // that was registered for this run.
                            int idNum = this.peakTriggerSourceIDMapping[peakInfo.PeakDetector.PeakTriggerSourceID.ToUpper()];

                            // The register has only four delay fields. Slots above 4 are not
                            // written.
                            switch (idNum)
                            {
                                case 1:
                                    fractData.Delay1 = delaytime;
                                    break;
                                case 2:
                                    fractData.Delay2 = delaytime;
                                    break;
                                case 3:
                                    fractData.Delay3 = delaytime;
                                    break;
                                case 4:
                                    fractData.Delay4 = delaytime;
                                    break;
                            }
                        }

                        FractionDataFile.WriteFracData(fractData);
                    }
                }
            }
        }
    }
}

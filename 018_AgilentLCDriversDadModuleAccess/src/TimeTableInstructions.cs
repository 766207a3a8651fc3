/*
 * Converts detector timetable entries to and from firmware lines that start with "AT:".
 * GetInstruction chooses a format from the entry's runtime type, puts the entry time first, and
 * falls back to the CommonTimetableInstructions base for types it does not handle.
 * GetTimeTableEntry goes the other way: it takes the list the base class builds for a reply key,
 * then appends one new entry per parameter string when the key is one of the DAD-specific "AT:"
 * commands. The private helpers GetSignalSpecType and GetInstruction(SignalSpecType, double)
 * handle the signal part of AT:SIG lines in each direction.
 */
using System.Collections.Generic;
using System.CodeDom;
using System.Globalization;
using System;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dad.ModuleAccess
{
    public class TimeTableInstructions : CommonTimetableInstructions<DadMethod>
    {
        /// <summary>
        /// This prefix is used both to find the command part of incoming keys and to build outgoing
        /// signal lines.
        /// </summary>
        private const string InstructionPrefix = "AT:";

        #region Process Methods
        /// <summary>
        /// Builds the firmware instruction for a single timetable entry
        /// </summary>
        /// <returns>Instruction string for the timetable entry, or an empty string if none applies.</returns>
        public override string GetInstruction(TimeTableEntryBaseType timeTableEntry)
        {
            String tt = "";

            // The type checks run in order and the first match wins; an entry that matches none of
            // them is handled by the base class.
            if (timeTableEntry is ChangeBalance)
            {
                ChangeBalance bal = timeTableEntry as ChangeBalance;
                // A balance entry with DoBalance set to false produces an empty string.
                if (bal.DoBalance)
                {
                    tt = "AT:PREP " + ((TimeTableEntryBaseType)bal).Time.ToString(CultureInfo.InvariantCulture);
                    // For example, time 1.5 gives "AT:PREP 1.5", or "AT:PREP 1.5,0" when the
                    // configured firmware platform is Firmware2D. The root configuration must be a
                    // DadConfig for this cast to work.
                    if (((DadConfig)timeTableEntry.Root.Configuration).DeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Firmware2D)
                    {
                        tt += ",0";
                    }
                }
                else
                {
                    tt = "";
                }
            }
            else if (timeTableEntry is ChangeSignal)
            {
                ChangeSignal sig = timeTableEntry as ChangeSignal;
                // Signal entries are formatted by the private overload below, which also returns
                // an empty string when the signal is unused.
                tt = GetInstruction(sig.Signal, sig.Time);
            }
            else if (timeTableEntry is ChangeThreshold)
            {
                ChangeThreshold thr = timeTableEntry as ChangeThreshold;
                tt = "AT:THRS " + thr.Time.ToString(CultureInfo.InvariantCulture) + "," +
                                       thr.Threshold.ToString(CultureInfo.InvariantCulture);
            }
            else if (timeTableEntry is ChangePeakDetectorPeakwidth)
            {
                ChangePeakDetectorPeakwidth pw = timeTableEntry as ChangePeakDetectorPeakwidth;
                // The peak width enum is sent as its integer value, so time 2 with a value of 3
                // gives "AT:PDPW 2,3".
                tt = "AT:PDPW " + pw.Time.ToString(CultureInfo.InvariantCulture) + "," +
                                       ((int)pw.PeakdetectorPeakwidth).ToString(CultureInfo.InvariantCulture);
            }
            else if (timeTableEntry is ChangeSpectraAcqMode)
            {
                ChangeSpectraAcqMode changeSpectraAcqMode = timeTableEntry as ChangeSpectraAcqMode;
                // The spectra mode is sent as its integer value in the same time-first layout, for
                // example "AT:MEMO 4,1".
                tt = "AT:MEMO " + changeSpectraAcqMode.Time.ToString(CultureInfo.InvariantCulture) + "," +
                                       ((int)changeSpectraAcqMode.SpectraAcqMode).ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                tt = base.GetInstruction(timeTableEntry);
            }

            return tt;
        }

        private static void GetSignalSpecType(SignalSpecType destination, string cmd, string[] strParams)
        {
            // Field 0 holds the entry time, which the caller reads, so the signal values start at
            // index 1 and exactly five fields are needed.
            int idx = 1;
            if (strParams == null)
                return;
            if (strParams.Length - idx != 4)
                return;
            // The command name sets the signal ID; a name outside SIG1 to SIG8 leaves the ID as it
            // was.
            switch (cmd)
			{
                case "SIG1": destination.ID = SignalIDEnum.Sig1; break;
                case "SIG2": destination.ID = SignalIDEnum.Sig2; break;
                case "SIG3": destination.ID = SignalIDEnum.Sig3; break;
                case "SIG4": destination.ID = SignalIDEnum.Sig4; break;
                case "SIG5": destination.ID = SignalIDEnum.Sig5; break;
                case "SIG6": destination.ID = SignalIDEnum.Sig6; break;
                case "SIG7": destination.ID = SignalIDEnum.Sig7; break;
                case "SIG8": destination.ID = SignalIDEnum.Sig8; break;
			}
            destination.UseSignal = true;

            destination.Wavelength = Convert.ToDouble(strParams[idx + 0], CultureInfo.InvariantCulture);
            destination.Bandwidth = Convert.ToDouble(strParams[idx + 1], CultureInfo.InvariantCulture);
            double refWL = Convert.ToDouble(strParams[idx + 2], CultureInfo.InvariantCulture);
            double refBW = Convert.ToDouble(strParams[idx + 3], CultureInfo.InvariantCulture);

            // A reference wavelength of 0 or less switches the reference off. Unlike
            // SignalInstructions.GetSignalSpecType, RefWavelength and RefBandwidth keep their
            // current values in that case.
            if (refWL > 0)
            {
                destination.UseReference = true;
                destination.RefWavelength = refWL;
                destination.RefBandwidth = refBW;
            }
            else
            {
                destination.UseReference = false;
            }
        }

        private static string GetInstruction(SignalSpecType signalDescription, double dTime)
        {
            if (!signalDescription.UseSignal)
                return "";

            // As in SignalInstructions, the signal number is the ID's integer value plus one.
            int signalIndex = (int)(signalDescription.ID) + 1;

            double refWL = 0.0;
            double refBW = 0.0;

            if (signalDescription.UseReference)
            {
                refWL = signalDescription.RefWavelength;
                refBW = signalDescription.RefBandwidth;
            }
            string signalCommand = "Sig" + signalIndex.ToString(CultureInfo.InvariantCulture) + " ";
            // The result has the form "AT:Sig1 0.5,254,4,360,100": the prefix, the signal number,
            // the time, then the four signal values in their own formats.
            signalCommand = InstructionPrefix + signalCommand + dTime.ToString(CultureInfo.InvariantCulture) + ",";
            signalCommand = signalCommand + signalDescription.Wavelength.ToString(signalDescription.Wavelength_FormatString, CultureInfo.InvariantCulture) + "," +
                                            signalDescription.Bandwidth.ToString(signalDescription.Bandwidth_FormatString, CultureInfo.InvariantCulture) + "," +
                                            refWL.ToString(signalDescription.RefWavelength_FormatString, CultureInfo.InvariantCulture) + "," +
                                            refBW.ToString(signalDescription.RefBandwidth_FormatString, CultureInfo.InvariantCulture);
            return signalCommand;
        }
        #endregion //Process Methods

        #region IExtendedInstructionSetProcessing
        /// <summary>
        /// If the provided key/params are recognised by this module, a TimeTableEntry object of the correct
        /// type should be added to the List, and returned.
        /// </summary>
        /// <returns>If recognised, a populated TimeTableEntry object is added and returned. 
        /// If Key is not recognised, no modifications are made and the list is returned.</returns>
        /// <remarks>ALL FW 1A and 1B and 2 Timetable commands processed here</remarks>
        public override List<TimeTableEntryBaseType> GetTimeTableEntry(string Key, string[] Params, MethodBaseTypeTimetable defaultTimetable)
        {
            // The base result is always the starting list, so entries the base class recognises
            // are kept and DAD entries are appended after them.
            List<TimeTableEntryBaseType> timeTableEntryList = base.GetTimeTableEntry(Key, Params, defaultTimetable);

            // IndexOf finds "AT:" anywhere in the key, not only at its start.
            int idx = Key.IndexOf(InstructionPrefix);
            if (idx >= 0)
            {
                // InstrKey is the key without its prefix, such as "SIG3", and is only used to
                // choose the signal ID.
                string InstrKey = Key.Substring(idx + InstructionPrefix.Length);

                // The switch compares the whole key, so only keys exactly equal to one of these
                // cases, such as "AT:SIG3", are handled; any other key returns the list unchanged.
                switch (Key)
                {
                    // 1B instructions
                    case "AT:SIG1":
                    case "AT:SIG2":
                    case "AT:SIG3":
                    case "AT:SIG4":
                    case "AT:SIG5":
                    case "AT:SIG6":
                    case "AT:SIG7":
                    case "AT:SIG8":
                        // Each element of Params is one timed entry. Elements whose field count is
                        // not five are skipped without error.
                        foreach (string paramInstr in Params)
                        {
                            string[] signalParams = paramInstr.Split(',');

                            if (signalParams.Length == 5)
                            {
                                // CreateInstruction on the default timetable supplies each new
                                // entry, which is then filled in and appended to the list.
                                ChangeSignal ct = (ChangeSignal)defaultTimetable.CreateInstruction(typeof(ChangeSignal));
                                ct.Time = Convert.ToDouble(signalParams[0], CultureInfo.InvariantCulture);
                                GetSignalSpecType(ct.Signal, InstrKey, signalParams);
                                timeTableEntryList.Add(ct);
                            }
                        }
                        break;
                    case "AT:PDPW":
                        foreach (string paramInstr in Params)
                        {
                            string[] myparams = paramInstr.Split(',');
                            if (myparams.Length == 2)
                            {
                                ChangePeakDetectorPeakwidth ct = (ChangePeakDetectorPeakwidth)defaultTimetable.CreateInstruction(typeof(ChangePeakDetectorPeakwidth));
                                ct.Time = Convert.ToDouble(myparams[0], CultureInfo.InvariantCulture);
                                // Enum.ToObject accepts any integer, so a number with no named
                                // PeakDetectorPeakwidthEnum member is stored as it is.
                                ct.PeakdetectorPeakwidth = (PeakDetectorPeakwidthEnum)Enum.ToObject(typeof(PeakDetectorPeakwidthEnum), 
                                                                                                          Convert.ToInt32(myparams[1], CultureInfo.InvariantCulture));
                                timeTableEntryList.Add(ct);
                            }
                        }
                        break;
                    // 1A instructions
                    case "AT:PREP":
                        foreach (string paramInstr in Params)
                        {
                            string[] myparams = paramInstr.Split(',');
                            // Split always returns at least one field, so every parameter string
                            // becomes a balance entry. Extra fields, such as the ",0" written for
                            // Firmware2D, are ignored.
                            if (myparams.Length >= 1)
                            {
                                ChangeBalance ct = (ChangeBalance)defaultTimetable.CreateInstruction(typeof(ChangeBalance));
                                ct.Time = Convert.ToDouble(myparams[0], CultureInfo.InvariantCulture);
                                ct.DoBalance = true;
                                timeTableEntryList.Add(ct);
                            }
                        }
                        break;
                    case "AT:THRS":
                        foreach (string paramInstr in Params)
                        {
                            string[] myparams = paramInstr.Split(',');
                            if (myparams.Length == 2)
                            {
                                ChangeThreshold ct = (ChangeThreshold)defaultTimetable.CreateInstruction(typeof(ChangeThreshold));
                                ct.Time = Convert.ToDouble(myparams[0], CultureInfo.InvariantCulture);
                                ct.Threshold = Convert.ToDouble(myparams[1], CultureInfo.InvariantCulture);
                                // A threshold below the entry's lower limit is raised to that
                                // limit. For example, a reply of 0.1 with a limit of 1 is stored
                                // as 1, and ForceNextDownload is then called on the module access
                                // because the method now differs from what the device reported.
                                // ModuleAccess must be a DadModuleAccess for that cast to work.
                                if (ct.Threshold < ((ChangeThreshold)ct.LowerLimit).Threshold)
                                {
                                    ct.Threshold = ((ChangeThreshold)ct.LowerLimit).Threshold;
                                    ((DadModuleAccess)ModuleAccess).ForceNextDownload();
                                }
                                timeTableEntryList.Add(ct);
                            }
                        }
                        break;
            // 2.0 instructions
                    case "AT:MEMO":
                        foreach (string paramInstr in Params)
                        {
                            string[] myparams = paramInstr.Split(',');
                            if (myparams.Length == 2)
                            {
                                ChangeSpectraAcqMode ct = (ChangeSpectraAcqMode)defaultTimetable.CreateInstruction(typeof(ChangeSpectraAcqMode));
                                ct.Time = Convert.ToDouble(myparams[0], CultureInfo.InvariantCulture);
                                // As with the peak width, any integer is accepted for the spectra
                                // mode, including one with no named SpectraAcqModeEnum member.
                                ct.SpectraAcqMode = (SpectraAcqModeEnum)Enum.ToObject(typeof(SpectraAcqModeEnum), 
                                                                                              Convert.ToInt32(myparams[1], CultureInfo.InvariantCulture));
                                timeTableEntryList.Add(ct);
                            }
                        }
                        break;
                }
            }
            return timeTableEntryList;
        }
        #endregion//IExtendedInstructionSetProcessing
    }
}

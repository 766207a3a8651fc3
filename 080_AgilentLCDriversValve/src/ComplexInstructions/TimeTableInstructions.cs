/*
 * Converts valve timetable entries to and from firmware command-sequence lines for sequence 3.
 * GetInstruction wraps each ChangePosition entry's position command in a COSY:ISEQ line.
 * GetTimeTableEntry parses uploaded COSY:ISEQ parameters back into ChangePosition entries through
 * CreateTimeTableEntry. Other entry types and keys are handled by the base class. The POS and NPOS
 * encodings written by GetInstruction are the same ones CreateTimeTableEntry reads back.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.DriverBase.DriverBaseBO;
using System.Globalization;

namespace Agilent.LCDrivers.Valve.ComplexInstructions
{
    public class TimeTableInstructions : TimeTableInstructionsBase<ValveMethod>
    {
        /// <summary>
        /// The arguments are the entry time and the inner position command; e.g. time 1.5 with "POS
        /// 4" gives COSY:ISEQ 3,1.5,"POS 4".
        /// </summary>
        private const string InstructionFormat = "COSY:ISEQ 3,{0},\"{1}\"";

        /// <summary>
        /// Delete all timetable entries.
        /// </summary>
        /// <returns>New Instruction String</returns>
        protected override string GetDeleteCommand()
        {
            // Uses the same sequence number 3 that InstructionFormat writes to and
            // GetTimeTableEntry reads from.
            return "COSY:NEW 3,1";
        }

        public override string GetInstruction(TimeTableEntryBaseType timeTableEntry)
        {
            string output = "";
            // Written with the invariant culture and no fixed format, so 1.5 becomes "1.5" on any
            // locale.
            string time = timeTableEntry.Time.ToString(CultureInfo.InvariantCulture);

            ChangePosition instr;

            if (timeTableEntry is ChangePosition)
            {
                instr = timeTableEntry as ChangePosition;
                // Tablet and Switch become NPOS -1 and NPOS 1, Position becomes POS with its
                // number, and Off or any unlisted mode becomes POS 0.
                switch (instr.PositionSwitchMode)
                {
                    case SwitchPositionEnum.Tablet:
                        output = "NPOS -1";
                        break;

                    case SwitchPositionEnum.Switch:
                        output = "NPOS 1";
                        break;

                    case SwitchPositionEnum.Position:
                        output = "POS " + instr.Position.ToString(CultureInfo.InvariantCulture);
                        break;

                    case SwitchPositionEnum.Off:
                    default:
                        output = "POS 0";
                        break;
                }

                output = string.Format(InstructionFormat, time, output);
            }
            else
            {
                // Entries of any other type are formatted by the base class.
                output = base.GetInstruction(timeTableEntry);
            }
            return output;
        }

        private TimeTableEntryBaseType CreateTimeTableEntry(double time, 
            string command, string parameters, MethodBaseTypeTimetable defaultTimetable)
        {
            // Returns null for any command other than POS or NPOS, and GetTimeTableEntry skips
            // null results.
            switch (command)
            {
                case "POS":
                    ChangePosition instr = 
                        (ChangePosition)defaultTimetable.CreateInstruction(typeof(ChangePosition));
                    instr.Time = time;
                    
                    int pos = Convert.ToInt32(parameters, CultureInfo.InvariantCulture);
                    // POS 0 is read as Off, with Position left as the default timetable created
                    // it. Any other value, including negatives, becomes a position.
                    if ( pos == 0)
                    {
                        instr.PositionSwitchMode = SwitchPositionEnum.Off;
                    }
                    else
                    {
                        instr.PositionSwitchMode = SwitchPositionEnum.Position;
                        instr.Position = pos;
                    }

                    return instr;

                case "NPOS":
                    ChangePosition instr1 =
                        (ChangePosition)defaultTimetable.CreateInstruction(typeof(ChangePosition));
                    instr1.Time = time;
                    
                    int npos = Convert.ToInt32(parameters, CultureInfo.InvariantCulture);
                    // Only -1 and 1 carry a meaning; any other NPOS value is read as Off.
                    switch (npos)
                    {
                        case -1:
                            instr1.PositionSwitchMode = SwitchPositionEnum.Tablet;
                            break;

                        case 1:
                            instr1.PositionSwitchMode = SwitchPositionEnum.Switch;
                            break;

                        default:
                            instr1.PositionSwitchMode = SwitchPositionEnum.Off;
                            break;
                    }

                    return instr1;
            }

            return null;
        }

        public override List<TimeTableEntryBaseType> GetTimeTableEntry(
            string Key, string[] Params, MethodBaseTypeTimetable defaultTimetable)
        {
            // Entries found by the base class are kept, and the parsed ISEQ entries are appended
            // after them.
            List<TimeTableEntryBaseType> output = base.GetTimeTableEntry(Key, Params, defaultTimetable);

            if (Key.StartsWith("COSY:ISEQ") == true)
            {
                foreach (string param in Params)
                {
                    // Each parameter is expected in the form id,time,"command". For example,
                    // 3,1.5,"POS 4" gives id 3, time 1.5 and command POS 4 once spaces and quotes
                    // are trimmed.
                    int firstSep = param.IndexOf(',');
                    int secondSep = param.IndexOf(',', firstSep + 1);
                    string Id = param.Substring(0, firstSep).Trim();

                    // Only lines for sequence 3 are turned into entries; other sequence ids are
                    // ignored.
                    if (Id == "3")
                    {
                        double time =  Convert.ToDouble(param.Substring(firstSep + 1, secondSep - firstSep - 1).Trim(), CultureInfo.InvariantCulture);
                        string fullCmd = param.Substring(secondSep + 1).Trim(' ', '\"');

                        string param2 = string.Empty;
                        // The command is split at its first space, so "NPOS -1" yields subCmd NPOS
                        // and parameter -1. A command without a space gets an empty parameter.
                        int remaining = fullCmd.IndexOf(' ');
                        string subCmd;
                        if (remaining < 0)
                        {
                            subCmd = fullCmd;
                        }
                        else
                        {
                            subCmd = fullCmd.Substring(0, remaining).Trim();
                            param2 = fullCmd.Substring(remaining + 1).Trim();
                        }

                        TimeTableEntryBaseType timetableEntry =
                            CreateTimeTableEntry(time, subCmd, param2, defaultTimetable);

                        if (timetableEntry != null)
                        {
                            output.Add(timetableEntry);
                        }
                    }
                }
            }

            return output;
        }
    }
}

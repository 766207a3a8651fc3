/*
 * Converts valve timetable entries to and from AT:POS firmware lines, each carrying the entry time
 * and one signed position value. GetInstruction encodes each ChangePosition entry's mode as that
 * value. GetTimeTableEntry decodes uploaded AT:POS parameters back into entries. The Tablet value
 * depends on NumPositions in the ValveConfig reached through the timetable's Root, so both
 * directions need that configuration.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.DriverBase.DriverBaseBO;
using System.Globalization;

namespace Agilent.LCDrivers.Valve.ComplexInstructions
{
    public class UVDTimeTableInstructions : TimeTableInstructionsBase<ValveMethod>
    {
        // parameter are in the form AT POS x where x= 0 (off), -2: next 2, -(#pos) is tablet and anything greater than 0 is considered equal to the position number
        private const string InstructionPrefix = "AT:";

        public override string GetInstruction(TimeTableEntryBaseType timeTableEntry)
        {
            string output = String.Empty;

            if (timeTableEntry is ChangePosition)
            {
                ChangePosition instr = timeTableEntry as ChangePosition;
                int pos;
                switch (instr.PositionSwitchMode)
                {
                    case SwitchPositionEnum.Tablet:
                        // Tablet is sent as the negated position count of the entry's ValveConfig,
                        // e.g. -6 for a six-position valve.
                        pos = -((ValveConfig)timeTableEntry.Root.Configuration).NumPositions;
                        break;

                    case SwitchPositionEnum.Switch:
                        pos = -2;
                        break;

                    case SwitchPositionEnum.Position:
                        pos = instr.Position;
                        break;

                    case SwitchPositionEnum.Off:
                    default:
                        pos = 0;
                        break;
                }

                // The time is fixed to two decimals; e.g. time 1.5 at position 4 gives "AT:POS
                // 1.50,4".
                output = InstructionPrefix + "POS " + timeTableEntry.Time.ToString("f2", CultureInfo.InvariantCulture) + "," + pos.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                output = base.GetInstruction(timeTableEntry);
            }

            return output;
        }

        public override List<TimeTableEntryBaseType> GetTimeTableEntry(string Key, string[] Params, MethodBaseTypeTimetable defaultTimetable)
        {
            // Entries found by the base class are kept, and any AT:POS entries are appended after
            // them.
            List<TimeTableEntryBaseType> output = base.GetTimeTableEntry(Key, Params, defaultTimetable);

            int prefix = Key.IndexOf(InstructionPrefix);

            if (prefix >= 0)
            {
                // Only the exact key AT:POS is handled here; other keys containing the prefix add
                // nothing in this method.
                switch (Key)
                {
                    case InstructionPrefix + "POS":
                        foreach (string param in Params)
                        {
                            string[] Params2 = param.Split(',');
                            // Each parameter must split into exactly two parts, a time and a
                            // position; parameters with any other number of comma-separated parts
                            // are skipped.
                            if (Params2.Length == 2)
                            {
                                ChangePosition newEntry = (ChangePosition)defaultTimetable.CreateInstruction(typeof(ChangePosition));
                                newEntry.Time = Convert.ToDouble(Params2[0], CultureInfo.InvariantCulture);
                                int pos = Convert.ToInt32(Params2[1], CultureInfo.InvariantCulture);
                                // The checks run in this order, so -2 means Switch even on a
                                // two-position valve, where it also equals the Tablet value.
                                // Negative values other than -2 and the negated position count
                                // reach the continue and add no entry.
                                if (pos == 0)
                                {
                                    newEntry.PositionSwitchMode = SwitchPositionEnum.Off;
                                }
                                else if (pos == -2)
                                {
                                    newEntry.PositionSwitchMode = SwitchPositionEnum.Switch;
                                }
                                else if (pos == -((ValveConfig)defaultTimetable.Root.Configuration).NumPositions)
                                {
                                    newEntry.PositionSwitchMode = SwitchPositionEnum.Tablet;
                                }
                                else if (pos > 0)
                                {
                                    newEntry.PositionSwitchMode = SwitchPositionEnum.Position;
                                    newEntry.Position = pos;
                                }
                                else
                                {
                                    //ignore invalid position number
                                    continue;
                                }
                                
                                output.Add(newEntry);
                            }
                        }
                        break;
                }
            }

            return output;
        }
    }
}

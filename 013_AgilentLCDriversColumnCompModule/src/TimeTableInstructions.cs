/*
 * Translates column compartment timetable entries to and from text instructions that carry the
 * "AT:" prefix, on top of a common timetable translator. GetInstruction turns left temperature,
 * right temperature and valve position entries into strings such as "AT:TEMP 1.50,35.00", and
 * passes every other entry type to the base class. GetTimeTableEntry first takes whatever the base
 * class parses, then appends entries for the three AT keys. It builds them through the default
 * timetable's CreateInstruction. Writer and reader share the -274.0 marker for an uncontrolled
 * zone and the zero-based valve number, so a change on one side needs the same change on the
 * other.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.ColumnComp.ModuleAccess
{
    public class TimeTableInstructions : CommonTimetableInstructions<ColumnCompMethod>
    {
        /// <summary>
        /// Prepended to every instruction written here, and searched for in incoming keys before
        /// the AT cases are tried.
        /// </summary>
        const string InstructionPrefix = @"AT:";

        /// <summary>
        /// Times and temperatures are written with two decimals in the invariant culture, so the
        /// decimal separator is always '.' whatever the PC's locale; a right entry at time 2 with
        /// 40 degrees becomes "AT:RTMP 2.00,40.00".
        /// </summary>
        public override string GetInstruction(Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType timeTableEntry)
        {
            string instructionString = "";

            // if instance of change left temperature
            if( timeTableEntry is ChangeLeftTemperature )
            {
                ChangeLeftTemperature changeTemperature = (ChangeLeftTemperature)timeTableEntry;

                // An uncontrolled zone has no set point, so the fixed value -274.0 is sent in
                // place of a temperature. GetTimeTableEntry reads any value at or below -273 back
                // as NotControlled, so the entry survives a round trip.
                if( changeTemperature.TemperatureControl.TemperatureControlMode  == TemperatureControlModeEnum.NotControlled )
                {
                    // instruction is TEMP:[Time],-274
                    instructionString = InstructionPrefix + "TEMP " + changeTemperature.Time.ToString("f2", CultureInfo.InvariantCulture) + ",-274.0";
                }
                else
                {
                    // instruction is TEMP:[Time],[Temperature]
                    instructionString = InstructionPrefix + "TEMP " + changeTemperature.Time.ToString("f2", CultureInfo.InvariantCulture) + "," + changeTemperature.TemperatureControl.Temperature.ToString("f2", CultureInfo.InvariantCulture);
                }
            }
                // if instance of change right temperature
            else if( timeTableEntry is ChangeRightTemperature )
            {
                ChangeRightTemperature changeTemperature = (ChangeRightTemperature)timeTableEntry;

                // Same scheme as the left zone, using the RTMP keyword.
                if( changeTemperature.TemperatureControl.TemperatureControlMode == TemperatureControlModeEnum.NotControlled )
                {
                    // instruction is RTMP:[Time],-274
                    instructionString = InstructionPrefix + "RTMP " + changeTemperature.Time.ToString("f2", CultureInfo.InvariantCulture) + ",-274.0";
                }
                else
                {
                    // instruction is RTMP:[Time],[Temperature]
                    instructionString = InstructionPrefix + "RTMP " + changeTemperature.Time.ToString("f2", CultureInfo.InvariantCulture) + "," + changeTemperature.TemperatureControl.Temperature.ToString("f2", CultureInfo.InvariantCulture);
                }
            }
            // if instance of change valve position
            else if( timeTableEntry is ChangeValvePosition )
            {
                ChangeValvePosition changeValvePosition = (ChangeValvePosition)timeTableEntry;

                // The position goes out as the zero-based number from
                // ValvePositionEnumToIntZeroBased; GetTimeTableEntry undoes this by adding 1 to
                // non-negative numbers before mapping.
                instructionString = InstructionPrefix + "VALV " + changeValvePosition.Time.ToString("f2", CultureInfo.InvariantCulture) + "," + ColumnCompTimetable.ValvePositionEnumToIntZeroBased(changeValvePosition.ColumnValvePosition).ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                // Any entry type other than the three above falls through to the common
                // translator.
                instructionString = base.GetInstruction(timeTableEntry);
            }   

            return instructionString;
        }

      

        // use to turn integer representation of valve position into proper representation for timetable enum
        private static ValvePositionTTEnum ValvePositionIntToTTEnum(int valveVal)
        {
            // Takes the one-based position. 1 to 30 map to Pos1 to Pos30, and -7 is the only
            // negative value that is mapped (to Unknown). Zero, other negatives and anything above
            // 30 all give None.
            switch (valveVal)
            {
                case 1: return ValvePositionTTEnum.Pos1;
                case 2: return ValvePositionTTEnum.Pos2;
                case 3: return ValvePositionTTEnum.Pos3;
                case 4: return ValvePositionTTEnum.Pos4;
                case 5: return ValvePositionTTEnum.Pos5;
                case 6: return ValvePositionTTEnum.Pos6;
                case 7: return ValvePositionTTEnum.Pos7;
                case 8: return ValvePositionTTEnum.Pos8;
                case 9: return ValvePositionTTEnum.Pos9;
                case 10: return ValvePositionTTEnum.Pos10;
                case 11: return ValvePositionTTEnum.Pos11;
                case 12: return ValvePositionTTEnum.Pos12;
                case 13: return ValvePositionTTEnum.Pos13;
                case 14: return ValvePositionTTEnum.Pos14;
                case 15: return ValvePositionTTEnum.Pos15;
                case 16: return ValvePositionTTEnum.Pos16;
                case 17: return ValvePositionTTEnum.Pos17;
                case 18: return ValvePositionTTEnum.Pos18;
                case 19: return ValvePositionTTEnum.Pos19;
                case 20: return ValvePositionTTEnum.Pos20;
                case 21: return ValvePositionTTEnum.Pos21;
                case 22: return ValvePositionTTEnum.Pos22;
                case 23: return ValvePositionTTEnum.Pos23;
                case 24: return ValvePositionTTEnum.Pos24;
                case 25: return ValvePositionTTEnum.Pos25;
                case 26: return ValvePositionTTEnum.Pos26;
                case 27: return ValvePositionTTEnum.Pos27;
                case 28: return ValvePositionTTEnum.Pos28;
                case 29: return ValvePositionTTEnum.Pos29;
                case 30: return ValvePositionTTEnum.Pos30;
                case -7: return ValvePositionTTEnum.Unknown;
                default: return ValvePositionTTEnum.None;
            }
        }


        /// <summary>
        /// Returns the base translator's entries plus any entries parsed here. Params holds one
        /// "time,value" string per entry for the given Key.
        /// </summary>
        public override List<TimeTableEntryBaseType> GetTimeTableEntry(string Key, string[] Params, MethodBaseTypeTimetable defaultTimetable)
        {
            // Starting from the base result keeps the entries the common translator recognised;
            // the AT entries are appended after them.
            List<TimeTableEntryBaseType> timeTableEntries = base.GetTimeTableEntry(Key, Params, defaultTimetable);

            int indx;
            // Keys without the prefix return the base list unchanged.
            if( (indx = Key.IndexOf(InstructionPrefix)) >= 0)
            {
                string instructionKey = Key.Substring(indx + InstructionPrefix.Length);                            

                // The switch compares the whole Key, so only the exact keys "AT:TEMP", "AT:RTMP"
                // and "AT:VALV" add entries. Any other key containing the prefix adds nothing.
                switch (Key)
                {
                    // instruction is TEMP:[Time],[Temp]
                    case @"AT:TEMP":
                        foreach (string paramString in Params)
                        {
                            string[] myList = paramString.Split(new Char[] { ',' });

                            if (myList.Length == 2)
                            {
                                // The default timetable creates the entry, and the cast assumes it
                                // returns the requested type.
                                ChangeLeftTemperature changeTemperature = (ChangeLeftTemperature)defaultTimetable.CreateInstruction(typeof(ChangeLeftTemperature));

                                changeTemperature.Time = Convert.ToDouble(myList[0], CultureInfo.InvariantCulture);

                                double temp = Convert.ToDouble(myList[1], CultureInfo.InvariantCulture);

                                // The -273 threshold catches the -274.0 written by GetInstruction,
                                // so that value turns back into NotControlled and no temperature
                                // is stored.
                                if (temp <= -273)
                                {
                                    changeTemperature.TemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.NotControlled;
                                }
                                else
                                {
                                    changeTemperature.TemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.SetPoint;
                                    changeTemperature.TemperatureControl.Temperature = temp;
                                }

                                timeTableEntries.Add(changeTemperature);
                            }
                        }
                        break;
                    // instruction is RTMP:[Time],[Temp]
                    case @"AT:RTMP":
                        // Same parsing as the TEMP case, producing right-zone entries.
                        foreach (string paramString in Params)
                        {
                            string[] myList = paramString.Split(new Char[] { ',' });

                            if (myList.Length == 2)
                            {
                                ChangeRightTemperature changeTemperature = (ChangeRightTemperature)defaultTimetable.CreateInstruction(typeof(ChangeRightTemperature));

                                changeTemperature.Time = Convert.ToDouble(myList[0], CultureInfo.InvariantCulture);

                                double temp = Convert.ToDouble(myList[1], CultureInfo.InvariantCulture);

                                // Same -273 threshold as the left zone, so the RTMP marker written
                                // by GetInstruction also round-trips to NotControlled.
                                if (temp <= -273)
                                {
                                    changeTemperature.TemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.NotControlled;
                                }
                                else
                                {
                                    changeTemperature.TemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.SetPoint;
                                    changeTemperature.TemperatureControl.Temperature = temp;
                                }

                                timeTableEntries.Add(changeTemperature);
                            }
                        }
                        break;
                    // instruction is VALV:[Time],[ValveVal]
                    case @"AT:VALV":
                        foreach (string paramString in Params)
                        {
                            // Each valve element is parsed like the temperature pairs: the time
                            // first, then a position number.
                            string[] myList = paramString.Split(new Char[] { ',' });

                            if (myList.Length == 2)
                            {
                                ChangeValvePosition fcValvePositionInstruction = (ChangeValvePosition)defaultTimetable.CreateInstruction(typeof(ChangeValvePosition));
                                fcValvePositionInstruction.Time = Convert.ToDouble(myList[0], CultureInfo.InvariantCulture);

                                // No culture is passed here, unlike for the time, so the current
                                // culture's integer format applies.
                                int valveVal = Convert.ToInt32(myList[1]);

                                // Only the integer used for Unknown or a non-negative value is
                                // kept; any other negative number drops the entry silently. The
                                // firmware counts positions from 0, the table from 1.
                                if (valveVal == ColumnCompTimetable.ValvePositionEnumToIntZeroBased(ValvePositionTTEnum.Unknown) || valveVal > -1)
                                {
                                    // Non-negative firmware numbers shift up by one; "3.00,2"
                                    // gives time 3.0 and position 2+1=3, which is Pos3, and "0"
                                    // becomes Pos1. A negative value that passed the filter is
                                    // mapped unchanged. A shifted number above 30 yields None but
                                    // is still added.
                                    fcValvePositionInstruction.ColumnValvePosition = ValvePositionIntToTTEnum(valveVal < 0 ? valveVal : valveVal + 1);

                                    timeTableEntries.Add(fcValvePositionInstruction);
                                }
                            }
                        }
                        break;
                }
            }

            // Holds the base entries first, then AT entries in the order of Params.
            return timeTableEntries;
        }

    }
}

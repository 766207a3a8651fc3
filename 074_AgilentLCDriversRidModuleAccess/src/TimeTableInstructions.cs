/*
 * Extends the common timetable handling with two detector entries, polarity changes and peakwidth
 * changes. GetInstruction turns a ChangePolarity or ChangePeakwidthSmallestPeak entry into an
 * "AT:POL" or "AT:PKWD" line of time and value, and hands any other entry type to the base class.
 * GetTimeTableEntry goes the other way. It first takes whatever entries the base class builds for
 * the key, then, for these two keys, adds one entry per "time,value" parameter, created through
 * the default timetable.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Agilent.LCDrivers.FWInstructionBuilder;

using Agilent.LCDrivers.Rid.BusinessObjects;

using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.Common.ModuleAccess;

namespace Agilent.LCDrivers.Rid.ModuleAccess
{
    public class TimeTableInstructions : CommonTimetableInstructions<RidMethod>
    {
        const string InstructionPrefix = "AT:";

        public override string GetInstruction(TimeTableEntryBaseType timeTableEntry)
        {
            // Converting timetable entry into its corresponding instruction
            string instruction = "";

            // Times and values are written with the invariant culture, so a polarity change at 2.5
            // with polarity 1 becomes "AT:POL 2.5,1".
            if (timeTableEntry is ChangePolarity)
            {
                ChangePolarity polarityChange = timeTableEntry as ChangePolarity;
                instruction = "AT:POL " + polarityChange.Time.ToString(CultureInfo.InvariantCulture)
                    + "," + polarityChange.Polarity.ToString(CultureInfo.InvariantCulture);
            }
            else if (timeTableEntry is ChangePeakwidthSmallestPeak)
            {
                ChangePeakwidthSmallestPeak peakwidthChange = timeTableEntry as ChangePeakwidthSmallestPeak;
                instruction = "AT:PKWD " + peakwidthChange.Time.ToString(CultureInfo.InvariantCulture)
                    + "," + peakwidthChange.Peakwidth.ToString(CultureInfo.InvariantCulture);
            }
            else
                instruction = base.GetInstruction(timeTableEntry);

            return instruction;
        }



        public override List<TimeTableEntryBaseType> GetTimeTableEntry(string Key, string[] Params, MethodBaseTypeTimetable defaultTimetable)
        {
            // Base entries come first in the returned list, and the entries added below follow
            // them.
            List<TimeTableEntryBaseType> entrylist = base.GetTimeTableEntry(Key, Params, defaultTimetable);

            // Verification if it is a LC timetable instruction
            int index = Key.IndexOf(InstructionPrefix);

            // Keys without the prefix, and AT: keys other than the two below, return only the base
            // entries.
            if (index >= 0)
            {
                switch (Key)
                {
                    case "AT:POL":
                        // Timetable entry for a change in polarity
                        foreach (string values in Params)
                        {
                            // Each parameter holds one entry, and a parameter that does not split
                            // into exactly two parts is skipped. For example, "2.5,1" gives Time
                            // 2.5 and Polarity 1.
                            string[] ValParams = values.Split(',');
                            if (ValParams.Length == 2)
                            {
                                // The entry object comes from the default timetable's
                                // CreateInstruction rather than from a direct constructor call.
                                ChangePolarity onePolarityTimeEntry = (ChangePolarity)defaultTimetable.CreateInstruction(typeof(ChangePolarity));
                                onePolarityTimeEntry.Time = Convert.ToDouble(ValParams[0], CultureInfo.InvariantCulture);
                                onePolarityTimeEntry.Polarity = Convert.ToInt32(ValParams[1], CultureInfo.InvariantCulture);
                                entrylist.Add(onePolarityTimeEntry);
                            }
                        }
                        break;

                        // Timetable entry for a peakwidth change
                    case "AT:PKWD":
                        foreach (string values in Params)
                        {
                            string[] ValParams = values.Split(',');
                            // Same two-part rule as for polarity, with the second part read as an
                            // integer peakwidth.
                            if (ValParams.Length == 2)
                            {
                                ChangePeakwidthSmallestPeak onePeakwidthTimeEntry = (ChangePeakwidthSmallestPeak)defaultTimetable.CreateInstruction(typeof(ChangePeakwidthSmallestPeak));
                                onePeakwidthTimeEntry.Time = Convert.ToDouble(ValParams[0], CultureInfo.InvariantCulture);
                                onePeakwidthTimeEntry.Peakwidth = Convert.ToInt32(ValParams[1], CultureInfo.InvariantCulture);
                                entrylist.Add(onePeakwidthTimeEntry);
                            }
                        }
                        break;
                }
            }
            return entrylist;
        }

    }
}

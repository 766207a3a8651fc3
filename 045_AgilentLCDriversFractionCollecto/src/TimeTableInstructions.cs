using System;
using System.Collections.Generic;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FractionCollector.ModuleAccess;
using Agilent.LCDrivers.Common.ModuleAccess;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
	/// <summary>
	/// Defines the interface required by the executing framework to execure timetable functionality
	/// </summary>
	public class TimeTableInstructions : CommonTimetableInstructions<FractionCollectorMethod>
	{
        #region Statics
        private const string InstructionPrefix = "AT:";
        #endregion Statics

        #region Methods

        /// <summary>
        /// Retrieves the instruction string for a given timeable entry.
        /// Here you are mapping the good method data into an AT firmware language string.
        /// </summary>
        /// <param name="timeTableEntry"></param>
        /// <returns></returns>
        public override string GetInstruction(TimeTableEntryBaseType timeTableEntry)
        {
            string instruction = String.Empty;

            if (timeTableEntry is ChangeTriggerMode)
            {
                ChangeTriggerMode TMod = timeTableEntry as ChangeTriggerMode;
                switch (TMod.Mode)
                {
                    case MethodTriggerModeEnum.TIME:
                        // The TMOD format is time, mode code, then a parameter. Code 0 is
                        // time-based collection, and its parameter is always 0.
                        instruction = "AT:TMOD " + TMod.Time.ToString(CultureInfo.InvariantCulture) + ",0,0";
                        break;

                    case MethodTriggerModeEnum.TIME_WITH_MAX_PEAK_TIME_LIMIT:
                        {
                            // Minutes are converted to milliseconds and truncated, so 0.5 minutes
                            // becomes 30000.
                            int mpd = (int)(TMod.MaximumPeakDuration * 60000.0);
                            instruction = "AT:TMOD " + TMod.Time.ToString(CultureInfo.InvariantCulture) + ",4," + mpd.ToString(CultureInfo.InvariantCulture);
                        }
                        break;

                    case MethodTriggerModeEnum.NUMBER_OF_FRACTIONS:
                        instruction = "AT:TMOD " + TMod.Time.ToString(CultureInfo.InvariantCulture) + ",2," + TMod.NumberOfFractions.ToString(CultureInfo.InvariantCulture);
                        break;

                    case MethodTriggerModeEnum.TIMESLICING:
                        {
                            // The slice length goes from minutes to milliseconds in the same way:
                            // 0.25 becomes 15000. Any mode not handled here yields an empty
                            // instruction.
                            int tsliced = (int)(TMod.Timeslices * 60000.0);
                            instruction = "AT:TMOD " + TMod.Time.ToString(CultureInfo.InvariantCulture) + ",1," + tsliced.ToString(CultureInfo.InvariantCulture);
                        }
                        break;
                    default:
                        break;
                }
                
            }
            else if (timeTableEntry is ChangeContactControlAdjustment)
            {
                ChangeContactControlAdjustment Cca = timeTableEntry as ChangeContactControlAdjustment;
                // The adjustment is written with one decimal, so 1.25 is sent as "1.3" or "1.2"
                // depending on .NET midpoint rounding. Either way, precision is lost when read
                // back.
                instruction = "AT:NSAJ " + Cca.Time.ToString(CultureInfo.InvariantCulture) + "," + Cca.ContactControlAdjustment.ToString("0.0", CultureInfo.InvariantCulture);
            }
            else
            {
                instruction = base.GetInstruction(timeTableEntry);
            }
            return instruction;
        }

        /// <summary>
        /// Retrieves the TimetableEntryBaseType items from a key (the firmware instruction), and the firmware parameters.
        /// </summary>
        /// <param name="Key">The FW instruction (the key for the NameValueCollection).</param>
        /// <param name="Params">Firmware parameters (comma delimited) from the NameValueCollection.</param>
        /// <param name="defaultTimetable">An empty timetable object passed in by the FW Instruction Executor.
        /// The derivation of this class with an instantiated object can be passed back, or add items to this list.</param>
        /// <returns>A list of TimetableEntryBaseType with information populated and stored in the list of 
		/// strongly typed locations defined in the xsd.</returns>
        public override List<TimeTableEntryBaseType> GetTimeTableEntry(string Key, string[] Params, MethodBaseTypeTimetable defaultTimetable)
        {
            // create the list with the current (passed in) elements populating it
            List<TimeTableEntryBaseType> list = base.GetTimeTableEntry(Key, Params, defaultTimetable);

            // now add the (possible) new elements present
            int ndx = Key.IndexOf(InstructionPrefix);
            if (ndx >= 0)
            {
                string[] temp;
                string data;
                // The instruction name is computed but unused, because the switch below matches
                // the full key.
                string instructionName = Key.Substring(ndx + InstructionPrefix.Length);
                ChangeTriggerMode ctm;
                ChangeContactControlAdjustment ccam;

                switch (Key)
                {
                    case "AT:TMOD":
                        foreach (string item in Params)
                        {
                            data = item;
                            temp = data.Split(new char[] { ',' });
                            // Only entries with exactly three fields become trigger mode changes.
                            // Other entries are dropped silently.
                            if (temp.Length == 3)
                            {
                                ctm = defaultTimetable.CreateInstruction(typeof(ChangeTriggerMode)) as ChangeTriggerMode;
                                ctm.Time = Convert.ToDouble(temp[0], CultureInfo.InvariantCulture);
                                switch (Convert.ToInt32(temp[1], CultureInfo.InvariantCulture))
                                {
                                    case 0:
                                        ctm.Mode = MethodTriggerModeEnum.TIME;
                                        break;

                                    case 1:
                                        ctm.Mode = MethodTriggerModeEnum.TIMESLICING;
                                        // The firmware sends milliseconds, and they are converted
                                        // to minutes: 15000 becomes 0.25.
                                        ctm.Timeslices = Convert.ToInt32(temp[2], CultureInfo.InvariantCulture) / 60000.0;
                                        break;

                                    case 2:
                                        ctm.Mode = MethodTriggerModeEnum.NUMBER_OF_FRACTIONS;
                                        ctm.NumberOfFractions = Convert.ToInt32(temp[2], CultureInfo.InvariantCulture);
                                        break;

                                    case 4:
                                        ctm.Mode = MethodTriggerModeEnum.TIME_WITH_MAX_PEAK_TIME_LIMIT;
                                        ctm.MaximumPeakDuration = Convert.ToInt32(temp[2], CultureInfo.InvariantCulture) / 60000.0;
                                        break;
                                    
                                    // Unknown mode codes, including 3, fall back to time-based
                                    // mode, and their parameter is discarded.
                                    default:
                                        ctm.Mode = MethodTriggerModeEnum.TIME;
                                        break;
                                }
                                list.Add(ctm);
                            }
                        }
                        
                        break;

                    case "AT:NSAJ":

                        foreach (string item in Params)
                        {
                            data = item;
                            temp = data.Split(new char[] { ',' });
                            // Only entries with exactly two fields, a time and an adjustment, are
                            // accepted.
                            if (temp.Length == 2)
                            {
                                ccam = defaultTimetable.CreateInstruction(typeof(ChangeContactControlAdjustment)) as ChangeContactControlAdjustment;
                                ccam.Time = Convert.ToDouble(temp[0], CultureInfo.InvariantCulture);
                                ccam.ContactControlAdjustment = Convert.ToDouble(temp[1], CultureInfo.InvariantCulture);
                                list.Add(ccam);
                            }
                        }
                        

                        break;

                    default:
                        break;
                }

            }

            return list;
        }
        #endregion Methods

	}
}

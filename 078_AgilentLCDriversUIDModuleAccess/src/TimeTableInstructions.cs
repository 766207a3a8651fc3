/*
 * Converts between timetable entries and firmware instruction strings for two kinds of entry: a
 * pulse on an external contact and a change of an advanced external contact state. Every other
 * entry type is passed to the base class. GetInstruction builds "AT:ECP<contact> time,duration" or
 * "AT:EC<contact> time,state" text. GetTimeTableEntry reverses this, turning a key and its
 * parameter strings into entries created from the default timetable. The two mode converters map
 * the contact state to and from the firmware digits -1, 0 and 1, and are used by both directions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.UID.BusinessObjects;

namespace Agilent.LCDrivers.UID.ModuleAccess
{
    public class TimeTableInstructions : CommonTimetableInstructions<UIDMethod>
    {
        /// <summary>
        /// Shared by formatting and parsing; a key without this prefix skips the local parsing and
        /// goes straight to the base class.
        /// </summary>
        const string INSTRUCTION_PREFIX  = "AT:";

        /// <summary>
        /// Overridden GetInstruction to support Generate Pulse instruction
        /// and Change Advanced External Contacts instruction
        /// </summary>
        public override string GetInstruction(TimeTableEntryBaseType timeTableEntry)
        {
            string InstructionStr = string.Empty;
            // The placeholders are prefix, contact code, time, and then either the duration or the
            // state; for example, if the contact converts to "1", a time of 1.5 and a duration of
            // 0.2 under "f2" give "AT:ECP1 1.50,0.20".
            const string GeneratePulseInstruction         = "{0}ECP{1} {2},{3}";
            const string ChangeAdvancedExtContactsInstruction = "{0}EC{1} {2},{3}";

            if (timeTableEntry is GeneratePulseOnExtContactType)
            {
                GeneratePulseOnExtContactType timeTableEntryType = (GeneratePulseOnExtContactType)timeTableEntry;

                string firmwareFormatString1 = string.Empty;
                string firmwareFormatString2 = string.Empty;

                // The number format is looked up per property name from the root configuration;
                // when the lookup returns false, "f2" gives two decimals. Formatting uses the
                // invariant culture so the decimal separator is always a dot, because a comma
                // would collide with the comma that separates the two values.
                if (! UIDModuleAccess.GetFirmwareFormatString(timeTableEntryType.Root.Configuration, timeTableEntryType, "Time", out firmwareFormatString1))
                {
                    firmwareFormatString1 = "f2";
                }

                if (! UIDModuleAccess.GetFirmwareFormatString(timeTableEntryType.Root.Configuration, timeTableEntryType, "Duration", out firmwareFormatString2))
                {
                    firmwareFormatString2 = "f2";
                }

                InstructionStr = string.Format(GeneratePulseInstruction,
                    INSTRUCTION_PREFIX,
                    this.ExtContactsEnumToString(timeTableEntryType.Contact),
                    timeTableEntry.Time.ToString(firmwareFormatString1, CultureInfo.InvariantCulture),
                    timeTableEntryType.Duration.ToString(firmwareFormatString2, CultureInfo.InvariantCulture)
                    );
            }
            else if (timeTableEntry is ChangeAdvancedExternalContacts)
            {
                ChangeAdvancedExternalContacts timeTableEntryType = (ChangeAdvancedExternalContacts)timeTableEntry;

                string firmwareFormatString = string.Empty;

                if (!UIDModuleAccess.GetFirmwareFormatString(timeTableEntryType.Root.Configuration, timeTableEntryType, "Time", out firmwareFormatString))
                {
                    firmwareFormatString = "f2";
                }

                // The state goes through AdvancedExtContactsModeEnumToString, which throws for any
                // value other than Closed, Open or None, so an unmapped state aborts building the
                // instruction.
                InstructionStr = string.Format(ChangeAdvancedExtContactsInstruction,
                    INSTRUCTION_PREFIX,
                    this.ExtContactsEnumToString(timeTableEntryType.Contact),
                    timeTableEntry.Time.ToString(firmwareFormatString, CultureInfo.InvariantCulture),
                    this.AdvancedExtContactsModeEnumToString(timeTableEntryType.AdvancedContactState)
                    );
            }
            else
            {
                // Entry types not handled here are formatted entirely by the base implementation.
                InstructionStr = base.GetInstruction(timeTableEntry);
            }

            return InstructionStr;
        }

        /// <summary>
        /// Overridden GetTimeTableEntry to support Generate Pulse instruction
        /// and Change Advanced External Contacts instruction
        /// </summary>
        public override System.Collections.Generic.List<TimeTableEntryBaseType> GetTimeTableEntry(string Key, string[] Params, MethodBaseTypeTimetable defaultTimetable)
        {
            System.Collections.Generic.List<TimeTableEntryBaseType> retObj = new List<TimeTableEntryBaseType>();
            bool bFound = false;

            if (Key.StartsWith(INSTRUCTION_PREFIX))
            {
                // Only the exact keys for contacts 0 to 3 are handled; any other "AT:" key leaves
                // bFound false and is parsed by the base class.
                switch (Key)
                {
                    case "AT:ECP0":
                    case "AT:ECP1":
                    case "AT:ECP2":
                    case "AT:ECP3":
                        foreach (string value in Params)
                        {
                            string[] splitValues = value.Split(new char[] { ',' });
                            if (splitValues.Length == 2)
                            {
                                // If the default timetable returns null for this type, the
                                // parameter is skipped and nothing is added.
                                GeneratePulseOnExtContactType timeTableEntry = (GeneratePulseOnExtContactType)defaultTimetable.CreateInstruction(typeof(GeneratePulseOnExtContactType));

                                if (timeTableEntry != null)
                                {
                                    // Stripping the prefix leaves the contact code, so "AT:ECP2"
                                    // yields "2".
                                    string epFunc = Key.Replace("AT:ECP", string.Empty);
                                    timeTableEntry.Contact = this.StringToExtContactsEnum(epFunc);
                                    timeTableEntry.Time = Convert.ToDouble(splitValues[0], CultureInfo.InvariantCulture);
                                    timeTableEntry.Duration = Convert.ToDouble(splitValues[1], CultureInfo.InvariantCulture);
                                    retObj.Add(timeTableEntry);
                                    bFound = true;
                                }
                            }
                        }
                        break;
                    case "AT:EC0":
                    case "AT:EC1":
                    case "AT:EC2":
                    case "AT:EC3":
                        foreach (string value in Params)
                        {
                            string[] splitValues = value.Split(new char[] { ',' });
                            if (splitValues.Length == 2)
                            {
                                ChangeAdvancedExternalContacts timeTableEntry = (ChangeAdvancedExternalContacts)defaultTimetable.CreateInstruction(typeof(ChangeAdvancedExternalContacts));

                                if (timeTableEntry != null)
                                {
                                    // For example, key "AT:EC3" with the parameter "1.5,0" gives
                                    // contact code "3", Time 1.5 and the state Open.
                                    string epFunc = Key.Replace("AT:EC", string.Empty);
                                    timeTableEntry.Contact = this.StringToExtContactsEnum(epFunc);
                                    timeTableEntry.Time = Convert.ToDouble(splitValues[0], CultureInfo.InvariantCulture);
                                    timeTableEntry.AdvancedContactState = this.StringToAdvancedExtContactsModeEnum(splitValues[1]);
                                    retObj.Add(timeTableEntry);
                                    bFound = true;
                                }
                            }
                        }
                        break;
                }

            }

            // This also triggers when a handled key produced no entries because every parameter
            // was malformed. In that case the empty list is replaced by whatever the base class
            // parses.
            if (!bFound)
            {
                retObj = base.GetTimeTableEntry(Key, Params, defaultTimetable);
            }

            return retObj;
        }

        /// <summary>
        /// Converts the value of the specified AdvancedExtContactsModeEnum value to its equivalent string representation.
        /// </summary>
        /// <param name="advancedExtContactsMode">The value for AdvancedExtContactsModeEnum</param>
        public string AdvancedExtContactsModeEnumToString(AdvancedExtContactsModeEnum advancedExtContactsMode)
        {
            // Closed maps to "1", Open to "0" and None to "-1".
            // StringToAdvancedExtContactsModeEnum is the exact inverse, so written and parsed
            // states round-trip.
            switch (advancedExtContactsMode)
            {
                case AdvancedExtContactsModeEnum.Closed:
                    return "1";
                case AdvancedExtContactsModeEnum.Open:
                    return "0";
                case AdvancedExtContactsModeEnum.None:
                    return "-1";
                default:
                    throw new ApplicationException(string.Format(CultureInfo.InvariantCulture,
                                                                 "Unknown AdvancedExtContactsModeEnum value: {0}",
                                                                 advancedExtContactsMode));
            }
        }

        /// <summary>
        /// Converts the string representation of a AdvancedExtContactsModeEnum to its AdvancedExtContactsModeEnum equivalent. 
        /// </summary>
        /// <param name="value">Firmware mode value</param>
        public AdvancedExtContactsModeEnum StringToAdvancedExtContactsModeEnum(string value)
        {
            // Convert.ToInt32 returns 0 for a null string, which maps to Open. It throws
            // FormatException for non-integer text such as "1.0".
            int modeValue = Convert.ToInt32(value, System.Globalization.CultureInfo.InvariantCulture);

            switch (modeValue)
            {
                case -1:
                    return AdvancedExtContactsModeEnum.None;
                case 0:
                    return AdvancedExtContactsModeEnum.Open;
                case 1:
                    return AdvancedExtContactsModeEnum.Closed;
                default:
                    // Integers outside -1 to 1, such as 2, are rejected with an exception rather
                    // than being mapped to a default.
                    throw new ApplicationException(string.Format(CultureInfo.InvariantCulture, "Unsupported FW value for AdvancedExtContactsModeEnum : {0}", value));
            }
        }
    }
}

/*
 * Extends the generic timetable transformation with one entry kind, the external-contact switch,
 * on both paths. On the method-to-firmware path GetInstruction renders a ChangeExternalContacts
 * entry as "AT:EC<contact> <time>,<state>" and hands every other entry to the base. On the
 * firmware-to-method path GetTimeTableEntry rebuilds such entries from the keys AT:EC0 to AT:EC3.
 * The four enum converters map contacts to the digits 0 to 3 and states to 1 for On and 0 for Off,
 * and throw ApplicationException on any other value, so both directions use the same codes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Schema;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using ApplicationCustomization = Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// This class implements a handler dealing with a set of instructions that
    /// are basic for most device drivers.
    /// </summary>
    public abstract class CommonTimetableInstructions<METHODTYPE> : FWInstructionBuilder.TimeTableInstructionsBase<METHODTYPE>
        where METHODTYPE: LCMethodBaseType
    {
        /// <summary>
        /// The common instruction prefix for time table instructions.
        /// </summary>
        private const string InstructionPrefix = "AT:";

        public override string GetInstruction(TimeTableEntryBaseType timeTableEntry)
        {
            string cmd = "";
            
            // Example: contact Two at time 1.5 with state On gives "AT:EC2 1.5,1"; the time is
            // written with the invariant culture, so the decimal separator is a dot on any system
            // locale.
            if (timeTableEntry is ChangeExternalContacts)
            {
                ChangeExternalContacts ttEntry = timeTableEntry as ChangeExternalContacts;
                cmd = InstructionPrefix + "EC" +
                    ExtContactsEnumToString(ttEntry.Contact) + " " +
                   ttEntry.Time.ToString(CultureInfo.InvariantCulture) + "," +
                    ExtContactsModeEnumToString(ttEntry.ContactState);
            }
            else
            {
                // Entries of any other type go to TimeTableInstructionsBase, which returns null;
                // GetInstructionList drops null or empty results.
                cmd = base.GetInstruction(timeTableEntry);
            }
            return cmd;
        }

        public override List<TimeTableEntryBaseType> GetTimeTableEntry(string Key, string[] Params, MethodBaseTypeTimetable timetable)
        {
            // The base returns a new empty list, so this list holds only what this method adds
            // below.
            List<TimeTableEntryBaseType> entryList = base.GetTimeTableEntry(Key, Params, timetable);
            // A key that does not contain "AT:" anywhere returns the empty base list unchanged.
            if (Key.IndexOf(InstructionPrefix) < 0)
            {
                return entryList;
            }
            else
            {
                // Only the four contact keys are decoded; any other "AT:" key yields no entries
                // from this class.
                if (Key == "AT:EC0" || Key == "AT:EC1" || Key == "AT:EC2" || Key == "AT:EC3")
                {
                    // Each value under the key is one entry. For example, Key "AT:EC2" with Params
                    // ["1.5,1"] becomes contact Two at time 1.5 with state On. A value that does
                    // not split into exactly two parts is skipped without error.
                    foreach (string strParams in Params)
                    {
                        string[] TimeTableEntryArgs = strParams.Split(',');
                        if (TimeTableEntryArgs.Length == 2)
                        {
                            // The entry is built by the timetable's own CreateInstruction; the
                            // cast relies on it returning a ChangeExternalContacts for that type.
                            ChangeExternalContacts ttEntry = (ChangeExternalContacts)timetable.
                                            CreateInstruction(typeof(ChangeExternalContacts));
                            if (ttEntry != null)
                            {
                                // Removing the prefix leaves the contact digit "0" to "3", since
                                // the key check above admits nothing else.
                                string str = Key.Replace("AT:EC", string.Empty);
                                ttEntry.Contact = StringToExtContactsEnum(str);
                                System.Globalization.CultureInfo EnUSCulture = System.Globalization.CultureInfo.InvariantCulture;
                                // The time is parsed with the invariant culture, so "1.5" reads
                                // the same on every locale; a non-numeric time throws
                                // FormatException.
                                ttEntry.Time = Convert.ToDouble(TimeTableEntryArgs[0], EnUSCulture);
                                ttEntry.ContactState = StringToExtContactsModeEnum(TimeTableEntryArgs[1]);
                                entryList.Add(ttEntry);
                            }
                        }
                    }
                }
            }

            return entryList;
        }

        public string ExtContactsEnumToString(ExtContactsEnum extContact)
        {
            switch (extContact)
            {
                case ExtContactsEnum.Zero:
                    return "0";
                case ExtContactsEnum.One:
                    return "1";
                case ExtContactsEnum.Two:
                    return "2";
                case ExtContactsEnum.Three:
                    return "3";
                default:

                    throw new System.ApplicationException(string.Format(
                        System.Globalization.CultureInfo.InvariantCulture,
                        "Unknown ExtContactsEnum value: {0}",
                        extContact));
            }
        }
        /// <summary>
        /// A non-numeric string throws FormatException from Convert.ToInt32 before the switch is
        /// reached, and any number outside 0 to 3 throws ApplicationException.
        /// </summary>
        public ExtContactsEnum StringToExtContactsEnum(string value)
        {
            int contact = Convert.ToInt32(value, System.Globalization.CultureInfo.InvariantCulture);
            switch (contact)
            {
                case 0:
                    return ExtContactsEnum.Zero;
                case 1:
                    return ExtContactsEnum.One;
                case 2:
                    return ExtContactsEnum.Two;
                case 3:
                    return ExtContactsEnum.Three;
                default:
                    throw new System.ApplicationException(string.Format(
                        CultureInfo.InvariantCulture,
                        "Unsupported FW value for ExtContactsEnum : {0}",
                        value));
            }

        }
        /// <summary>
        /// Undefined or any other state has no firmware code and throws, so GetInstruction fails
        /// for an entry in that state.
        /// </summary>
        private string ExtContactsModeEnumToString(ExtContactsModeEnum extContactMode)
        {
            switch (extContactMode)
            {
                case ExtContactsModeEnum.On:
                    return "1";
                case ExtContactsModeEnum.Off:
                    return "0";
                default:
                    throw new System.ApplicationException(string.Format(
                        System.Globalization.CultureInfo.InvariantCulture,
                        "Unsupported ExtContactsModeEnum value: {0}",
                        extContactMode));
            }
        }
        /// <summary>
        /// Only 0 and 1 are accepted from firmware; any other number throws ApplicationException.
        /// </summary>
        private ExtContactsModeEnum StringToExtContactsModeEnum(string value)
        {
            int mode = Convert.ToInt32(value, System.Globalization.CultureInfo.InvariantCulture);
            switch (mode)
            {
                case 0: return ExtContactsModeEnum.Off;
                case 1: return ExtContactsModeEnum.On;
                default:
                    throw new System.ApplicationException(string.Format(
                        CultureInfo.InvariantCulture,
                        "Unsupported FW value for ExtContactsModeEnum : {0}", value));
            }
        }
    }
}

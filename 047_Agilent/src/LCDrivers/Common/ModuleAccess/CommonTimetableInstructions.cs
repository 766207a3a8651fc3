using System;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;


namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Generic class that implements timetable specific elementes that can be used with all LC modules/emulators
    /// </summary>
    /// <typeparam name="METHODTYPE">Method type</typeparam>
    public abstract class CommonTimetableInstructions<METHODTYPE> : TimeTableInstructionsBase<METHODTYPE> where METHODTYPE : LCMethodBaseType
    {

        /// <summary>
        /// Generic Time table prefix
        /// </summary>
        private const string InstructionPrefix = "AT:";
        #region Common Overridden methodss

        /// <summary>
        /// Generic timetable element translator for elements that are common to all implementations.
        /// </summary>
        /// <param name="timeTableEntry">Element to be processed</param>
        /// <returns>String representation of the timetable element</returns>
        public override string GetInstruction(TimeTableEntryBaseType timeTableEntry)
        {
            string ret_value = "";

            // Example: contact B closing at 1.5 produces "AT:EC1 1.5,1". The time uses the
            // invariant culture so the decimal separator is always a dot.
            if (timeTableEntry is ChangeExternalContacts)
            {
                ChangeExternalContacts exc = timeTableEntry as ChangeExternalContacts;
                ret_value = "AT:EC" + ExtContactsEnumToString(exc.Contact) + " "
                            + exc.Time.ToString(CultureInfo.InvariantCulture)
                            + "," + ExtContactsModeEnumToString(exc.ContactState);

                return ret_value;
            }
            else
                return base.GetInstruction(timeTableEntry);
        }

        /// <summary>
        /// Retrieves the Time table element from the instrument
        /// </summary>
        /// <param name="Key">Time table instruction key</param>
        /// <param name="Params">Extracted parameters of the element</param>
        /// <param name="timetable">Timetable to be used</param>
        /// <returns>Returns the list of timetable elements, as one instruction may hold several of them</returns>
        public override List<TimeTableEntryBaseType> GetTimeTableEntry(string Key, string[] Params, MethodBaseTypeTimetable timetable)
        {
            // Entries from base come first, and contact events are added after them.
            List<TimeTableEntryBaseType> tblist = base.GetTimeTableEntry(Key, Params, timetable);

            int insIndex;

            insIndex = Key.IndexOf(InstructionPrefix);
            if (insIndex >= 0) // found
            {
                // Only the exact keys for contacts 0 to 3 are parsed. Other "AT:" keys are left to
                // other overrides.
                switch (Key)
                {
                    case "AT:EC0":
                    case "AT:EC1":
                    case "AT:EC2":
                    case "AT:EC3":
                        // Event
                        foreach (string events in Params)
                        {
                            // Each value must be "time,state". Values with any other number of
                            // fields are dropped without an error.
                            string[] par = events.Split(',');
                            if (par.Length == 2)
                            {
                                ChangeExternalContacts tte = (ChangeExternalContacts)timetable.CreateInstruction(typeof(ChangeExternalContacts));
                                // If the timetable cannot create this entry type, the event is
                                // skipped.
                                if (tte != null)
                                {
                                    // Only the digit is left, for example "AT:EC2" becomes "2",
                                    // which maps to ExtContact_C.
                                    string extCont = Key.Replace("AT:EC", string.Empty);
                                    tte.Contact = StringToExtContactsEnum(extCont);
                                    // A time or state that does not parse throws instead of being
                                    // skipped.
                                    tte.Time = Convert.ToDouble(par[0], CultureInfo.InvariantCulture);
                                    tte.ContactState = StringToExtContactsModeEnum(par[1]);
                                    tblist.Add(tte);
                                }
                            }
                        }
                        break;
                }
            }
            return tblist;
        }
        #endregion
        /// <summary>
        /// This function converts the external contact from internal to FW representation.
        /// </summary>
        /// <param name="extContact">External contact</param>
        /// <returns>returns the FW number of the contact if successful. Otherwise throws exception.</returns>
        public string ExtContactsEnumToString(ExtContactsEnum extContact)
        {
            // Maps contacts A to D to firmware numbers 0 to 3. Any other value throws so that no
            // command is sent with an invalid contact.
            switch (extContact)
            {
                case ExtContactsEnum.ExtContact_A:
                    return "0";
                case ExtContactsEnum.ExtContact_B:
                    return "1";
                case ExtContactsEnum.ExtContact_C:
                    return "2";
                case ExtContactsEnum.ExtContact_D:
                    return "3";
                default:
                    throw new ApplicationException(string.Format(CultureInfo.InvariantCulture, "Unknown ExtContactsEnum value: {0}", extContact));
            }
        }

        /// <summary>
        /// Reverses ExtContactsEnumToString. A non-numeric value throws from Convert, and a number
        /// outside 0 to 3 throws ApplicationException.
        /// </summary>
        public ExtContactsEnum StringToExtContactsEnum(string value)
        {
            int val = Convert.ToInt32(value, CultureInfo.InvariantCulture);

            switch (val)
            {
                case 0:
                    return ExtContactsEnum.ExtContact_A;
                case 1:
                    return ExtContactsEnum.ExtContact_B;
                case 2:
                    return ExtContactsEnum.ExtContact_C;
                case 3:
                    return ExtContactsEnum.ExtContact_D;
            }

            throw new ApplicationException(string.Format(CultureInfo.InvariantCulture, "Unsupported FW value for ExtContactsEnum : {0}", value));
        }

        /// <summary>
        /// Firmware uses 1 for closed and 0 for open.
        /// </summary>
        private string ExtContactsModeEnumToString(ExtContactsModeEnum extContactMode)
        {
            switch (extContactMode)
            {
                case ExtContactsModeEnum.ExtCont_Closed:
                    return "1";
                case ExtContactsModeEnum.ExtCont_Open:
                    return "0";
                default:
                    throw new ApplicationException(string.Format(CultureInfo.InvariantCulture, "Unsupported ExtContactsModeEnum value: {0}", extContactMode));
            }
        }

        private ExtContactsModeEnum StringToExtContactsModeEnum(string value)
        {
            int val = Convert.ToInt32(value, CultureInfo.InvariantCulture);

            switch (val)
            {
                case 0:
                    return ExtContactsModeEnum.ExtCont_Open;
                case 1:
                    return ExtContactsModeEnum.ExtCont_Closed;
            }

            throw new ApplicationException(string.Format(CultureInfo.InvariantCulture, "Unsupported FW value for ExtContactsModeEnum : {0}", value));
        }
    }
}

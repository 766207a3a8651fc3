/*
 * Converts the state of four external contacts in a UIDMethod (open, closed or undefined) to and
 * from firmware EC instructions. ProcessM2F asks GetInstruction for one command per contact and
 * numbers them 0 to 3 for Contact1 to Contact4. ProcessF2M scans every reply key for the same
 * prefix and writes the decoded state back to the matching contact property.
 */
namespace Agilent.LCDrivers.UID.ModuleAccess
{
    using Agilent.LCDrivers.FWInstructionBuilder;
    using Agilent.LCDrivers.UID.BusinessObjects;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Globalization;

    /// <summary>
    /// Advanced Ext contacts instructions
    /// </summary>
    class AdvancedExtContactsInstructions : ComplexInstructionsBase<UIDMethod>
    {
        /// <summary>
        /// Prefix of every contact key and command; the contact index follows it directly, as in
        /// EC0 to EC3.
        /// </summary>
        private const string InstructionName = "EC";
        /// <summary>
        /// Only contact indexes 0 to 3 are accepted on read; they stand for Contact1 to Contact4.
        /// </summary>
        private const int MaxExtContacts = 4;

        /// <summary>
        /// Get event instruction string
        /// </summary>
        /// <param name="extContactMode">External contact mode</param>
        /// <param name="nExtContact">Nmbr of External Contact</param>
        /// <returns>Instruction</returns>
        public string GetInstruction(AdvancedExtContactsModeEnum extContactMode, int nExtContact)
        {
            // If the mode matches none of the three cases, the empty string is returned and
            // ProcessM2F adds it as it is.
            string instruction = "";

            switch (extContactMode)
            {
                case AdvancedExtContactsModeEnum.OPEN:
                    {
                        // Open is sent as 0 and closed as 1, as in the timetable and the contact
                        // actuals; ProcessF2M reads the same mapping back. For contact 2 open this
                        // gives "EC2 0".
                        instruction = InstructionName + nExtContact.ToString(CultureInfo.InvariantCulture) + " 0";
                        break;
                    }
                case AdvancedExtContactsModeEnum.CLOSED:
                    {
                        instruction = InstructionName + nExtContact.ToString(CultureInfo.InvariantCulture) + " 1";
                        break;
                    }
                // An undefined contact is sent as -1; on read, any value other than 0 or 1 maps
                // back to NOT_DEFINED.
                case AdvancedExtContactsModeEnum.NOT_DEFINED:
                    {
                        instruction = InstructionName + nExtContact.ToString(CultureInfo.InvariantCulture) + " -1";
                        break;
                    }
            }

            return instruction;
        }

        /// <summary>
        /// Converts FW to Method.
        /// </summary>
        /// <param name="MethodObj">Method to be converted to.</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessF2M(UIDMethod MethodObj, NameValueCollection FWCmds)
        {
            // Walks every reply key, because the contact index is part of the key and is not known
            // in advance.
            for (int i = 0; i < FWCmds.Count; i++)
            {
                string key = FWCmds.GetKey(i);
                string[] values = FWCmds.GetValues(i);

                // Only keys that start with EC, in any letter case, are handled; all other keys
                // are skipped.
                if (key.StartsWith(InstructionName, true, CultureInfo.InvariantCulture))
                {
                    // Removing the prefix leaves the contact index, for example EC3 gives 3;
                    // Convert.ToInt32 throws if the rest is not a whole number.
                    string nrString = key.Replace(InstructionName, string.Empty);
                    int externalConctactNmbr = Convert.ToInt32(nrString, CultureInfo.InvariantCulture);

                    AdvancedExtContactsModeEnum extContactMode = AdvancedExtContactsModeEnum.NOT_DEFINED;

                    // A key with more than one value, or an index outside 0 to 3, is skipped and
                    // the method object is left unchanged.
                    if (values.Length == 1 && externalConctactNmbr >= 0 && externalConctactNmbr < MaxExtContacts)
                    {

                        // Convert.ToInt32 throws on a value that is not an integer, and nothing
                        // here catches it.
                        int value = Convert.ToInt32(values[0], CultureInfo.InvariantCulture);
                        switch (value)
                        {
                            case 0:
                                extContactMode = AdvancedExtContactsModeEnum.OPEN;
                                break;
                            case 1:
                                extContactMode = AdvancedExtContactsModeEnum.CLOSED;
                                break;
                            default:
                                extContactMode = AdvancedExtContactsModeEnum.NOT_DEFINED;
                                break;
                        }


                        // Index 0 goes to Contact1, so the firmware numbering is one lower than
                        // the property names.
                        switch (externalConctactNmbr)
                        {
                            case 0:
                                {
                                    MethodObj.AdvancedExtContacts.Contact1 = extContactMode;
                                    break;
                                }
                            case 1:
                                {
                                    MethodObj.AdvancedExtContacts.Contact2 = extContactMode;
                                    break;
                                }
                            case 2:
                                {
                                    MethodObj.AdvancedExtContacts.Contact3 = extContactMode;
                                    break;
                                }
                            case 3:
                                {
                                    MethodObj.AdvancedExtContacts.Contact4 = extContactMode;
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts Method to FW.
        /// </summary>
        /// <param name="MethodObj">Config source</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessM2F(UIDMethod MethodObj, List<string> FWCmds)
        {
            // Always sends four commands, in order 0 to 3; for example, Contact3 closed gives EC2
            // 1.
            FWCmds.Add(GetInstruction(MethodObj.AdvancedExtContacts.Contact1, 0));
            FWCmds.Add(GetInstruction(MethodObj.AdvancedExtContacts.Contact2, 1));
            FWCmds.Add(GetInstruction(MethodObj.AdvancedExtContacts.Contact3, 2));
            FWCmds.Add(GetInstruction(MethodObj.AdvancedExtContacts.Contact4, 3));
        }
    }
}

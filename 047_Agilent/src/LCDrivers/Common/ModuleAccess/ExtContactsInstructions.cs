using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// This class set an individual external contact on or off through the instruction set.
    /// </summary>
    internal class ExtContactsInstructions : ComplexInstructionsBase<LCMethodBaseType>
    {
        #region Private fields
        /// <summary>
        /// Instruction name for the external contacts instruction
        /// </summary>
        private const string InstructionName = "EC";
        /// <summary>
        /// The maximum number of External Contacts that is allowed to be controlled
        /// </summary>
        private const int MaxExtContacts = 4;
        #endregion

        #region Helper functions
        /// <summary>
        /// Given an external contact mode and external contact number returns the corresponding instruction
        /// </summary>
        /// <param name="extContactMode">External Contact Mode - Closed/ Open</param>
        /// <param name="NoExtContact">External Contact - 0 to 3</param>
        /// <returns>Instruction per the usage guidelines</returns>
        public String GetInstruction(ExtContactsModeEnum extContactMode, int NoExtContact)
        {
            // A mode other than Closed or Open returns an empty string, and ProcessM2F still adds
            // it to the list.
            String Instruction = "";

            switch (extContactMode)
            {
                case ExtContactsModeEnum.ExtCont_Closed:
                    Instruction = InstructionName + NoExtContact.ToString(CultureInfo.InvariantCulture) + " 1";
                    break;
                case ExtContactsModeEnum.ExtCont_Open:
                    Instruction = InstructionName + NoExtContact.ToString(CultureInfo.InvariantCulture) + " 0";
                    break;
            }
            return Instruction;
        }
        #endregion

        #region Implementing abstract members of ComplexInstructionsBase

        /// <summary>
        /// Updates the method object with the external contact modes
        /// </summary>
        /// <param name="MethodObj">An instance of the method object</param>
        /// <param name="FWCmds">An key value pair of instructions from FW</param>
        protected override void ProcessF2M(LCMethodBaseType MethodObj, NameValueCollection FWCmds)
        {
            // When the method has no external contacts section, received values are ignored.
            if (MethodObj.ExtContactsSpecified)
            {
                for (int i = 0; i < FWCmds.Count; i++)
                {
                    string instruction = FWCmds.GetKey(i);
                    string[] parameter = FWCmds.GetValues(i);

                    // The prefix test ignores case, but Replace is case-sensitive. A key in
                    // lowercase "ec" keeps its letters and makes Convert throw.
                    if (instruction.StartsWith(InstructionName, true, CultureInfo.InvariantCulture))
                    {
                        string wavelengthNo = instruction.Replace(InstructionName, string.Empty);
                        Int32 extContactNo = Convert.ToInt32(wavelengthNo, CultureInfo.InvariantCulture);

                        ExtContactsModeEnum contactMode = ExtContactsModeEnum.ExtCont_Open;

                        // Only a single parameter and a contact number from 0 to 3 are accepted.
                        // Anything else leaves the contacts as they were.
                        if (parameter.Length == 1 && extContactNo >= 0 && extContactNo < MaxExtContacts)
                        {
                            Int32 extContMode = Convert.ToInt32(parameter[0], CultureInfo.InvariantCulture);

                            // A state other than 0 or 1 falls back to Open.
                            switch (extContMode)
                            {
                                case 0:
                                    contactMode = ExtContactsModeEnum.ExtCont_Open;
                                    break;
                                case 1:
                                    contactMode = ExtContactsModeEnum.ExtCont_Closed;
                                    break;
                            }

                            switch (extContactNo)
                            {
                                case 0:
                                    // Firmware numbers 0 to 3 map to Contact1 to Contact4.
                                    MethodObj.ExtContacts.Contact1 = contactMode;
                                    break;
                                case 1:
                                    MethodObj.ExtContacts.Contact2 = contactMode;
                                    break;
                                case 2:
                                    MethodObj.ExtContacts.Contact3 = contactMode;
                                    break;
                                case 3:
                                    MethodObj.ExtContacts.Contact4 = contactMode;
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Creates instructions for external contacts and updates the same to the FWCmds list
        /// </summary>
        /// <param name="MethodObj">An instance of the method object</param>
        /// <param name="FWCmds">A list of instructions for FW</param>
        protected override void ProcessM2F(LCMethodBaseType MethodObj, List<string> FWCmds)
        {
            if (MethodObj.ExtContactsSpecified)
            {
                // All four contacts are always sent together, in the order 0 to 3.
                FWCmds.Add(GetInstruction(MethodObj.ExtContacts.Contact1, 0));
                FWCmds.Add(GetInstruction(MethodObj.ExtContacts.Contact2, 1));
                FWCmds.Add(GetInstruction(MethodObj.ExtContacts.Contact3, 2));
                FWCmds.Add(GetInstruction(MethodObj.ExtContacts.Contact4, 3));
            }
        }
        #endregion
    }
}

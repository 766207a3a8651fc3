/*
 * Translates the method's external-contact block to and from plain EC<n> firmware instructions,
 * one per contact. ProcessM2F emits four commands, with contacts 1 to 4 sent as EC0 to EC3, and
 * ProcessF2M reads them back into the same four fields. Both do nothing unless
 * ExtContactsSpecified is set on the method. GetInstruction holds the state encoding of 1 for On
 * and 0 for Off.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    class ExtContactsInstructions:FWInstructionBuilder.ComplexInstructionsBase<LCMethodBaseType>
    {
        const string InstructionName = "EC";
        /// <summary>
        /// Firmware contact indices 0 to 3 are applied; any other index read back is ignored.
        /// </summary>
        const int MaxExtContacts = 4;                   //maximum number of external contacts on LC

        /// <summary>
        /// Returns "EC&lt;n&gt; 1" or "EC&lt;n&gt; 0"; for example, On with NoExtContact 2 gives
        /// "EC2 1". Undefined or any other state returns an empty string.
        /// </summary>
        public string GetInstruction(ExtContactsModeEnum extContactMode, int NoExtContact)
        {
            string cmd = "";
            switch (extContactMode)
            {
                case ExtContactsModeEnum.On:
                    cmd = InstructionName + NoExtContact.ToString(CultureInfo.InvariantCulture) + " 1";;
                    break;
                case ExtContactsModeEnum.Off:
                    cmd = InstructionName + NoExtContact.ToString(CultureInfo.InvariantCulture) + " 0";
                    break;
                case ExtContactsModeEnum.Undefined:
                    break;
            }
            return cmd;
        }

        protected override void ProcessF2M(Agilent.LCDrivers.LCBaseBO.LCMethodBaseType MethodObj, System.Collections.Specialized.NameValueCollection FWCmds)
        {
            // Without this flag the firmware values are discarded and the method's contacts are
            // left as they are.
            if (!MethodObj.ExtContactsSpecified)
            {
                return;
            }
            for (int i = 0; i < FWCmds.Count; i++)
            {
                string KEY = FWCmds.GetKey(i);
                string[] Params = FWCmds.GetValues(i);

                // The prefix test ignores case, and what remains after removing "EC" must be an
                // integer: "EC3" gives 3, while a non-numeric remainder throws FormatException.
                if (KEY.StartsWith(InstructionName, true, CultureInfo.InvariantCulture))
                {
                    string str = KEY.Replace(InstructionName, string.Empty);
                    int ContactNumber = Convert.ToInt32(str, CultureInfo.InvariantCulture);

                    // The state defaults to Off, so a number other than 0 or 1 is read as Off
                    // rather than rejected.
                    ExtContactsModeEnum ContactState = ExtContactsModeEnum.Off;
                    // Only a key with a single value is used; a key repeated in the collection
                    // yields several values and is skipped.
                    if (Params.Length == 1 && ContactNumber >= 0 && ContactNumber < MaxExtContacts)
                    {

                        int tempContactState = Convert.ToInt32(Params[0], CultureInfo.InvariantCulture);
                        switch (tempContactState)
                        {
                            case 0:
                                ContactState = ExtContactsModeEnum.Off;
                                break;
                            case 1:
                                ContactState = ExtContactsModeEnum.On;
                                break;
                        }

                        // Firmware index n maps to Contact n+1; for example, EC0 sets Contact1.
                        switch (ContactNumber)
                        {
                            case 0:
                                MethodObj.ExtContacts.Contact1 = ContactState;
                                break;
                            case 1:
                                MethodObj.ExtContacts.Contact2 = ContactState;
                                break;
                            case 2:
                                MethodObj.ExtContacts.Contact3 = ContactState;
                                break;
                            case 3:
                                MethodObj.ExtContacts.Contact4 = ContactState;
                                break;
                        }
                    }
                }
            }
        }

        protected override void ProcessM2F(Agilent.LCDrivers.LCBaseBO.LCMethodBaseType MethodObj, System.Collections.Generic.List<string> FWCmds)
        {
            // The four commands are added in contact order; a contact in the Undefined state adds
            // an empty string to FWCmds.
            if (MethodObj.ExtContactsSpecified)
            {
                FWCmds.Add(GetInstruction(MethodObj.ExtContacts.Contact1, 0));
                FWCmds.Add(GetInstruction(MethodObj.ExtContacts.Contact2, 1));
                FWCmds.Add(GetInstruction(MethodObj.ExtContacts.Contact3, 2));
                FWCmds.Add(GetInstruction(MethodObj.ExtContacts.Contact4, 3));
            }
        }
    }
}

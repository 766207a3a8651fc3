/*
 * Copies the names of four external contacts between a UIDConfig and the EC0:NAME to EC3:NAME
 * firmware instructions. ProcessF2M looks up each of the four keys and stores the name without its
 * quotes. ProcessM2F writes all four names back, using index 0 for Contact1 up to index 3 for
 * Contact4.
 */
namespace Agilent.LCDrivers.UID.ModuleAccess
{
    using Agilent.LCDrivers.FWInstructionBuilder;
    using Agilent.LCDrivers.UID.BusinessObjects;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;

    /// <summary>
    /// Ext contact names instructions
    /// </summary>
    class ExtContactNameInstructions : ComplexInstructionsBase<UIDConfig>
    {
        /// <summary>
        /// Key of a name reply; index 0 gives EC0:NAME.
        /// </summary>
        private const string InstructionNameFormatString = "EC{0}:NAME";
        /// <summary>
        /// Name command with the name in quotes; Contact1 named Valve gives EC0:NAME "Valve".
        /// </summary>
        private const string InstructionFormatString = "EC{0}:NAME \"{1}\"";

        private const int MaxExtContacts = 4;

        /// <summary>
        /// Converts FW to Method.
        /// </summary>
        /// <param name="ConfigObj">configObj to be converted to.</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessF2M(UIDConfig ConfigObj, NameValueCollection FWCmds)
        {
            string aInstructionStr = string.Empty;
            string contactName = string.Empty;
            // Only indexes 0 to 3 are looked up, so name keys for any other index are never read.
            for (int i = 0; i < MaxExtContacts; i++)
            {
                 aInstructionStr = string.Format(InstructionNameFormatString, i);
                // A missing name key leaves that contact's name unchanged; an empty name is stored
                // as it is.
                if (FWCmds[aInstructionStr] == null)
                {
                    continue;
                }
                // Only quote characters at both ends are trimmed, so spaces stay part of the name.
                contactName = FWCmds[aInstructionStr].Trim(new char[] { '"' });

                // Index i is stored in Contact(i+1); the default branch is not reached because the
                // loop stops at 3.
                switch (i)
                {
                    case 0:
                        {
                            ConfigObj.ExtContactNames.Contact1 = contactName;
                            break;
                        }
                    case 1:
                        {
                            ConfigObj.ExtContactNames.Contact2 = contactName;
                            break;
                        }
                    case 2:
                        {
                            ConfigObj.ExtContactNames.Contact3 = contactName;
                            break;
                        }
                    case 3:
                        {
                            ConfigObj.ExtContactNames.Contact4 = contactName;
                            break;
                        }
                    default:
                        {
                            // Ignored.
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Converts Method to FW.
        /// </summary>
        /// <param name="ConfigObj">Config source</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessM2F(UIDConfig ConfigObj, List<string> FWCmds)
        {
           // All four names are always written; a null name is formatted as empty, giving an empty
           // quoted name.
           FWCmds.Add(string.Format(InstructionFormatString,
                0, ConfigObj.ExtContactNames.Contact1));

            FWCmds.Add(string.Format(InstructionFormatString,
                1, ConfigObj.ExtContactNames.Contact2));

            FWCmds.Add(string.Format(InstructionFormatString,
                2, ConfigObj.ExtContactNames.Contact3));

            FWCmds.Add(string.Format(InstructionFormatString,
                3, ConfigObj.ExtContactNames.Contact4));
        }
    }
}

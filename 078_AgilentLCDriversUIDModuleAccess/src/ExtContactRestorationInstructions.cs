/*
 * Converts the restoration state of four external contacts between a UIDConfig and the EC0:METH to
 * EC3:METH firmware instructions. In both directions 1 stands for OPEN and 0 for CLOSED, the
 * reverse of the EC state instructions, where 0 means open. ProcessM2F builds each command through
 * GetInstruction, and ProcessF2M reads the four keys by index, mapping index 0 to Contact1.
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
    /// Ext contact restoration instructions
    /// </summary>
    class ExtContactRestorationInstructions : ComplexInstructionsBase<UIDConfig>
    {
        /// <summary>
        /// Key of a restoration reply; index 2 gives EC2:METH.
        /// </summary>
        private const string InstructionNameFormatString = "EC{0}:METH";
        /// <summary>
        /// The value argument already starts with a space, so the command has two spaces before the
        /// digit: contact 1 open gives EC1:METH  1.
        /// </summary>
        private const string InstructionFormatString = "EC{0}:METH {1}";

        private const int MaxExtContacts = 4;

        /// <summary>
        /// Get event instruction string
        /// </summary>
        /// <param name="restoration">Restoration state</param>
        /// <param name="nContact">Contact</param>
        /// <returns>Instruction</returns>
        private string GetInstruction(RestorationEnum restoration, int nContact)
        {
            string instruction = string.Empty;

            // Only OPEN is written as 1; CLOSED and any other value are written as 0.
            switch (restoration)
            {
                case RestorationEnum.OPEN:
                    {
                        instruction = string.Format(InstructionFormatString, nContact.ToString(CultureInfo.InvariantCulture), " 1");
                        break;
                    }
                default:
                    {
                        instruction = string.Format(InstructionFormatString, nContact.ToString(CultureInfo.InvariantCulture), " 0");
                        break;
                    }
            }

            return instruction;
        }

        /// <summary>
        /// Converts FW to Method.
        /// </summary>
        /// <param name="ConfigObj">configObj to be converted to.</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessF2M(UIDConfig ConfigObj, NameValueCollection FWCmds)
        {
            string aInstructionStr = string.Empty;
            string aResta = string.Empty;
            // Only indexes 0 to 3 are read; keys for other indexes are never looked up.
            for (int i = 0; i < MaxExtContacts; i++)
            {
                aInstructionStr = string.Format(InstructionNameFormatString, i);
                aResta = FWCmds[aInstructionStr];
                // A missing or empty reply leaves that contact's restoration unchanged.
                if (!string.IsNullOrEmpty(aResta))
                {
                    // Starts as CLOSED, so a value other than 0 or 1 is stored as CLOSED.
                    RestorationEnum restorationEnum = RestorationEnum.CLOSED;
                    // Convert.ToInt32 throws on a value that is not an integer, and nothing here
                    // catches it.
                    int externalRestoration = Convert.ToInt32(aResta, CultureInfo.InvariantCulture);
                    switch (externalRestoration)
                    {
                        case 0:
                            restorationEnum = RestorationEnum.CLOSED;
                            break;
                        case 1:
                            restorationEnum = RestorationEnum.OPEN;
                            break;
                        default:
                            // Ignored.
                            break;
                    }

                    // Index i is stored in Contact(i+1); the default branch is not reached because
                    // the loop stops at 3.
                    switch (i)
                    {
                        case 0:
                            {
                                ConfigObj.ExtContactRestoration.Contact1 = restorationEnum;
                                break;
                            }
                        case 1:
                            {
                                ConfigObj.ExtContactRestoration.Contact2 = restorationEnum;
                                break;
                            }
                        case 2:
                            {
                                ConfigObj.ExtContactRestoration.Contact3 = restorationEnum;
                                break;
                            }
                        case 3:
                            {
                                ConfigObj.ExtContactRestoration.Contact4 = restorationEnum;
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
        }

        /// <summary>
        /// Converts Method to FW.
        /// </summary>
        /// <param name="ConfigObj">Config source</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessM2F(UIDConfig ConfigObj, List<string> FWCmds)
        {
            // All four contacts are always sent, in order 0 to 3.
            FWCmds.Add(GetInstruction(ConfigObj.ExtContactRestoration.Contact1, 0));
            FWCmds.Add(GetInstruction(ConfigObj.ExtContactRestoration.Contact2, 1));
            FWCmds.Add(GetInstruction(ConfigObj.ExtContactRestoration.Contact3, 2));
            FWCmds.Add(GetInstruction(ConfigObj.ExtContactRestoration.Contact4, 3));
        }
    }
}

/*
 * Translates the column switching valve position between the firmware's VALV instruction and the
 * method object's ColumnValvePosition property. On upload, ProcessF2M reads VALV only when the
 * configuration reports a column switching valve as installed. It parses the text as an
 * invariant-culture integer, raises non-negative values by one and maps the result through
 * ValvePositionIntToEnum. On download, ProcessM2F adds one "VALV n" command, but only when the
 * position is flagged as specified; n comes from ColumnCompMethod.ValvePositionEnumToIntZeroBased.
 * The two directions use different conversions, so a change to the numbering on one side must be
 * mirrored on the other.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnComp.ModuleAccess;

namespace Agilent.LCDrivers.ColumnComp.ModuleAccess
{
    /// <summary>
    /// Complex Instruction Class for ValvePosition.
    /// </summary>
    internal class ColumnValvePositionInstruction : ComplexInstructionsBase<ColumnCompMethod>
    {
        /// <summary>
        /// Instruction name for Valvepostion
        /// </summary>
        private const string InstructionName = "VALV";

        /// <summary>
        /// Converts an integer valve position value to ValvePositionEnum
        /// </summary>
        /// <param name="valveVal">Integer Valve Position Value</param>
        /// <returns>ValvePositionEnum</returns>
        private static ValvePositionEnum ValvePositionIntToEnum(int valveVal)
        {
            // Codes 1 to 30 map to numbered positions, -1 to bypass and -2 to regeneration;
            // anything else becomes Unknown rather than throwing.
            ValvePositionEnum retEnum;

            // Zero has no case here, so a raw 0 would give Unknown; ProcessF2M never passes 0,
            // because every non-negative firmware value is raised by one before it reaches this
            // switch.
            switch (valveVal)
            {
                case 1:
                    retEnum = ValvePositionEnum.Position1;
                    break;
                case 2:
                    retEnum = ValvePositionEnum.Position2;
                    break;
                case 3:
                    retEnum = ValvePositionEnum.Position3;
                    break;
                case 4:
                    retEnum = ValvePositionEnum.Position4;
                    break;
                case 5:
                    retEnum = ValvePositionEnum.Position5;
                    break;
                case 6:
                    retEnum = ValvePositionEnum.Position6;
                    break;
                case 7:
                    retEnum = ValvePositionEnum.Position7;
                    break;
                case 8:
                    retEnum = ValvePositionEnum.Position8;
                    break;
                case 9:
                    retEnum = ValvePositionEnum.Position9;
                    break;
                case 10:
                    retEnum = ValvePositionEnum.Position10;
                    break;
                case 11:
                    retEnum = ValvePositionEnum.Position11;
                    break;
                case 12:
                    retEnum = ValvePositionEnum.Position12;
                    break;
                case 13:
                    retEnum = ValvePositionEnum.Position13;
                    break;
                case 14:
                    retEnum = ValvePositionEnum.Position14;
                    break;
                case 15:
                    retEnum = ValvePositionEnum.Position15;
                    break;
                case 16:
                    retEnum = ValvePositionEnum.Position16;
                    break;
                case 17:
                    retEnum = ValvePositionEnum.Position17;
                    break;
                case 18:
                    retEnum = ValvePositionEnum.Position18;
                    break;
                case 19:
                    retEnum = ValvePositionEnum.Position19;
                    break;
                case 20:
                    retEnum = ValvePositionEnum.Position20;
                    break;
                case 21:
                    retEnum = ValvePositionEnum.Position21;
                    break;
                case 22:
                    retEnum = ValvePositionEnum.Position22;
                    break;
                case 23:
                    retEnum = ValvePositionEnum.Position23;
                    break;
                case 24:
                    retEnum = ValvePositionEnum.Position24;
                    break;
                case 25:
                    retEnum = ValvePositionEnum.Position25;
                    break;
                case 26:
                    retEnum = ValvePositionEnum.Position26;
                    break;
                case 27:
                    retEnum = ValvePositionEnum.Position27;
                    break;
                case 28:
                    retEnum = ValvePositionEnum.Position28;
                    break;
                case 29:
                    retEnum = ValvePositionEnum.Position29;
                    break;
                case 30:
                    retEnum = ValvePositionEnum.Position30;
                    break;
                case -1:
                    retEnum = ValvePositionEnum.Bypass;
                    break;
                case -2:
                    retEnum = ValvePositionEnum.Regeneration;
                    break;
                default:
                    retEnum = ValvePositionEnum.Unknown;
                    break;
            }
            // retEnum is assigned in every branch, including default, so the method always returns
            // a value and never throws for an unexpected code.
            return retEnum;
        }//ValvePositionIntToEnum

        /// <summary>
        /// Processes data between firmware and method object
        /// </summary>
        /// <param name="MethodObj">The ColumnCompMethod method object</param>
        /// <param name="FWCmds">FW Commands in the form of Name-Value Collection</param>
        protected override void ProcessF2M(ColumnCompMethod MethodObj, NameValueCollection FWCmds)
        {

            // When the configuration does not report an installed switching valve,
            // ColumnValvePosition keeps whatever value it had, even if the firmware sent VALV.
            if ((MethodObj.Configuration as ColumnCompConfig).IsColumnSwitchingValveInstalled)
            {
                // The NameValueCollection indexer returns null when the key is absent, and returns
                // the values joined by commas when the key occurs more than once; such joined text
                // would then fail to parse as an integer.
                string strVal = FWCmds[InstructionName];
                // A missing VALV leaves the property unchanged, while text that is not an integer
                // makes Convert.ToInt32 throw a FormatException that is not caught here.
                if (null != strVal)
                {
                    // The firmware counts positions from 0, as ProcessM2F sends them; the table
                    // above counts from 1.
                    int valveVal = Convert.ToInt32(strVal, CultureInfo.InvariantCulture);
                    // Traced examples: firmware 0 becomes 1 and maps to Position1; 5 becomes 6 and
                    // maps to Position6; -1 and -2 pass through unchanged as Bypass and
                    // Regeneration; 29 becomes 30 and maps to Position30; 30 becomes 31 and maps
                    // to Unknown.
                    MethodObj.ColumnValvePosition = ValvePositionIntToEnum(valveVal < 0 ? valveVal : valveVal + 1);
                }
            }
            
        }//ProcessF2M

        /// <summary>
        /// Processes data between method object firmware.
        /// </summary>
        /// <param name="MethodObj">ColumnCompMethod method object</param>
        /// <param name="FWCmds">Firmware Commands</param>
        protected override void ProcessM2F(ColumnCompMethod MethodObj, List<string> FWCmds)
        {
            // When ColumnValvePositionSpecified is false, nothing is added to FWCmds, so this
            // instruction contributes no VALV command at all.
            if (MethodObj.ColumnValvePositionSpecified)
            {
                // The outgoing number comes from ValvePositionEnumToIntZeroBased; ProcessF2M reads
                // it back one higher through the one-based table above.
                FWCmds.Add(InstructionName + " " + (ColumnCompMethod.ValvePositionEnumToIntZeroBased(MethodObj.ColumnValvePosition)).ToString());
            }
               
        }//ProcessM2F
    }
}

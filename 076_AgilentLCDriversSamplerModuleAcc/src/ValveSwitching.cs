/*
 * Translates the valve switching settings of a SamplerMethod to and from the firmware instructions
 * VSWT and VSWC. ProcessF2M reads the received instruction values from a name/value collection and
 * fills four switch time slots and a movement count. ProcessM2F writes the same settings back as
 * command strings. Both methods act only when the device capability reports IsHipAls true and
 * IsDualLoop false; on any other device nothing is read or written. A disabled slot travels as 0,
 * and a received time of 0 or less reads back as disabled.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;

using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    /// <summary>
    /// method builder class for valve switching
    /// </summary>
    internal class ValveSwitching : ComplexInstructionsBase<SamplerMethod>
    {
        /// <summary>
        /// The name of the valve switch instruction
        /// </summary>
        private string ValveSwitchInstr = "VSWT";

        /// <summary>
        /// The name of the vavle switching instruction.
        /// </summary>
        private string ValveMovementInstr = "VSWC";

        /// <summary>
        /// Builds the 'Method Object'
        /// </summary>
        /// <param name="MethodObj">method object</param>
        /// <param name="FWCmds"> FW commands</param>
        protected override void ProcessF2M(SamplerMethod MethodObj, NameValueCollection FWCmds)
        {
            ISamplerConfiguration sampConfig = MethodObj.Configuration;
            // The cast expects DeviceCapability to be a SamplerDeviceCapabilityType; any other
            // type throws an InvalidCastException here.
            SamplerDeviceCapabilityType capabilities = (SamplerDeviceCapabilityType)sampConfig.DeviceCapability;
            if (capabilities.SupportedSamplerCapabilities.IsHipAls == true)
            {
                if (capabilities.SupportedSamplerCapabilities.IsDualLoop == false)
                {
                    // NameValueCollection returns null for a missing key, so when VSWT was not
                    // received the switch time slots keep their current values.
                    string strValue = FWCmds[ValveSwitchInstr];

                    if (strValue != null)
                    {
                        string[] saValues;
                        double ValveTime;

                        saValues = strValue.Split(',');
                        // Values are applied only if there are exactly four comma separated parts;
                        // any other count leaves all four slots untouched. For example,
                        // "1.5,0,2,0" enables slots 1 and 3 with times 1.5 and 2, and disables
                        // slots 2 and 4 with time 0.
                        if (saValues.Length == 4)
                        {
                            // Parsing uses the invariant culture, so the decimal separator is a
                            // dot; a part that is not a number throws a FormatException.
                            ValveTime = Convert.ToDouble(saValues[0], CultureInfo.InvariantCulture);
                            // The enabled flag comes from the sign alone: 0 or a negative value
                            // means disabled, yet the raw time is still stored in the slot.
                            MethodObj.ValveSwitching.ValveSwitchTime1.SwitchTimeEnabled = ValveTime > 0;
                            MethodObj.ValveSwitching.ValveSwitchTime1.SwitchTime = ValveTime;

                            ValveTime = Convert.ToDouble(saValues[1], CultureInfo.InvariantCulture);
                            MethodObj.ValveSwitching.ValveSwitchTime2.SwitchTimeEnabled = ValveTime > 0;
                            MethodObj.ValveSwitching.ValveSwitchTime2.SwitchTime = ValveTime;

                            ValveTime = Convert.ToDouble(saValues[2], CultureInfo.InvariantCulture);
                            MethodObj.ValveSwitching.ValveSwitchTime3.SwitchTimeEnabled = ValveTime > 0;
                            MethodObj.ValveSwitching.ValveSwitchTime3.SwitchTime = ValveTime;

                            ValveTime = Convert.ToDouble(saValues[3], CultureInfo.InvariantCulture);
                            MethodObj.ValveSwitching.ValveSwitchTime4.SwitchTimeEnabled = ValveTime > 0;
                            MethodObj.ValveSwitching.ValveSwitchTime4.SwitchTime = ValveTime;
                        }
                    }

                    // VSWC is read on its own, so the movement count is applied even when VSWT was
                    // missing or did not have four parts.
                    strValue = FWCmds[ValveMovementInstr];

                    if (strValue != null)
                    {
                        MethodObj.ValveSwitching.ValveMovements = Convert.ToInt32(strValue, CultureInfo.InvariantCulture);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the FW commands for the 'Method Object'
        /// </summary>
        /// <param name="MethodObj">method object</param>
        /// <param name="FWCmds">FW commands</param>
        protected override void ProcessM2F(SamplerMethod MethodObj, List<string> FWCmds)
        {
            ISamplerConfiguration sampConfig = MethodObj.Configuration;
            SamplerDeviceCapabilityType capabilities = (SamplerDeviceCapabilityType)sampConfig.DeviceCapability;
            string strCommand;
            // This is the same capability gate as in ProcessF2M, so a write and a later read cover
            // the same devices.
            if (capabilities.SupportedSamplerCapabilities.IsHipAls == true)
            {
                if (capabilities.SupportedSamplerCapabilities.IsDualLoop == false)
                {
                    // Builds "VSWT t1,t2,t3,t4". For example, slot 1 enabled at 1.5 with the other
                    // slots disabled gives "VSWT 1.5,0,0,0".
                    strCommand = this.ValveSwitchInstr + " ";
                    if (MethodObj.ValveSwitching.ValveSwitchTime1.SwitchTimeEnabled == true)
                    {
                        // An enabled slot with time 0 writes "0", the same as a disabled slot, so
                        // ProcessF2M reads it back as disabled.
                        strCommand += MethodObj.ValveSwitching.ValveSwitchTime1.SwitchTime.ToString(CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        strCommand += "0";
                    }

                    strCommand += ",";

                    if (MethodObj.ValveSwitching.ValveSwitchTime2.SwitchTimeEnabled == true)
                    {
                        strCommand += MethodObj.ValveSwitching.ValveSwitchTime2.SwitchTime.ToString(CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        strCommand += "0";
                    }

                    strCommand += ",";

                    if (MethodObj.ValveSwitching.ValveSwitchTime3.SwitchTimeEnabled == true)
                    {
                        strCommand += MethodObj.ValveSwitching.ValveSwitchTime3.SwitchTime.ToString(CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        strCommand += "0";
                    }

                    strCommand += ",";

                    if (MethodObj.ValveSwitching.ValveSwitchTime4.SwitchTimeEnabled == true)
                    {
                        strCommand += MethodObj.ValveSwitching.ValveSwitchTime4.SwitchTime.ToString(CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        strCommand += "0";
                    }

                    FWCmds.Add(strCommand);

                    // The movement count is always sent after the VSWT line, for example "VSWC 3".
                    strCommand = this.ValveMovementInstr + " " + MethodObj.ValveSwitching.ValveMovements.ToString(CultureInfo.InvariantCulture);
                    FWCmds.Add(strCommand);
                }
            }
        }
    }
}

/*
 * Maps the valve's position between the method object and the firmware. The uploaded APOS value
 * sets the switch mode and position, and downloading sends one value as both APOS and POS.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.Valve.BusinessObjects;
using System.Collections.Specialized;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;

namespace Agilent.LCDrivers.Valve.ComplexInstructions
{
    public class PositionInstruction : ComplexInstructionsBase<ValveMethod>
    {
        private string m_PositionCommand = "APOS";
        private string m_DirectSwitchCommand = "POS";

        protected override void ProcessF2M(ValveMethod MethodObj, NameValueCollection FWCmds)
        {
            string strVal = FWCmds[m_PositionCommand];
            if (strVal != null)
            {
                // Apart from the Off values checked next, any other value, negative ones included,
                // is stored unchanged as the position.
                int pos = Convert.ToInt32(strVal, CultureInfo.InvariantCulture);
                //0 and -1 are invalid position so it means valve mode off
                if (pos == 0 || pos == -1)
                {
                    MethodObj.PositionSwitchMode = SwitchPositionEnum.Off;
                    MethodObj.Position = MethodObj.Default.Position;
                }
                else
                {
                    MethodObj.PositionSwitchMode = SwitchPositionEnum.Position;
                    MethodObj.Position = pos;
                }
            }
        }

        protected override void ProcessM2F(ValveMethod MethodObj, List<string> FWCmds)
        {
            string sendVal;
            // Only Position mode sends its number; Off and every other mode send 0. For example,
            // Position 3 yields "APOS 3" and "POS 3", and Off yields "APOS 0" and "POS 0".
            if (MethodObj.PositionSwitchMode == SwitchPositionEnum.Position)
            {
                sendVal = MethodObj.Position.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                sendVal = "0";
            }
            
            FWCmds.Add(m_PositionCommand + " " + sendVal);
            FWCmds.Add(m_DirectSwitchCommand + " " + sendVal);
        }
    }
}

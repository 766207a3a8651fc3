/*
 * Translates the valve's position-after-run setting between the method object and the RHPO
 * firmware parameter. ProcessF2M decodes the uploaded RHPO integer into a mode plus a position.
 * ProcessM2F encodes the mode back into one RHPO command. Both directions share one number scheme:
 * positive values are positions, while 0, -1, -2 and the negated position count select the other
 * modes.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.Valve.BusinessObjects;
using System.Collections.Specialized;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;

namespace Agilent.LCDrivers.Valve.ComplexInstructions
{
    public class PositionAfterRunInstruction : ComplexInstructionsBase<ValveMethod>
    {
        private string m_PositionCommand = "RHPO";

        protected override void ProcessF2M(ValveMethod MethodObj, NameValueCollection FWCmds)
        {
            // NameValueCollection returns null when RHPO was not uploaded; in that case the method
            // object keeps its current mode and position.
            string strVal = FWCmds[m_PositionCommand];
            if (strVal != null)
            {
                //by firmware definition use or no use option will always be existed.
                int numPositions = MethodObj.Configuration.NumPositions;


                //0 = NoUse, -x = Use, 1...x = Position
                int value = Convert.ToInt32(strVal, CultureInfo.InvariantCulture);
                // The tests run in this order and the first match wins. On a two-position valve,
                // -2 is read as Switch rather than Tablet. On a one-position valve, -1 is read as
                // FunctionConstant. Every mode other than Position resets PositionAfterRun to its
                // default.
                if (value == -1)
                {
                    MethodObj.PositionSwitchAfterRunMode = SwitchPositionAfterRunEnum.FunctionConstant;
                    MethodObj.PositionAfterRun = MethodObj.Default.PositionAfterRun;
                }
                else if (value == -2)
                {
                    MethodObj.PositionSwitchAfterRunMode = SwitchPositionAfterRunEnum.Switch;
                    MethodObj.PositionAfterRun = MethodObj.Default.PositionAfterRun;
                }
                else if (value == -numPositions)
                {
                    MethodObj.PositionSwitchAfterRunMode = SwitchPositionAfterRunEnum.Tablet;
                    MethodObj.PositionAfterRun = MethodObj.Default.PositionAfterRun;
                }
                else if (value >= 1 && value <= numPositions)
                {
                    MethodObj.PositionSwitchAfterRunMode = SwitchPositionAfterRunEnum.Position;
                    MethodObj.PositionAfterRun = value;
                }
                else
                {
                    // Reached for 0, for positions above NumPositions, and for negative values not
                    // matched above, e.g. -3 on a six-position valve.
                    MethodObj.PositionSwitchAfterRunMode = SwitchPositionAfterRunEnum.Off;
                    MethodObj.PositionAfterRun = MethodObj.Default.PositionAfterRun;
                }
            }
        }

        protected override void ProcessM2F(ValveMethod MethodObj, List<string> FWCmds)
        {
            int numPositions;

            // numPositions is reused here to hold the value to send. For example, Tablet on a
            // six-position valve sends "RHPO -6", Position 4 sends "RHPO 4", and Off or any
            // unlisted mode sends "RHPO 0".
            switch (MethodObj.PositionSwitchAfterRunMode)
            {
                case SwitchPositionAfterRunEnum.Tablet:
                    //set the value to the negative of numer of position
                    //eg -6 for 6 positions valve
                    numPositions = MethodObj.Configuration.NumPositions;
                    numPositions = -numPositions;
                    break;

                case SwitchPositionAfterRunEnum.Switch:
                    numPositions = -2;
                    break;


                case SwitchPositionAfterRunEnum.Position:
                    numPositions = MethodObj.PositionAfterRun;
                    break;

                case SwitchPositionAfterRunEnum.FunctionConstant:
                    numPositions = -1;
                    break;

                case SwitchPositionAfterRunEnum.Off:
                default:
                    numPositions = 0;
                    break;
            }

            FWCmds.Add(m_PositionCommand + " " + numPositions.ToString(CultureInfo.InvariantCulture));
        }
    }
}

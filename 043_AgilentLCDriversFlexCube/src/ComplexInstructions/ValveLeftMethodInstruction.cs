using System;
using System.Collections.Generic;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Collections.Specialized;

namespace Agilent.LCDrivers.FlexCube.ComplexInstructions
{
    /// <summary>
    /// Implementation to read/write the protocol to the valve of the device.
    /// </summary>
    class ValveLeftMethodInstruction : ValveMethodInstruction
    {

        /// <summary>
        /// Implementation of the protected abstract method from the ComplexInstruction
        /// </summary>
        /// <param name="methodObj"></param>
        /// <param name="fwCmds"></param>
        protected override void ProcessF2M(FlexCubeMethod methodObj, NameValueCollection fwCmds)
        {
            if (methodObj.ValveLeftSpecified)
            {
                // Uses the left head's position count for range checks and the device's current
                // left valve for comparison.
                ProcessValveF2M(methodObj.ValveLeft, ((FlexCubeMethod)ModuleAccess.GetDeviceMethod()).ValveLeft, methodObj.Configuration.ValveHeadLeft.NumPositions, fwCmds);
            }
        }

        /// <summary>
        /// Implementation of the protected abstract method from the ComplexInstruction
        /// </summary>
        /// <param name="configObj"></param>
        /// <param name="fwCmds"></param>
        protected override void ProcessM2F(FlexCubeMethod configObj, List<string> fwCmds)
        {
            if (configObj.ValveLeftSpecified)
            {
                // The device method supplies the current names so only changed names are written.
                ProcessValveM2F(configObj.ValveLeft, ((FlexCubeMethod)ModuleAccess.GetDeviceMethod()).ValveLeft, configObj.Configuration.ValveHeadLeft.NumPositions, fwCmds);
            }
        }

        /// <summary>
        /// Gets the prefix.
        /// </summary>
        /// <returns></returns>
        protected override String GetPrefix()
        {
            // Must match the prefix used by the left valve configuration so both address the same
            // valve.
            return "VLV1";
        }
    }
}

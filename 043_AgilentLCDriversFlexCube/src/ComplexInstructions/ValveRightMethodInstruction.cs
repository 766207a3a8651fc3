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
    class ValveRightMethodInstruction : ValveMethodInstruction
    {

        /// <summary>
        /// Implementation of the protected abstract method from the ComplexInstruction
        /// </summary>
        /// <param name="methodObj"></param>
        /// <param name="fwCmds"></param>
        protected override void ProcessF2M(FlexCubeMethod methodObj, NameValueCollection fwCmds)
        {
            if (methodObj.ValveRightSpecified)
            {
                // Uses the right head's position count and the device's current right valve.
                ProcessValveF2M(methodObj.ValveRight, ((FlexCubeMethod)ModuleAccess.GetDeviceMethod()).ValveRight, methodObj.Configuration.ValveHeadRight.NumPositions, fwCmds);
            }
        }

        /// <summary>
        /// Implementation of the protected abstract method from the ComplexInstruction
        /// </summary>
        /// <param name="configObj"></param>
        /// <param name="fwCmds"></param>
        protected override void ProcessM2F(FlexCubeMethod configObj, List<string> fwCmds)
        {
            if (configObj.ValveRightSpecified)
            {
                // The device's current right valve serves as the baseline for name changes.
                ProcessValveM2F(configObj.ValveRight, ((FlexCubeMethod)ModuleAccess.GetDeviceMethod()).ValveRight, configObj.Configuration.ValveHeadRight.NumPositions, fwCmds);
            }
        }
        /// <summary>
        /// Gets the prefix.
        /// </summary>
        /// <returns></returns>
        protected override String GetPrefix()
        {
            // Must match the prefix used by the right valve configuration.
            return "VLV2";
        }

    }
}

using System;
using System.Collections.Generic;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Collections.Specialized;

namespace Agilent.LCDrivers.FlexCube.ComplexInstructions
{
    /// <summary>
    /// Implementation of valve head information read from the device.
    /// </summary>
    internal class ValveConfigRightInstruction : ValveConfigInstruction
    {
        #region ComplexInstruction protected and private members

        /// <summary>
        /// Implementation of the protected abstract method from the ComplexInstruction
        /// </summary>
        /// <param name="configObj"></param>
        /// <param name="fwCmds"></param>
        protected override void ProcessF2M(FlexCubeConfig configObj, NameValueCollection fwCmds)
        {
            // A missing readback (null) also differs from the empty tag and so marks the pod as
            // installed.
            configObj.IsRightValvePodInstalled = (fwCmds["VLV2:ID"] != this.EmptyValveTag);
            // Head details are parsed only when the model has a right valve head; presence is set
            // regardless.
            if (configObj.ValveHeadRightSpecified)
            {
                ProcessValveF2M(configObj.ValveHeadRight, fwCmds);
            }
        }

        /// <summary>
        /// Implementation of the protected abstract method from the ComplexInstruction
        /// </summary>
        /// <param name="configObj"></param>
        /// <param name="fwCmds"></param>
        protected override void ProcessM2F(FlexCubeConfig configObj, List<string> fwCmds)
        {
            // Produces no commands, as valve head information is read-only.
            ProcessValveM2F(configObj.ValveHeadRight, fwCmds);
        }


        /// <summary>
        /// Gets the prefix.
        /// </summary>
        /// <returns></returns>
        protected override String GetPrefix()
        {
            // Must match the "VLV2:ID" key used for the presence check above.
            return "VLV2";
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using System.Collections.Specialized;

namespace Agilent.LCDrivers.FlexCube.ComplexInstructions
{
    internal class ValveConfigLeftInstruction : ValveConfigInstruction
    {
        /// <summary>
        /// Implementation of the protected abstract method from the ComplexInstruction
        /// </summary>
        /// <param name="configObj"></param>
        /// <param name="fwCmds"></param>
        protected override void ProcessF2M(FlexCubeConfig configObj, NameValueCollection fwCmds)
        {
            // The pod counts as installed whenever the ID readback differs from the empty tag,
            // including when it is missing (null).
            configObj.IsLeftValvePodInstalled = (fwCmds["VLV1:ID"] != this.EmptyValveTag);
            // Presence is always updated, but head details are parsed only when the model has a
            // left valve head.
            if (configObj.ValveHeadLeftSpecified)
            {
                ProcessValveF2M(configObj.ValveHeadLeft, fwCmds);
            }
        }

        /// <summary>
        /// Implementation of the protected abstract method from the ComplexInstruction
        /// </summary>
        /// <param name="configObj"></param>
        /// <param name="fwCmds"></param>
        protected override void ProcessM2F(FlexCubeConfig configObj, List<string> fwCmds)
        {
            // Produces no commands; it only prepares command names in the base class.
            ProcessValveM2F(configObj.ValveHeadLeft, fwCmds);
        }

        /// <summary>
        /// Gets the prefix.
        /// </summary>
        /// <returns></returns>
        protected override String GetPrefix()
        {
            return "VLV1";
        }
    }
}

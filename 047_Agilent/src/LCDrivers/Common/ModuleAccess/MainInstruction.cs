using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Main instrruction for modules: Set back to not ready
    /// </summary>
    public sealed class MainInstruction : ComplexInstructionsBase<LCMethodBaseType>
    {
        /// <summary>
        /// Does nothing
        /// </summary>
        /// <param name="MethodObj">n/a</param>
        /// <param name="FWCmds">n/a</param>
        protected override void ProcessF2M(LCMethodBaseType MethodObj, NameValueCollection FWCmds)
        {
            // Do nothing
        }

        /// <summary>
        /// Only writes this command. Reading back sets nothing.
        /// </summary>
        protected override void ProcessM2F(LCMethodBaseType MethodObj, List<string> FWCmds)
        {
            // Set the modules to notready
            FWCmds.Add("MAIN -2");
        }
    }
}

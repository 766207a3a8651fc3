using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// This class implements a handler dealing with a set of instructions that
    /// are basic for most device drivers.
    /// </summary>
    public sealed class MainInstruction : Agilent.LCDrivers.FWInstructionBuilder.ComplexInstructionsBase<LCMethodBaseType>
    {
        /// <summary>
        /// Nothing is read back for this instruction.
        /// </summary>
        protected override void ProcessF2M(LCMethodBaseType MethodObj, System.Collections.Specialized.NameValueCollection FWCmds)
        {
        }

        /// <summary>
        /// Always added, regardless of the method's contents.
        /// </summary>
        protected override void ProcessM2F(LCMethodBaseType MethodObj, System.Collections.Generic.List<string> FWCmds)
        {
            //Switch on Data Acquisition without parameter (Status).
            FWCmds.Add("MAIN -2");
        }
    }
}

using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Fld.BusinessObjects;

namespace Agilent.LCDrivers.Fld.ModuleAccess
{
    /// <summary>
    /// Handles the F to M and M to F instructions for the Smooth and Spline of the data
    /// </summary> 
    public class SmoothandSplineInstructions : ComplexInstructionsBase<FldMethod>
    {
        /// <summary>
        /// Left empty, so reading from the firmware never changes smoothing settings in the method.
        /// </summary>
        protected override void ProcessF2M(FldMethod MethodObj, NameValueCollection FWCmds)
        {
            // doesn't support Read command;
        }

        /// <summary>
        /// Always writes the same command, whatever the method holds.
        /// </summary>
        protected override void ProcessM2F(FldMethod MethodObj, List<string> FWCmds)
        {
            // The command is fixed and ignores the method, so smoothing is switched on every time
            // a method is sent.
            FWCmds.Add("SFIL 1,1");
        }
    }
}

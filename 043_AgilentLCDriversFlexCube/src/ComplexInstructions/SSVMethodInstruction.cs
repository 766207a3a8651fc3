/*
 * Moves the positions of solvent switch valves A and B between a FlexCube method and firmware
 * commands. Reading sets each valve's Position from its SSVA or SSVB readback, and writing emits
 * both as "SSVA n" and "SSVB n". Both directions do nothing when the method has no SSV section.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using static Agilent.LCDrivers.FlexCube.BusinessObjects.Helper;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;

namespace Agilent.LCDrivers.FlexCube.ComplexInstructions
{
    /// <summary>
    /// Class for reading/writing solvent switch valve A/B positions
    /// </summary>
    class SSVMethodInstruction : ComplexInstructionsBase<FlexCubeMethod>
    {
        #region SSV URL constants
        private const string SSVA = "SSVA";
        private const string SSVB = "SSVB";
        #endregion SSV URL constants
        private const string FORMAT_STRING = "{0} {1}";
        
        #region ComplexInstructionsBase
        protected override void ProcessF2M(FlexCubeMethod methodObj, NameValueCollection fwCmds)
        {
            if (!methodObj.SSVSpecified) return;
            String currentValue = fwCmds[SSVA];
            // Each valve is checked on its own, so a missing SSVB readback leaves valve B as it
            // was while valve A is still updated.
            if (currentValue != null)
            {
                // A non-integer readback such as "1.5" makes Convert throw, and no later valve is
                // updated.
                methodObj.SSV.SSVA.Position = Convert.ToInt32(currentValue, CultureInfo.InvariantCulture);
            }
            currentValue = fwCmds[SSVB];
            if (currentValue != null)
            {
                methodObj.SSV.SSVB.Position = Convert.ToInt32(currentValue, CultureInfo.InvariantCulture);
            }
        }

        protected override void ProcessM2F(FlexCubeMethod methodObj, List<string> fwCmds)
        {
            if (!methodObj.SSVSpecified) return;
            // Both commands are always added together and in this order, so positions 1 and 2
            // yield "SSVA 1" and then "SSVB 2".
            fwCmds.Add(String.Format(CultureInfo.InvariantCulture, FORMAT_STRING, SSVA, methodObj.SSV.SSVA.Position));
            fwCmds.Add(String.Format(CultureInfo.InvariantCulture, FORMAT_STRING, SSVB, methodObj.SSV.SSVB.Position));
        }
        #endregion
    }
}

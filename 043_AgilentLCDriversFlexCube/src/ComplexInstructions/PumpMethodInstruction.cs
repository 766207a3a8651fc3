/*
 * Copies the pump flow between a FlexCube method and the firmware command set. Reading puts the
 * PPMP:FLOW readback into Pump.Flow, and writing emits one "PPMP:FLOW value" command. Both
 * directions do nothing when the method has no pump section.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;

namespace Agilent.LCDrivers.FlexCube.ComplexInstructions
{
    /// <summary>
    /// Class for reading/writing the pump flow
    /// </summary>
    class PumpMethodInstruction : ComplexInstructionsBase<FlexCubeMethod>
    {
        #region Pump URL constants
        private const string PUMP_FLOW = "PPMP:FLOW";
        #endregion Pump URL constants
        private const string FORMAT_STRING = "{0} {1}";
        
        #region ComplexInstructionsBase
        protected override void ProcessF2M(FlexCubeMethod methodObj, NameValueCollection fwCmds)
        {
            if (!methodObj.PumpSpecified) return;
            String currentValue = fwCmds[PUMP_FLOW];
            // A missing readback leaves the current Flow unchanged, and a non-numeric one throws
            // from Convert.
            if (currentValue != null)
            {
                // Invariant culture keeps the period as the decimal separator on any machine
                // locale, so "0.5" parses to 0.5.
                methodObj.Pump.Flow = Convert.ToDouble(currentValue, CultureInfo.InvariantCulture);
            }
        }

        protected override void ProcessM2F(FlexCubeMethod methodObj, List<string> fwCmds)
        {
            if (!methodObj.PumpSpecified) return;
            // For example, a Flow of 1.25 gives "PPMP:FLOW 1.25".
            fwCmds.Add(String.Format(CultureInfo.InvariantCulture, FORMAT_STRING, PUMP_FLOW, methodObj.Pump.Flow));
        }
        #endregion
    }
}

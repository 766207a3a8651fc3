using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Fld.BusinessObjects;

namespace Agilent.LCDrivers.Fld.ModuleAccess
{
    /// <summary>
    /// Handles the F to M and M to F instructions for the Detector Signal A
    /// </summary> 
    public class SignalAInstructions : ComplexInstructionsBase<FldMethod>
    {
        /// <summary>
        /// Reads the firmware replies into signal A's excitation and emission setpoints; channel 1
        /// is signal A.
        /// </summary>
        protected override void ProcessF2M(FldMethod MethodObj, NameValueCollection FWCmds)
        {
            FldSignalInstructionHelper.GetExcitationSetpointObject(1, FWCmds, MethodObj.FldSignalA.Excitation);
            FldSignalInstructionHelper.GetEmissionSetpointObject(1, FWCmds, MethodObj.FldSignalA.Emission);
        }

        /// <summary>
        /// Builds the firmware commands for signal A from the method, always as exactly two
        /// commands.
        /// </summary>
        protected override void ProcessM2F(FldMethod MethodObj, List<string> FWCmds)
        {
            // Emission wavelength is sent before Excitation wavelength to Instrument 
            // in order to solve the issue of congrol conflict when there are two channel connected
            FWCmds.Add(FldSignalInstructionHelper.GetEmissionCommand(1, MethodObj.FldSignalA.Emission));
            // Must stay after the emission command, since the existing comment above requires
            // emission to reach the instrument first.
            FWCmds.Add(FldSignalInstructionHelper.GetExcitationCommand(1, MethodObj.FldSignalA.Excitation));
        }
    }
}

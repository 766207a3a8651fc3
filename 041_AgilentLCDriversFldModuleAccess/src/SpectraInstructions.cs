using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Fld.BusinessObjects;

namespace Agilent.LCDrivers.Fld.ModuleAccess
{
    /// <summary>
    /// Handles the F to M and M to F instructions for the Detector Spectra
    /// </summary> 
    public class SpectraInstructions : ComplexInstructionsBase<FldMethod>
    {
        /// <summary>
        /// Reads the scan replies into the excitation and emission scan settings; unlike the signal
        /// calls, these take no channel number.
        /// </summary>
        protected override void ProcessF2M(FldMethod MethodObj, NameValueCollection FWCmds)
        {
            FldSignalInstructionHelper.GetExcitationSpectraSetpointObject(FWCmds, MethodObj.ScanSettings.ExcitationScan);
            FldSignalInstructionHelper.GetEmissionSpectraSetpointObject(FWCmds, MethodObj.ScanSettings.EmissionScan);
        }

        /// <summary>
        /// Builds the scan commands from the method's scan settings, always as two commands.
        /// </summary>
        protected override void ProcessM2F(FldMethod MethodObj, List<string> FWCmds)
        {
            // Emission wavelength is sent before Excitation wavelength to Instrument 
            // in order to solve the issue of congrol conflict when there are two channel connected
            FWCmds.Add(FldSignalInstructionHelper.GetEmissionSpectraCommand(MethodObj.ScanSettings.EmissionScan));
            // Must stay after the emission scan command, keeping the same emission-first order as
            // the signal wavelengths.
            FWCmds.Add(FldSignalInstructionHelper.GetExcitationSpectraCommand(MethodObj.ScanSettings.ExcitationScan));
        }
    }
}

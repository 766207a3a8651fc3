/*
 * Handles the method's spectrum range (start, end and step) through the WLRG firmware instruction.
 * ProcessF2M parses a three-part WLRG reply into SpectraAcquisition. ProcessM2F writes the same
 * three values as a WLRG line followed by an identical MWRG line. Both directions act only when
 * SpectraAcquisitionSpecified is set.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Dad.BusinessObjects;
using System.Globalization;

namespace Agilent.LCDrivers.Dad.ModuleAccess
{
    class SpectraInstruction : ComplexInstructionsBase<DadMethod>
    {
        const string InstructionName = "WLRG";
		const string SyncInstructionName = "MWRG";

        protected override void ProcessF2M(DadMethod MethodObj, NameValueCollection FWCmds)
        {
            string param = FWCmds[InstructionName];

            if ((param != null) && MethodObj.SpectraAcquisitionSpecified)
            {
                string[] strParams = param.Split(',');
                // A wrong field count throws here rather than being skipped, so a reply such as
                // "190,400" fails the whole conversion.
                if (strParams.Length != 3)
                    throw new ArgumentException("Invalid number of parameters in WLRG command!");

                MethodObj.SpectraAcquisition.SpectraRangeFrom = Convert.ToDouble(strParams[0], CultureInfo.InvariantCulture);
                MethodObj.SpectraAcquisition.SpectraRangeTo = Convert.ToDouble(strParams[1], CultureInfo.InvariantCulture);
                MethodObj.SpectraAcquisition.SpectraStep = Convert.ToDouble(strParams[2], CultureInfo.InvariantCulture);
            }
        }

        protected override void ProcessM2F(DadMethod MethodObj, List<string> FWCmds)
        {
            if (MethodObj.SpectraAcquisitionSpecified)
            {
                string cmd = InstructionName + " ";
                // Each value uses its own format string with the invariant culture, for example
                // "WLRG 190,400,2" when the formats print whole numbers.
                cmd += MethodObj.SpectraAcquisition.SpectraRangeFrom.ToString(MethodObj.SpectraAcquisition.SpectraRangeFrom_FormatString, CultureInfo.InvariantCulture);
                cmd = cmd + "," + MethodObj.SpectraAcquisition.SpectraRangeTo.ToString(MethodObj.SpectraAcquisition.SpectraRangeTo_FormatString, CultureInfo.InvariantCulture);
                cmd = cmd + "," + MethodObj.SpectraAcquisition.SpectraStep.ToString(MethodObj.SpectraAcquisition.SpectraStep_FormatString, CultureInfo.InvariantCulture);

                // re-write instruction with same arguments, just a different code to ensure the firmware
                // sends all spectral data, even if already acquired, before the end of the run.
                FWCmds.Add(cmd);
                // Only the command name changes, so the example becomes "MWRG 190,400,2". The WLRG
                // line is always added before it.
                cmd = cmd.Replace(InstructionName, SyncInstructionName);
                FWCmds.Add(cmd);
            }
        }
    }
}

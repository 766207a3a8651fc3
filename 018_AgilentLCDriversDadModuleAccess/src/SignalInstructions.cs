/*
 * Converts the detector's eight signal definitions between the method object and SIGn firmware
 * lines. ProcessM2F uses the static GetInstruction, which asks GetSignalInstruction for one line
 * per signal and leaves out signals that are switched off. ProcessF2M walks the reply keys SIG1 to
 * SIG8 and passes each comma-split value to GetSignalSpecType, which fills the signal at the same
 * list position. GetInstruction and GetSignalSpecType are public static, so other code can build
 * or parse signal lines without an instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Dad.BusinessObjects;
using System.Globalization;

namespace Agilent.LCDrivers.Dad.ModuleAccess
{
    public class SignalInstructions : ComplexInstructionsBase<DadMethod>
    {
        const string InstructionName = "Sig";
        /// <summary>
        /// Position i in this array is read into Signals.Signal[i], so SIG1 fills index 0 and SIG8
        /// fills index 7.
        /// </summary>
        private string[] InstructionNames = { "SIG1", "SIG2", "SIG3", "SIG4", 
                                              "SIG5", "SIG6", "SIG7", "SIG8" };
        
        public static List<string> GetInstruction(DadMethodSignals dadMethodSignals)
        {
            List<string> FWInstructions = new List<string>();
            for (int i = 0; i < dadMethodSignals.Signal.Count; i++)
            {
                string singleFWInstruction = GetSignalInstruction(dadMethodSignals.Signal[i]);
                // A disabled signal yields an empty string and is left out, so the result can hold
                // fewer than eight lines, or none at all.
                if (!string.IsNullOrEmpty(singleFWInstruction))
                {
                    FWInstructions.Add(singleFWInstruction);
                }
            }
            return FWInstructions;
        }

        protected override void ProcessF2M(DadMethod MethodObj, NameValueCollection FWCmds)
        {
            for (int i = 0; i < InstructionNames.Length; ++i)
            {
                string param = FWCmds[InstructionNames[i]];

                if (param != null)
                {
                    string[] strParams = param.Split(',');
                    // This needs the Signal list to have an entry at every index whose SIGn key is
                    // present in the reply.
                    GetSignalSpecType(MethodObj.Signals.Signal[i], InstructionNames[i], strParams);
                }
            }
        }

        protected override void ProcessM2F(DadMethod MethodObj, List<string> FWCmds)
        {
            List<string> FWInstructions = GetInstruction(MethodObj.Signals);

            if (FWInstructions != null)
            {
                FWCmds.AddRange(FWInstructions);
            }
        }

        private static string GetSignalInstruction(SignalSpecType signalDescription)
        {
            if (!signalDescription.UseSignal)
                return "";

            // The number in the command is the ID's integer value plus one, so an ID whose value
            // is 0 is written as Sig1.
            int signalIndex = (int)(signalDescription.ID) + 1;

            double refWL = 0.0;
            double refBW = 0.0;

            // Without a reference, 0 is sent for both the reference wavelength and the reference
            // bandwidth, each in its own format string.
            if (signalDescription.UseReference)
            {
                refWL = signalDescription.RefWavelength;
                refBW = signalDescription.RefBandwidth;
            }

            string signalCommand = InstructionName + signalIndex.ToString(CultureInfo.InvariantCulture) + " ";
            // Each value uses its own format string with the invariant culture, giving for example
            // "Sig1 254,4,360,100" when the formats print whole numbers.
            signalCommand = signalCommand + signalDescription.Wavelength.ToString(signalDescription.Wavelength_FormatString, CultureInfo.InvariantCulture) + ","
                                          + signalDescription.Bandwidth.ToString(signalDescription.Bandwidth_FormatString, CultureInfo.InvariantCulture) + ","
                                          + refWL.ToString(signalDescription.RefWavelength_FormatString, CultureInfo.InvariantCulture) + ","
                                          + refBW.ToString(signalDescription.RefBandwidth_FormatString, CultureInfo.InvariantCulture);

            return signalCommand;
        }

        public static void GetSignalSpecType(SignalSpecType destination, string cmd, string[] strParams)
        {
            int idx = 0;
            if (strParams == null)
                return;
            // Only a value with exactly four comma-separated fields is applied; any other count
            // leaves destination unchanged. A non-numeric field throws FormatException, possibly
            // after UseSignal and earlier fields have already been set.
            if (strParams.Length - idx != 4)
                return;

            destination.UseSignal = true;

            destination.Wavelength = Convert.ToDouble(strParams[idx + 0], CultureInfo.InvariantCulture);
            destination.Bandwidth = Convert.ToDouble(strParams[idx + 1], CultureInfo.InvariantCulture);
            double refWL = Convert.ToDouble(strParams[idx + 2], CultureInfo.InvariantCulture);
            double refBW = Convert.ToDouble(strParams[idx + 3], CultureInfo.InvariantCulture);

            // A reference wavelength of 0 or less means no reference. The reference fields are
            // then reset to the defaults, so the zeros sent for "no reference" are not stored.
            if (refWL > 0)
            {
                destination.UseReference = true;
                destination.RefWavelength = refWL;
                destination.RefBandwidth = refBW;
            }
            else
            {
                destination.UseReference = false;
                destination.RefWavelength = destination.Default.RefWavelength;
                destination.RefBandwidth = destination.Default.RefBandwidth;
            }
        }
    }
}

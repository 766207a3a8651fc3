/*
 * Converts a fixed-loop sampler's overfill settings to and from the two-part OVFL instruction: a
 * loop-filling flag, then a factor. Both directions act only when the capabilities report
 * IsFixedLoopSupported, and writing also requires OverfillSpecified.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    class Overfill : ComplexInstructionsBase<SamplerMethod>
    {
        const string InstructionName = "OVFL";
        const string InstructionFormatString = "OVFL {0},{1}";

        protected override void ProcessF2M(SamplerMethod MethodObj, NameValueCollection FWCmds)
        {
            ISamplerConfiguration samplerConfiguration = MethodObj.Configuration;
            ISamplerDeviceCapability capability = ((ISamplerDeviceCapability)samplerConfiguration.DeviceCapability);
            if (capability.SupportedSamplerCapabilities.IsFixedLoopSupported)
            {
                string ovflCmds = FWCmds[InstructionName];
                // Null or empty values are skipped, leaving the overfill settings unchanged.
                if (!string.IsNullOrEmpty(ovflCmds))
                {
                    // OVFL 1,3
                    string[] items = ovflCmds.Split(',');
                    // Only a value with exactly two items is applied; anything else is ignored.
                    if (items.Length == 2)
                    {
                        // Only the literal "0" means Partial; every other flag, such as "1" or
                        // "2", is read as Complete.
                        if (items[0] == "0")
                        {
                            MethodObj.Injection.Overfill.LoopFilling = LoopFillingEnum.Partial;
                        }
                        else
                        {
                            MethodObj.Injection.Overfill.LoopFilling = LoopFillingEnum.Complete;
                        }
                        // The factor is parsed with invariant culture, so the example above sets
                        // Complete with a factor of 3.
                        MethodObj.Injection.Overfill.Factor = Convert.ToDouble(items[1], CultureInfo.InvariantCulture);
                    }
                }
            }
        }

        protected override void ProcessM2F(SamplerMethod MethodObj, System.Collections.Generic.List<string> FWCmds)
        {
            ISamplerConfiguration samplerConfiguration = MethodObj.Configuration;
            ISamplerDeviceCapability capability = ((ISamplerDeviceCapability)samplerConfiguration.DeviceCapability);

            string cmd = string.Empty;
            if (capability.SupportedSamplerCapabilities.IsFixedLoopSupported && MethodObj.Injection.OverfillSpecified)
            {
                if (MethodObj.Injection.Overfill.LoopFilling == LoopFillingEnum.Partial)
                {
                    // Invariant culture keeps the factor's decimal point, so Partial with factor
                    // 1.5 becomes OVFL 0,1.5 and reads back to the same values.
                    cmd = string.Format(CultureInfo.InvariantCulture, InstructionFormatString,"0",MethodObj.Injection.Overfill.Factor);
                }
                else
                {
                    cmd = string.Format(CultureInfo.InvariantCulture, InstructionFormatString, "1", MethodObj.Injection.Overfill.Factor);
                }
                FWCmds.Add(cmd);
            }
        }
    }
}

/*
 * Carries a sampler method's draw speed through a firmware instruction whose name depends on the
 * device type: UDSP for a MicroALS and DSPD for every other type. Reading parses the value as an
 * invariant-culture double into Auxiliary.DrawSpeed. Writing always appends exactly one command,
 * with no capability check.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    class DrawSpeed : ComplexInstructionsBase<SamplerMethod>
    {
        const string InstructionName = "DSPD";

        const string InstructionName_MicroALS = "UDSP";

        protected override void ProcessF2M(SamplerMethod MethodObj, NameValueCollection FWCmds)
        {
            ISamplerConfiguration samplerConfiguration = MethodObj.Configuration;
            ISamplerDeviceCapability capability = ((ISamplerDeviceCapability)samplerConfiguration.DeviceCapability);
            string dspdCmd;
            // This choice must match the branch in ProcessM2F, so that a value is read back under
            // the same name it was written with.
            if (capability.SupportedSamplerCapabilities.SamplerDeviceType == SamplerDeviceTypeEnum.MicroALS)
            {
                dspdCmd = FWCmds[InstructionName_MicroALS];
            }
            else
            {
                dspdCmd = FWCmds[InstructionName];
            }

            // A missing entry leaves DrawSpeed unchanged.
            if (dspdCmd != null)
            {
                double drawSpeed = Convert.ToDouble(dspdCmd, CultureInfo.InvariantCulture);
                MethodObj.Auxiliary.DrawSpeed = drawSpeed;
            }
        }

        protected override void ProcessM2F(SamplerMethod MethodObj, List<string> FWCmds)
        {
            ISamplerConfiguration samplerConfiguration = MethodObj.Configuration;
            ISamplerDeviceCapability capability = ((ISamplerDeviceCapability)samplerConfiguration.DeviceCapability);

            string cmd = string.Empty;
            if (capability.SupportedSamplerCapabilities.SamplerDeviceType == SamplerDeviceTypeEnum.MicroALS)
            {
                // Invariant culture keeps a decimal point whatever the host locale, so 12.5 is
                // written as UDSP 12.5 and not with a comma.
                cmd = "UDSP " + MethodObj.Auxiliary.DrawSpeed.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                cmd = "DSPD " + MethodObj.Auxiliary.DrawSpeed.ToString(CultureInfo.InvariantCulture);
            }
            FWCmds.Add(cmd);
        }
    }
}

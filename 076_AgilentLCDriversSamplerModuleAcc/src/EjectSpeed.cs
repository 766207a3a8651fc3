/*
 * Carries a sampler method's eject speed through the UESP instruction on a MicroALS and the ESPD
 * instruction on every other device type. Reading parses an invariant-culture double into
 * Auxiliary.EjectSpeed. Writing always appends exactly one command, with no capability check.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    class EjectSpeed : ComplexInstructionsBase<SamplerMethod>
    {
        const string InstructionName = "ESPD";
        const string InstructionName_MicroALS = "UESP";

        protected override void ProcessF2M(SamplerMethod MethodObj, NameValueCollection FWCmds)
        {
            ISamplerConfiguration samplerConfiguration = MethodObj.Configuration;
            ISamplerDeviceCapability capability = ((ISamplerDeviceCapability)samplerConfiguration.DeviceCapability);

            string espdCmd = string.Empty;
            if (capability.SupportedSamplerCapabilities.SamplerDeviceType == SamplerDeviceTypeEnum.MicroALS)
            {
                espdCmd = FWCmds[InstructionName_MicroALS];
            }
            else
            {
                espdCmd = FWCmds[InstructionName];
            }

            // The collection returns null for an absent name, which leaves EjectSpeed unchanged.
            // The string.Empty initial value is always replaced by one of the branches above.
            if (espdCmd != null)
            {
                double ejectSpeed = Convert.ToDouble(espdCmd, CultureInfo.InvariantCulture);
                MethodObj.Auxiliary.EjectSpeed = ejectSpeed;
            }
        }

        protected override void ProcessM2F(SamplerMethod MethodObj, List<string> FWCmds)
        {
            ISamplerConfiguration samplerConfiguration = MethodObj.Configuration;
            ISamplerDeviceCapability capability = ((ISamplerDeviceCapability)samplerConfiguration.DeviceCapability);

            string cmd = string.Empty;
            if (capability.SupportedSamplerCapabilities.SamplerDeviceType == SamplerDeviceTypeEnum.MicroALS)
            {
                cmd = "UESP " + MethodObj.Auxiliary.EjectSpeed.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                // The default double format drops a zero fraction, so a speed of 100.0 is written
                // as ESPD 100.
                cmd = "ESPD " + MethodObj.Auxiliary.EjectSpeed.ToString(CultureInfo.InvariantCulture);
            }
            FWCmds.Add(cmd);
        }
    }
}

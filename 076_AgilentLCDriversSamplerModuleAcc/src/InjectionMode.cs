/*
 * Translates the sampler's injection mode to and from a numeric IPRG code that depends on both the
 * mode and the device type. For Metering the code is -11 on a MicroALS, -21 on an MCIALS and -5
 * otherwise; for Overlapped it is -10, -20 and -4. ProcessM2F emits that code as an IPRG command,
 * and IPRGFromMethod returns the same code as an integer. Reading accepts every one of these codes
 * on any device type, and also accepts 33 for Overlapped.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Globalization;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    class InjectionMode : ComplexInstructionsBase<SamplerMethod>
    {
        const string InstructionName = "IPRG";

        protected override void ProcessF2M(SamplerMethod MethodObj, NameValueCollection FWCmds)
        {
            ISamplerConfiguration samplerConfiguration = MethodObj.Configuration;
            ISamplerDeviceCapability capability = ((ISamplerDeviceCapability)samplerConfiguration.DeviceCapability);

            string iprgCmds = FWCmds[InstructionName];
            if (iprgCmds != null)
            {
                // The value must be an integer string. The device type is not checked here, so -21
                // read on any device still means Metering.
                int iprg = Convert.ToInt32(iprgCmds, CultureInfo.InvariantCulture);
                // Codes outside the two case groups, and a missing IPRG entry, leave InjectionMode
                // unchanged. The code 33 is recognised here but is never produced by either
                // writing path.
                switch (iprg)
                {
                    case -20:
                    case -10:
                    case -4:
                    case 33:
                        MethodObj.Injection.InjectionMode = InjectionModeEnum.Overlapped;
                        break;
                    case -21:
                    case -11:
                    case -5:
                        MethodObj.Injection.InjectionMode = InjectionModeEnum.Metering;
                        break;
                }
            }
        }

        protected override void ProcessM2F(SamplerMethod MethodObj, List<string> FWCmds)
        {
            ISamplerConfiguration samplerConfiguration = MethodObj.Configuration;
            ISamplerDeviceCapability capability = ((ISamplerDeviceCapability)samplerConfiguration.DeviceCapability);

            string modeCmd = "";
            // Keep this table in step with IPRGFromMethod and with the read switch, or a written
            // code would read back as a different mode.
            switch (MethodObj.Injection.InjectionMode)
            {
                case InjectionModeEnum.Metering:
                    if (capability.SupportedSamplerCapabilities.SamplerDeviceType == SamplerDeviceTypeEnum.MicroALS)
                    {
                        modeCmd = "-11";
                    }
                    else if (capability.SupportedSamplerCapabilities.SamplerDeviceType == SamplerDeviceTypeEnum.MCIALS)
                    {
                        modeCmd = "-21";
                    }
                    else
                    {
                        modeCmd = "-5";
                    }
                    break;
                case InjectionModeEnum.Overlapped:
                    if (capability.SupportedSamplerCapabilities.SamplerDeviceType == SamplerDeviceTypeEnum.MicroALS)
                    {
                        modeCmd = "-10";
                    }
                    else if (capability.SupportedSamplerCapabilities.SamplerDeviceType == SamplerDeviceTypeEnum.MCIALS)
                    {
                        modeCmd = "-20";
                    }
                    else
                    {
                        modeCmd = "-4";
                    }
                    break;
            }

            // For example, Overlapped on an MCIALS produces IPRG -20.
            string cmd = string.Format("{0} {1}", InstructionName, modeCmd);
            FWCmds.Add(cmd);
        }

        /// <summary>
        /// Returns the same code that ProcessM2F writes, but as an int. It throws for any injection
        /// mode other than Metering or Overlapped instead of building a command.
        /// </summary>
        internal static int IPRGFromMethod(SamplerMethod method)
        {
            ISamplerDeviceCapability capability = method.Configuration.DeviceCapability;

            int iprg = 0;
            switch (method.Injection.InjectionMode)
            {
                case InjectionModeEnum.Metering:
                    if (capability.SupportedSamplerCapabilities.SamplerDeviceType == SamplerDeviceTypeEnum.MicroALS)
                    {
                        iprg = -11;
                    }
                    else if (capability.SupportedSamplerCapabilities.SamplerDeviceType == SamplerDeviceTypeEnum.MCIALS)
                    {
                        iprg = -21;
                    }
                    else
                    {
                        iprg = -5;
                    }
                    break;
                case InjectionModeEnum.Overlapped:
                    if (capability.SupportedSamplerCapabilities.SamplerDeviceType == SamplerDeviceTypeEnum.MicroALS)
                    {
                        iprg = -10;
                    }
                    else if (capability.SupportedSamplerCapabilities.SamplerDeviceType == SamplerDeviceTypeEnum.MCIALS)
                    {
                        iprg = -20;
                    }
                    else
                    {
                        iprg = -4;
                    }
                    break;
                default:
                    throw new Exception("Invalid InjectionModeEnum");
            }
            return iprg;
        }
    }
}

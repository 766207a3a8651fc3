/*
 * Maps the lamp tag setting to and from the LTAG firmware instruction. ProcessF2M turns a numeric
 * LTAG reply into a DadLampTagEnum value, and ProcessM2F writes the enum back as a number. Both
 * steps are skipped when the device capability reports no lamp tag support. The DadConfig cast
 * requires the root configuration to be of that type.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Dad.BusinessObjects;
using System.Globalization;

namespace Agilent.LCDrivers.Dad.ModuleAccess
{
    class DeviceSettings_LampTagInstruction : ComplexInstructionsBase<DadDeviceSettings>
    {
        string m_LampTagCommand = "LTAG";

        protected override void ProcessF2M(DadDeviceSettings MethodObj, NameValueCollection FWCmds)
        {
            DadConfig config = (DadConfig)MethodObj.Root.Configuration;
            DadDeviceCapabilityType capability = config.DeviceCapability; 

            if (!capability.SupportedDadCapabilities.IsLampTagSupported)
                return;

            string param = FWCmds[m_LampTagCommand];

            // A missing LTAG entry leaves LampTag untouched, and a non-numeric one makes
            // Convert.ToInt32 throw FormatException.
            if (param != null)
            {
                int tag = Convert.ToInt32(param, CultureInfo.InvariantCulture);

                // Codes 3, 4 and 0 map to Protect, DoubleProtect and LanOff; every other number,
                // such as 1 or 7, falls through to LanOn.
                switch (tag)
                {
                    case 3:
                        MethodObj.LampTag = DadLampTagEnum.Protect;
                        break;
                    case 4:
                        MethodObj.LampTag = DadLampTagEnum.DoubleProtect;
                        break;
                    case 0:
                        MethodObj.LampTag = DadLampTagEnum.LanOff;
                        break;
                    default:
                        MethodObj.LampTag = DadLampTagEnum.LanOn;
                        break;
                }
            }
        }

        protected override void ProcessM2F(DadDeviceSettings MethodObj, List<string> FWCmds)
        {
            DadConfig config = (DadConfig)MethodObj.Root.Configuration;
            DadDeviceCapabilityType capability = config.DeviceCapability; 

            if (!capability.SupportedDadCapabilities.IsLampTagSupported)
                return;

            // LanOn and any enum value not listed are written as 1, so a reply of 7 read earlier
            // is sent back as "LTAG 1" and not as 7.
            switch (MethodObj.LampTag)
            {
                case DadLampTagEnum.Protect:
                    FWCmds.Add(m_LampTagCommand + " 3");
                    break;
                case DadLampTagEnum.DoubleProtect:
                    FWCmds.Add(m_LampTagCommand + " 4");
                    break;
                case DadLampTagEnum.LanOff:
                    FWCmds.Add(m_LampTagCommand + " 0");
                    break;
                default:
                    FWCmds.Add(m_LampTagCommand + " 1");
                    break;
            }
        }
    }
}

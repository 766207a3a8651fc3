/*
 * Converts the lamp setting of VwdDeviceSettings to and from firmware, choosing the command by
 * firmware platform. On DD6000 the value travels as a lamp type through LTYP, and on all other
 * platforms it travels as a lamp tag through LTAG. ProcessF2M and ProcessM2F branch on the same
 * platform test. Within these methods, a device therefore exchanges only one of the two commands,
 * and only the matching property, LampType or LampTag, is touched.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.LCDrivers.Vwd.ModuleAccess
{
    // Lamp tag instruction for either command LTAG or LTYP.

    internal class DeviceSettings_LampTagInstruction : ComplexInstructionsBase<VwdDeviceSettings>
    {
        /// <summary>
        /// Both names serve as keys for the reply lookup and as prefixes of the outgoing command.
        /// </summary>
        private string m_LampTagCommand = "LTAG";
        private string m_LampTypCommand = "LTYP";

        protected override void ProcessF2M(VwdDeviceSettings aMethodObj, NameValueCollection aFirmwareCmds)
        {
            VwdConfig aVwdConfig = (VwdConfig)aMethodObj.Root.Configuration;
            VwdDeviceCapabilityType vwdDeviceCapabilityType = aVwdConfig.DeviceCapability;
            string fwCmd;
            int bool_as_int;
            // DD6000 handles the return different.
            if (vwdDeviceCapabilityType.FirmwarePlatform == FirmwarePlatformEnum.DD6000)
            {
                fwCmd = aFirmwareCmds[this.m_LampTypCommand];
                // A missing LTYP key leaves LampType unchanged.
                if (fwCmd != null)
                {
                    // LTYP has two values: 1 selects VW6000, and 0 or any other integer selects
                    // VW2000.
                    bool_as_int = Convert.ToInt32(fwCmd, CultureInfo.InvariantCulture); 
                    switch (bool_as_int)
                    {
                        case 1:
                            aMethodObj.LampType = VwdLampTypeEnum.VW6000;
                            break;
                        default:
                            aMethodObj.LampType = VwdLampTypeEnum.VW2000;
                            break;
                    }
                }
            }

            else
            {
                fwCmd = aFirmwareCmds[this.m_LampTagCommand];
                if (fwCmd != null)
                {
                    // LTAG has three states: 1 is Tag2000, 2 is Tag6000, and 0 or any unlisted
                    // integer becomes NoSpecificTag.
                    bool_as_int = Convert.ToInt32(fwCmd, CultureInfo.InvariantCulture);
                    switch (bool_as_int)
                    {
                        case 1:
                            aMethodObj.LampTag = VwdLampTagEnum.Tag2000;
                            break;
                        case 2:
                            aMethodObj.LampTag = VwdLampTagEnum.Tag6000;
                            break;
                        default:
                            aMethodObj.LampTag = VwdLampTagEnum.NoSpecificTag;
                            break;
                    }
                }
            }

        }

        protected override void ProcessM2F(VwdDeviceSettings aMethodObj, System.Collections.Generic.List<string> aListStreamToFirmware)
        {
            VwdConfig aVwdConfig = (VwdConfig)aMethodObj.Root.Configuration;
            VwdDeviceCapabilityType vwdDeviceCapabilityType = aVwdConfig.DeviceCapability;
            if (vwdDeviceCapabilityType.FirmwarePlatform == FirmwarePlatformEnum.DD6000)
            {
                // This is the inverse of the LTYP read mapping: VW6000 sends 'LTYP 1' and every
                // other lamp type sends 'LTYP 0'.
                switch (aMethodObj.LampType)
                {
                    case VwdLampTypeEnum.VW6000:
                        aListStreamToFirmware.Add(this.m_LampTypCommand + " 1");
                        break;
                    default:
                        aListStreamToFirmware.Add(this.m_LampTypCommand + " 0");
                        break;
                }
            }

            else
            {
                // This is the inverse of the LTAG read mapping: Tag6000 sends 'LTAG 2' and Tag2000
                // sends 'LTAG 1'. NoSpecificTag or any other value sends 'LTAG 0'.
                switch (aMethodObj.LampTag)
                {
                    case VwdLampTagEnum.Tag6000:
                        aListStreamToFirmware.Add(this.m_LampTagCommand + " 2");
                        break;
                    case VwdLampTagEnum.Tag2000:
                        aListStreamToFirmware.Add(this.m_LampTagCommand + " 1");
                        break;
                    default:
                        aListStreamToFirmware.Add(this.m_LampTagCommand + " 0");
                        break;
                }
            }
        }
    }
}

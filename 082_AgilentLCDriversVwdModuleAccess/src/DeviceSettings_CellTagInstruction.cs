/*
 * Translates the VwdDeviceSettings cell tag to and from the firmware command CTAG. Both directions
 * first check the device configuration for cell tag support and do nothing when it is absent. As a
 * result, unsupported devices neither read nor receive the setting.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;

using Agilent.LCDrivers.Vwd.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.Vwd.ModuleAccess
{
	// Instruction for the device settings.
	internal class DeviceSettings_CellTagInstruction : ComplexInstructionsBase<VwdDeviceSettings>
	{
        private string m_CellTagCommand = "CTAG";

		protected override void ProcessF2M(VwdDeviceSettings aMethodObj, NameValueCollection aFirmwareCmds)
		{
			VwdConfig aVwdConfig = (VwdConfig)aMethodObj.Root.Configuration;
			VwdDeviceCapabilityType vwdDeviceCapabilityType = aVwdConfig.DeviceCapability;
			if (!vwdDeviceCapabilityType.SupportedVwdCapabilities.IsCellTagSupported)
			{
				return;
			}

			string fwCmd = aFirmwareCmds[m_CellTagCommand];
			if (fwCmd != null)
			{
				// Only the value 1 means the tag sits before detection, and 0 or any other integer
				// maps to the default position. So a reply of 2 is read as the default and later
				// written back as 'CTAG 0'. Text that is not numeric makes Convert.ToInt32 throw a
				// FormatException.
				int bool_as_int = Convert.ToInt32(fwCmd, CultureInfo.InvariantCulture);
				switch (bool_as_int)
				{
					case 1:
						aMethodObj.CellTag = VwdCellTagEnum.LampTagBeforeDetection;
						break;
					default:
						aMethodObj.CellTag = VwdCellTagEnum.LampTagDefaultPosition;
						break;
				}

			}
		}

		protected override void ProcessM2F(VwdDeviceSettings aMethodObj, System.Collections.Generic.List<string> aListStreamToFirmware)
		{
            VwdConfig vwdConfig = (VwdConfig)aMethodObj.Root.Configuration;
            VwdDeviceCapabilityType vwdDeviceCapabilityType = vwdConfig.DeviceCapability;
            if (vwdDeviceCapabilityType.SupportedVwdCapabilities.IsCellTagSupported)
            {
                // This mirrors the read mapping: only LampTagBeforeDetection sends 1, and every
                // other enum value sends 0.
                switch (aMethodObj.CellTag)
                {
                    case VwdCellTagEnum.LampTagBeforeDetection:
                        aListStreamToFirmware.Add(m_CellTagCommand + " 1");
                        break;
                    default:
                        aListStreamToFirmware.Add(m_CellTagCommand + " 0");
                        break;
                }
			}
		}

	}
}

/*
 * Maps the output data delay switch of a VwdMethod to and from the firmware command DDLY, which
 * carries it as an integer flag.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.LCDrivers.Vwd.ModuleAccess
{
	// Instruction for the output delay.
	internal class OutputDataDelayInstruction : ComplexInstructionsBase<VwdMethod>
	{
        private string OutputDataDelayCommand = "DDLY";

        protected override void ProcessF2M(VwdMethod MethodObj, NameValueCollection FWCmds)
		{
            VwdConfig aVwdConfig = (VwdConfig)MethodObj.Root.Configuration;
            VwdDeviceCapabilityType vwdDeviceCapabilityType = aVwdConfig.DeviceCapability;
            string fwCmd = FWCmds[this.OutputDataDelayCommand];
            // Reading needs both a DDLY entry and device support for output data delay; otherwise
            // the method value stays as it was.
            if ((fwCmd != null) && (vwdDeviceCapabilityType.SupportedVwdCapabilities.IsOutputDataDelaySupported))
			{
				// Any nonzero integer becomes true, so 'DDLY 2' reads as on.
				MethodObj.IsOutputDataDelayOn = Convert.ToBoolean(Convert.ToInt32(fwCmd,System.Globalization.CultureInfo.InvariantCulture));
			}
		}

		protected override void ProcessM2F(VwdMethod aMethodObj, System.Collections.Generic.List<string> aListStreamToFirmware)
		{
			if (aMethodObj.IsOutputDataDelayOnSpecified)
			{
				// Only the Specified flag gates this write, which sends 'DDLY 1' for on and 'DDLY
				// 0' for off.
				aListStreamToFirmware.Add(this.OutputDataDelayCommand + " " + Convert.ToInt32(aMethodObj.IsOutputDataDelayOn).ToString(System.Globalization.CultureInfo.InvariantCulture));
			}
		}

	}
}

/*
 * Maps the analog output zero and attenuation settings of a VwdMethod to and from the firmware
 * commands AZE1 and AAT1. ProcessF2M reads both values from the parsed firmware reply only when
 * the device configuration reports analog output support. ProcessM2F writes both commands whenever
 * the method marks its analog output as specified.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Vwd.BusinessObjects;
namespace Agilent.LCDrivers.Vwd.ModuleAccess
{
    internal class AnalogOutputInstruction : ComplexInstructionsBase<VwdMethod>
    {
        /// <summary>
        /// Each name serves as the lookup key in the reply and as the prefix of the outgoing
        /// command.
        /// </summary>
        private string AnalogZeroCommand = "AZE1";
        private string AnalogAttCommand = "AAT1";

        protected override void ProcessF2M(VwdMethod MethodObj, NameValueCollection FWCmds)
        {
            VwdConfig aVwdConfig = (VwdConfig)MethodObj.Root.Configuration;
            VwdDeviceCapabilityType vwdDeviceCapabilityType = aVwdConfig.DeviceCapability;
            string fwCmd;
            if (vwdDeviceCapabilityType.SupportedVwdCapabilities.IsAnalogOutputSupported)
            {
                fwCmd = FWCmds[this.AnalogZeroCommand];
                // A missing key yields null, and skipping it keeps the method's current value
                // rather than forcing zero.
                if (fwCmd != null)
                {
                    MethodObj.AnalogOutput.AnalogZero = Convert.ToInt32(fwCmd, System.Globalization.CultureInfo.InvariantCulture);
                }

                fwCmd = FWCmds[this.AnalogAttCommand];
                if (fwCmd != null)
                {
                    MethodObj.AnalogOutput.AnalogAtt = Convert.ToInt32(fwCmd, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }

        protected override void ProcessM2F(VwdMethod aMethodObj, System.Collections.Generic.List<string> aListStreamToFirmware)
        {
            if (aMethodObj.AnalogOutputSpecified)
            {
                // Both commands go out together with zero first; for example, zero 5 and
                // attenuation 2 give 'AZE1 5' then 'AAT1 2'.
                aListStreamToFirmware.Add(this.AnalogZeroCommand + " " + aMethodObj.AnalogOutput.AnalogZero.ToString(System.Globalization.CultureInfo.InvariantCulture));
                aListStreamToFirmware.Add(this.AnalogAttCommand + " " + aMethodObj.AnalogOutput.AnalogAtt.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }
    }
}

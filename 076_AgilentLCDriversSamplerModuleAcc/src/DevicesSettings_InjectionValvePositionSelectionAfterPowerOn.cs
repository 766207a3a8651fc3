/*
 * Transfers the injection valve position used after power-on through the VBAI command, as 1 for
 * load position and 0 for bypass. Both directions act only when the device capability, reached
 * through the settings' configuration, reports support for the feature. Otherwise the setting is
 * neither read nor sent.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;

using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    internal class DevicesSettings_InjectionValvePositionSelectionAfterPowerOn : ComplexInstructionsBase<SamplerDeviceSettings>
    {
        private string instruction = "VBAI";

        public DevicesSettings_InjectionValvePositionSelectionAfterPowerOn()
            : base()
        {
        }

        protected override void ProcessF2M(SamplerDeviceSettings MethodObj, NameValueCollection FWCmds)
        {
            // Both casts are needed because the capability flag is only reachable through the
            // sampler-specific configuration and capability interfaces.
            var config = (ISamplerConfiguration)MethodObj.Configuration;
            var capability = (ISamplerDeviceCapability)config.DeviceCapability;
			if (capability.SupportedSamplerCapabilities.IsInjectionValvePositionSelectionAfterPowerOnSupported)
			{
				string val = FWCmds[instruction];
				// Convert.ToInt32 returns 0 for a null string, so a missing reply selects bypass.
				// A non-numeric reply throws FormatException.
				int value = System.Convert.ToInt32(val, CultureInfo.InvariantCulture);
				// Only 1 means load position. 0 or any other number selects bypass.
				if (value == 1)
				{
					MethodObj.InjectionValvePositionAfterPowerOn = InjectionValvePositionAfterPowerOnEnum.LoadPosition;
				}
				else
				{
					MethodObj.InjectionValvePositionAfterPowerOn = InjectionValvePositionAfterPowerOnEnum.BypassPosition;
				}
			}
        }

        protected override void ProcessM2F(SamplerDeviceSettings MethodObj, List<string> FWCmds)
        {
            var config = (ISamplerConfiguration)MethodObj.Configuration;
            var capability = (ISamplerDeviceCapability)config.DeviceCapability;
			if (capability.SupportedSamplerCapabilities.IsInjectionValvePositionSelectionAfterPowerOnSupported)
			{
				// Mirrors the read side: load position is sent as 1, and every other value as 0.
				if (MethodObj.InjectionValvePositionAfterPowerOn == InjectionValvePositionAfterPowerOnEnum.LoadPosition)
				{
					FWCmds.Add(instruction + " 1");
				}
				else
				{
					FWCmds.Add(instruction + " 0");
				}
			}
        }
    }
}

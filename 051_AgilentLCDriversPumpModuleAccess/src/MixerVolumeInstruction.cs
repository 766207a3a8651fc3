namespace Agilent.LCDrivers.Pump.ModuleAccess
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Globalization;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.FWInstructionBuilder;
    using Agilent.LCDrivers.Pump.BusinessObjects;

    /// <summary>
    /// Translates the mixer volume between MVOL and the configuration, tracking the predefined
    /// volume selection.
    /// </summary>
    internal class MixerVolumeInstruction : ComplexInstructionsBase<PumpConfig>
    {
        #region Constants
        /// <summary>
        /// The Instruction for Mixer Volume.
        /// </summary>
        private const string MixerVolumeInstr = "MVOL";

        /// <summary>
        /// The Mixer Volume format string.
        /// </summary>
        private const string MixerVolumeFormatString = "MVOL {0}";
        #endregion

        #region Override methods
        /// <summary>
        /// Convert the passed firmware commands to PumpConfig Compatible Object
        /// </summary>
        /// <param name="configObj">The object of PumpConfig Class to be updated</param>
        /// <param name="fwCmds">a collection of firmware commands</param>
        protected override void ProcessF2M(PumpConfig configObj, NameValueCollection fwCmds)
        {
            if (configObj.DeviceCapability.SupportedPumpCapabilities.IsMixerVolumeSupported)
            {
                string volume = fwCmds[MixerVolumeInstr];

                if (!string.IsNullOrEmpty(volume))
                {
                    // The display value is assigned before the lookup because the lookup reads
                    // MixerVolume.
                    configObj.MixerVolume_DisplayValue = Convert.ToDouble(volume, CultureInfo.InvariantCulture);
                    string predifineVolumeIdentifier = string.Empty;
                    if (Helper.GetVolumeIdentifierBasedOnVolume(true,
                                                        configObj.MixerVolume,
                        configObj.DeviceCapability.SupportedPumpCapabilities.PredefinedMixerVolumeTypes,
                        out predifineVolumeIdentifier))
                    {
                        configObj.SelectedMixerVolumeIdentifier = predifineVolumeIdentifier;
                    }
                }
            }
        }

        /// <summary>
        /// Converts PumpConfig Compatible Object into a collection of firmware commands.
        /// </summary>
        /// <param name="configObj">The object of PumpConfig Class to be converted</param>
        /// <param name="FWCmds">Generic collection of firmware commands</param>
        protected override void ProcessM2F(PumpConfig configObj, List<string> FWCmds)
        {
            if (configObj.DeviceCapability.SupportedPumpCapabilities.IsMixerVolumeSupported
                && configObj.MixerVolumeSpecified == true)
            {
                string mixerVolume;
                double displayMixerVolume = configObj.MixerVolume_DisplayValue;
                // The default text uses the invariant culture. The firmware format is applied only
                // when the selected predefined type provides one.
                mixerVolume = displayMixerVolume.ToString(CultureInfo.InvariantCulture);
                foreach (PredefinedVolumeType predefinedVolumeType in configObj.DeviceCapability.SupportedPumpCapabilities.PredefinedMixerVolumeTypes)
                {
                    if (configObj.SelectedMixerVolumeIdentifier == predefinedVolumeType.PredefinedVolumeIdentifier)
                    {
                        UnitParameter unitParam = configObj.DeviceCapability.Root.DeviceUnits.GetUnitParams(configObj, "MixerVolume", configObj.ModuleType, predefinedVolumeType.DisplayUnit);
                        if (unitParam != null && unitParam.FirmwareFormatStringSpecified)
                        {
                            mixerVolume = configObj.MixerVolume_DisplayValue.ToString(unitParam.FirmwareFormatString, CultureInfo.InvariantCulture);
                        }

                        break;
                    }
                }
                // Produces for example "MVOL 35" when the fallback formatting gives "35".
                string mixeVolumeCommand = string.Format(MixerVolumeFormatString, mixerVolume);
                FWCmds.Add(mixeVolumeCommand);
            }
        }
        #endregion
    }
}

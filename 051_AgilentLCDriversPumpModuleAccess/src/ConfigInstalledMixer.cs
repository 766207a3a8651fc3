/*
 * Reads the installed mixer from the MIX command into PumpConfig, matching the reported name
 * against the capability's supported mixer types. ProcessM2F adds no command.
 */
namespace Agilent.LCDrivers.Pump.ModuleAccess
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using Agilent.LCDrivers.FWInstructionBuilder;
    using Agilent.LCDrivers.Pump.BusinessObjects;

    internal class ConfigInstalledMixer : ComplexInstructionsBase<PumpConfig>
    {
        #region Constants
        /// <summary>
        /// The Fw Instruction of Custom Mixer
        /// </summary>
        private const string InstalledMixerInstr = "MIX";
        #endregion

        #region Override methods
        protected override void ProcessF2M(PumpConfig configObj, NameValueCollection fwCmds)
        {
            if (configObj.DeviceCapability.SupportedPumpCapabilities.IsMixerTagCheckSupported ||
                configObj.DeviceCapability.SupportedPumpCapabilities.IsMixerSelectionSupported)
            {
                string mixerTag = fwCmds[InstalledMixerInstr];

                if (!string.IsNullOrEmpty(mixerTag))
                {
                    string[] result = mixerTag.Split(new[] { ',' });

                    // MIX carries an installed flag and a quoted name, for example 1,'M1'. A
                    // missing second field makes reading result[1] throw.
                    bool isMixerInstalled = Convert.ToInt16(result[0]) > 0;
                    string mixerString = result[1];
                    // The first character decides whether a single or double quote is stripped,
                    // and Trim removes it from both ends.
                    char seperator = '"';
                    if (mixerString.Length > 0 && mixerString[0] == '\'')
                        seperator = '\'';
                    mixerString = mixerString.Trim(seperator);

                    // A flag of 0 or less sets the type to Unknown and leaves CustomMixer as it
                    // was.
                    if (!isMixerInstalled)
                    {
                        configObj.InstalledMixer.MixerType = MixerTypeEnum.Unknown;
                        return;
                    }
                    
                    configObj.InstalledMixer.MixerType = MixerTypeEnum.ModuleDefined;

                    // ModuleDefined is the fallback. The first supported type whose MixerFwString
                    // matches the name exactly, case included, replaces it.
                    foreach (var item in configObj.DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes)
                    {
                        if (item.MixerFwString.Equals(mixerString))
                        {
                            configObj.InstalledMixer.MixerType = item.MixerType;
                            break;
                        }
                    }

                    // A name that matches no supported type is kept as CustomMixer.
                    if (configObj.InstalledMixer.MixerType == MixerTypeEnum.ModuleDefined)
                    {
                        configObj.InstalledMixer.CustomMixer = mixerString;
                    }
            }
        }
        }

        protected override void ProcessM2F(PumpConfig configObj, List<string> fwCmds)
        {
        }
        #endregion
    }
}

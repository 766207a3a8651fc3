/*
 * Moves a sampler method's plug-filling settings between firmware instruction text and the method
 * object, in both directions, and does nothing unless the device reports fixed-loop support.
 * ProcessF2M reads the PVOL and PPOS entries from the firmware name/value collection: PVOL holds
 * an enable flag and a volume, and PPOS holds a source flag and four location fields that are
 * turned into a location by the module access object. ProcessM2F writes a PVOL line and then a
 * PPOS line, but only when the method marks plug filling as specified. Both directions use "0" for
 * disabled or Standard and "1" for enabled or Extended.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using System.Globalization;
using System.Collections.Specialized;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    /// <summary>
    /// Provides access to the PVOL instruction.
    /// </summary>
    class PlugFilling : ComplexInstructionsBase<SamplerMethod>
    {
        #region Private Fields

        /// <summary>
        /// Holds the name of the PVOL instruction.
        /// </summary>
        private const string InstructionNamePlugVolume = "PVOL";

        /// <summary>
        /// Holds the name of the PPOS instruction.
        /// </summary>
        private const string InstructionNamePosition = "PPOS";

        /// <summary>
        /// Holds the format string of the PVOL instruction.
        /// </summary>
        private const string InstructionNamePlugVolumeFormatString = "PVOL {0},{1}";

        /// <summary>
        /// Holds the format string of the PPOS instruction.
        /// </summary>
        private const string InstructionNamePositionFormatString = "PPOS {0},{1}";
        #endregion

        /// <summary>
        /// Processes the firmware command.
        /// </summary>
        /// <param name="MethodObj">The method object.</param>
        /// <param name="FWCmds">The FW COMMAND cmds.</param>
        protected override void ProcessF2M(SamplerMethod MethodObj, NameValueCollection FWCmds)
        {
            ISamplerConfiguration samcfg = MethodObj.Configuration;
            ISamplerDeviceCapability deviceCapability = (ISamplerDeviceCapability)samcfg.DeviceCapability;

            // Without fixed-loop support, the method's existing plug-filling values are left
            // untouched.
            if (deviceCapability.SupportedSamplerCapabilities.IsFixedLoopSupported)
            {
                #region PVOL - Plug Volume

                //Look up the PVOL - Plug Volume key pair
                string keypair = FWCmds[InstructionNamePlugVolume];
                // The NameValueCollection indexer returns null for a missing key, so an absent or
                // empty PVOL entry leaves enable and volume unchanged.
                if (!string.IsNullOrEmpty(keypair))
                {
                    string[] _keypair = keypair.Split(',');
                    // Any other field count is skipped without error, so a single-field reply such
                    // as "1" changes nothing.
                    if (_keypair.Length == 2)
                    {
                        // Only the exact text "0" disables; any other value, including "01",
                        // enables. For example, "1,5.5" gives enabled with volume 5.5.
                        if (_keypair[0] == "0")
                            MethodObj.PlugFilling.PlugFillingEnabled = false;
                        else
                            MethodObj.PlugFilling.PlugFillingEnabled = true;
                        // Parsing uses the invariant culture, so a decimal point is expected; a
                        // non-numeric field throws FormatException.
                        MethodObj.PlugFilling.Volume = Convert.ToDouble(_keypair[1], CultureInfo.InvariantCulture);
                    }
                }

                #endregion //PVOL - Plug Volume

                #region PPOS - Plug Position

                //Look up the PPOS - Plug Position key pair
                keypair = FWCmds[InstructionNamePosition];
                if (!string.IsNullOrEmpty(keypair))
                {
                    string[] _keypair = keypair.Split(',');
                    // Five fields are required: the source flag followed by four location parts.
                    // Any other count leaves Source and Location unchanged.
                    if (_keypair.Length == 5)
                    {
                        if (_keypair[0] == "0")
                            MethodObj.PlugFilling.Source = PlugFillingSourceEnum.Standard;
                        else
                            MethodObj.PlugFilling.Source = PlugFillingSourceEnum.Extended;

                        // The four location fields are joined back with commas before conversion.
                        // ModuleAccess must be a SamplerModuleAccess, or the cast throws.
                        MethodObj.PlugFilling.Location = ((SamplerModuleAccess)(ModuleAccess)).FWLocationToIntermediateLocation(
                                                                            string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", _keypair[1], _keypair[2], _keypair[3], _keypair[4]));
                    }
                }
                #endregion //PPOS - Plug Position
            }
        }

        /// <summary>
        /// Processes the business object.
        /// </summary>
        /// <param name="MethodObj">The method object.</param>
        /// <param name="FWCmds">The FW COMMAND cmds.</param>
        protected override void ProcessM2F(SamplerMethod MethodObj, List<string> FWCmds)
        {
            ISamplerConfiguration samcfg = MethodObj.Configuration;
            ISamplerDeviceCapability deviceCapability = (ISamplerDeviceCapability)samcfg.DeviceCapability;

            string cmd = string.Empty;
            // Both conditions must hold; otherwise no PVOL or PPOS line is added to the list.
            if (deviceCapability.SupportedSamplerCapabilities.IsFixedLoopSupported && MethodObj.PlugFillingSpecified)
            {
                #region PVOL - Plug Volume

                // The volume is written even when plug filling is disabled, so reading the reply
                // back with ProcessF2M keeps the volume.
                if (MethodObj.PlugFilling.PlugFillingEnabled)
                    cmd = string.Format(CultureInfo.InvariantCulture, InstructionNamePlugVolumeFormatString, "1", MethodObj.PlugFilling.Volume);
                else
                    cmd = string.Format(CultureInfo.InvariantCulture, InstructionNamePlugVolumeFormatString, "0", MethodObj.PlugFilling.Volume);

                FWCmds.Add(cmd);
                #endregion //PVOL - Plug Volume

                #region PPOS - Plug Position

                // Standard writes source flag "0" and any other source writes "1". This matches
                // the read side, where only "0" maps back to Standard.
                if (MethodObj.PlugFilling.Source == PlugFillingSourceEnum.Standard)
                    cmd = string.Format(InstructionNamePositionFormatString, "0", MethodObj.PlugFilling.Location);
                else
                    cmd = string.Format(InstructionNamePositionFormatString, "1", MethodObj.PlugFilling.Location);

                FWCmds.Add(cmd);
                #endregion //PPOS - Plug Position
            }
        }
    }
}

/*
 * Translates pump compressibility between the PumpMethod and firmware text in both directions.
 * ProcessF2M reads the CCBL pair on devices with two compressibility settings that are not FSS,
 * and the single CBLT value on all others. GetCompressTypeValue turns each number into a channel
 * mode: 0 means Auto, positive numbers mean a manual value, and negative numbers mean Off or no
 * change, depending on the device. ProcessM2F goes the other way through
 * GetCompressibilityFWParam, which writes a mode as -1, 0 or the formatted value. Both directions
 * also handle USOD on single-setting FSSInverted devices, and the capability fields decide which
 * commands are read or written.
 */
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
    /// Holds no fields. All state lives in the PumpMethod passed to the two overrides, and both
    /// helpers are static.
    /// </summary>
    internal class CompressABInstruction : ComplexInstructionsBase<PumpMethod>
    {
        #region Constants
        /// <summary>
        /// Instruction for compressibility
        /// </summary>
        private const string CompressibilityIsoQuatInstr  = "CBLT";
        /// <summary>
        /// CCBL carries two comma-separated values: channel A first, then channel B.
        /// </summary>
        private const string CompressibilityBinInstr      = "CCBL";
        /// <summary>
        /// USOD takes 1 or 0 and is only exchanged for devices with one compressibility setting and
        /// FSSInverted solvent support.
        /// </summary>
        private const string UseSolventDefinitionsInstr   = "USOD";
        #endregion

        #region Private Methods
        /// <summary>
        /// Builds one channel's firmware text from its mode, not from the stored value alone. Off
        /// gives -1, Auto gives 0 and ManualSetting gives CompressibilityValueSet. Any other mode
        /// returns the empty initial text.
        /// </summary>
        private static string GetCompressibilityFWParam(CompressibilityType compressValue, PumpMethod MethodObj)
        {
            // The 1 bar compressibility unit definition supplies the optional firmware format. It
            // is looked up for every mode but only used for ManualSetting.
            UnitParameter param = ((CapabilitiesBaseType)(MethodObj.Configuration.DeviceCapability.Root)).DeviceUnits.GetUnitParams(compressValue, "CompressibilityValueSet", MethodObj.Configuration.ModuleType, UnitEnum.Compress_1_bar);
            string value = "";

            switch (compressValue.CompressibilityMode)
            {
                case CompressibilityModeEnum.Off: value = "-1";
                    break;
                // Example: a manual value of 46 with no firmware format gives "46". With a format,
                // the value is rendered through that format in the invariant culture, so the
                // decimal separator is always ".".
                case CompressibilityModeEnum.ManualSetting: if (param.FirmwareFormatStringSpecified)
                        value = compressValue.CompressibilityValueSet.ToString(param.FirmwareFormatString, CultureInfo.InvariantCulture);
                    else
                        value = compressValue.CompressibilityValueSet.ToString(CultureInfo.InvariantCulture);
                    break;
                case CompressibilityModeEnum.Auto: value = "0";
                    break;
            }

            return value;
        }
        /// <summary>
        /// Decodes one firmware number into the given channel. The capability is reached through
        /// the channel's own Root, so the channel must belong to a configured method. On
        /// two-setting non-FSS devices a negative number leaves mode and value unchanged. On other
        /// devices only exactly -1 selects Off, and any other nonzero number, including -2, becomes
        /// a manual value.
        /// </summary>
        private static void GetCompressTypeValue(double value, CompressibilityType compressiblity)
        {
            PumpDeviceCapabilityType devCapability = (PumpDeviceCapabilityType)compressiblity.Root.Configuration.DeviceCapability;
            if (devCapability.SupportedPumpCapabilities.NumberOfCompressibilitySettingsSupported == 2 &&
                devCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported != SolventTypeSupport.FSS)
            {
                if (value < 0) //if -1, keep Off Mode
                    return;

                // Example: 0 selects Auto and keeps the stored value, while 46 selects
                // ManualSetting and stores 46.
                if (value == 0) //if 0 set Auto Mode
                    compressiblity.CompressibilityMode = CompressibilityModeEnum.Auto;
                else
                {
                    compressiblity.CompressibilityMode = CompressibilityModeEnum.ManualSetting;
                    compressiblity.CompressibilityValueSet = value;
                }
            }
            else
            {
                if (value == -1)
                    compressiblity.CompressibilityMode = CompressibilityModeEnum.Off;
                else if (value == 0)
                    compressiblity.CompressibilityMode = CompressibilityModeEnum.Auto;
                else
                {
                    compressiblity.CompressibilityMode = CompressibilityModeEnum.ManualSetting;
                    compressiblity.CompressibilityValueSet = value;
                }
            }
        }
        #endregion

        #region override methods
        /// <summary>
        /// Only one of CCBL and CBLT is read, chosen by capability. If that command is missing from
        /// fwCmds, the corresponding properties stay untouched.
        /// </summary>
        protected override void ProcessF2M(PumpMethod methodObj, NameValueCollection fwCmds)
        {
            //In case of 2 channles compressibility supported & OVCNEW
            if ((methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfCompressibilitySettingsSupported == 2) &&
                (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported != SolventTypeSupport.FSS))
            {
                int usedCompressibilityType = 0;
                int numOfCompressCh         = 0;
                string firmwareValue        = fwCmds[CompressibilityBinInstr];
                if (firmwareValue != null)
                {
                    string[] tokens = firmwareValue.Split(new[] { ',' });
                    // A CCBL value that does not have exactly two tokens is ignored as a whole.
                    // Both tokens are parsed as integers.
                    if (tokens.Length == 2)
                    {
                        usedCompressibilityType = Convert.ToInt32(tokens[0], CultureInfo.InvariantCulture);
                        GetCompressTypeValue(usedCompressibilityType, methodObj.CompressA);

                        numOfCompressCh = Convert.ToInt32(tokens[1], CultureInfo.InvariantCulture);
                        GetCompressTypeValue(numOfCompressCh, methodObj.CompressB);

                        // Example: "0,46" gives A Auto, B manual 46 and UseSolventTypes true.
                        // "-1,46" leaves A unchanged and sets UseSolventTypes false. Both tokens
                        // must be zero or greater for true.
                        if (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.StandardAndOptional)
                        {
                            //use solvent types, when standard and optional solvents are supported, and
                            //when the firmware has setting for standard or eco compressibility
                            methodObj.UseSolventTypes = usedCompressibilityType >= 0 && !(numOfCompressCh < 0);
                        }
                        else
                        {
                            // On two-setting devices without StandardAndOptional support, a valid
                            // CCBL pair clears UseSolventTypes.
                            methodObj.UseSolventTypes = false;
                        }
                    }
                }
            }
            //In case of 1 channels compressibility supported or 2 channels compressibility supported with Solvent Library
            else
            {
                // Because the first branch already handled the two-channel non-FSS case, this
                // branch is reached when the device does not have two channels or is FSS.
                double isoQuatComprValue    = 0;
                string firmwareValue        = fwCmds[CompressibilityIsoQuatInstr];
                if (firmwareValue != null)
                {
                    //convert firmware value to Compressibility value
                    isoQuatComprValue = Convert.ToDouble(firmwareValue, CultureInfo.InvariantCulture);
                    // CBLT is parsed as a double, so fractional values are kept. Only channel A is
                    // set here; channel B is untouched.
                    GetCompressTypeValue(isoQuatComprValue, methodObj.CompressA);                    
                }
            }

            // Runs after either branch. A single-setting device never meets the two-setting test
            // above, so on FSSInverted devices both CBLT and USOD are applied. A USOD value other
            // than "1" clears UseSolventTypes, and a missing USOD keeps it.
            if (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfCompressibilitySettingsSupported == 1 &&
                 methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.FSSInverted)
            {
                string instruction = fwCmds[UseSolventDefinitionsInstr];
                if (instruction != null)
                {
                    methodObj.UseSolventTypes = (instruction == "1");
                }
            }
        }

        /// <summary>
        /// Appends at most two commands: first CBLT or CCBL, then USOD.
        /// </summary>
        protected override void ProcessM2F(PumpMethod methodObj, List<string> fwCmds)
        {
            PumpDeviceCapabilityType deviceCapability = methodObj.Configuration.DeviceCapability;
            // modeSolvents can only be true on StandardAndOptional devices, so FSSInverted devices
            // still send CBLT when UseSolventTypes is set.
            bool modeSolvents = deviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.StandardAndOptional && methodObj.UseSolventTypes;

            //if we use solvent types, compressibility is defined by solventtype and we should not send one
            if (!modeSolvents)
            {
                //In case 1 compressibility value has to be sent i.e. isoQuat pump, binary Micro/Analytical pumps, etc., 
                if (deviceCapability.SupportedPumpCapabilities.NumberOfCompressibilitySettingsSupported == 1)
                {
                    //Get the firmware value
                    string cValue = GetCompressibilityFWParam(methodObj.CompressA, methodObj);
                    // Example: CompressA in Auto gives "CBLT 0", and in Off it gives "CBLT -1".
                    fwCmds.Add(CompressibilityIsoQuatInstr + " " + cValue);
                }
                //In case of 2 channles of compressibility with OVC-new such as Agilent CGLC4
                else if ((methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfCompressibilitySettingsSupported == 2) &&
                        (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported != SolventTypeSupport.FSS))
                {
                    //If second channel of compressibilty is set
                    if ((methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfCompressibilitySettingsSupported == 2) &&
                        (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported != SolventTypeSupport.FSS) &&
                        (methodObj.CompressBSpecified == true))
                    {
                        //If second channel of compressibilty is set
                        string cValue = GetCompressibilityFWParam(methodObj.CompressA, methodObj);
                        string bValue = GetCompressibilityFWParam(methodObj.CompressB, methodObj);
                        // Example: A in Auto and B manual 46 with no firmware format gives "CCBL
                        // 0,46". When CompressBSpecified is false, no compressibility command is
                        // sent, not even for channel A. An Off channel is written as -1, which
                        // ProcessF2M on such a device reads back by leaving that channel
                        // unchanged.
                        fwCmds.Add(CompressibilityBinInstr + " " + cValue + "," + bValue);
                    }
                }
            }

            if (deviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.FSSInverted
                && deviceCapability.SupportedPumpCapabilities.NumberOfCompressibilitySettingsSupported == 1)
            {
                string instruction = methodObj.UseSolventTypes ? "1" : "0";
                // USOD mirrors UseSolventTypes and is sent whether or not modeSolvents held.
                fwCmds.Add(UseSolventDefinitionsInstr + " " + instruction);
            }

        }
        #endregion
    }
}

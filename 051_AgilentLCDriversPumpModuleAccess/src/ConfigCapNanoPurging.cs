/*
 * Converts the cap/nano purge settings of PumpDeviceSettings to and from firmware text. Each of
 * the five purge targets (channels A1, A2, B1, B2 and the pump) has its own command carrying flow
 * and duration. PRGE carries a bit mask of the enabled channels plus the pump's enabled flag.
 * ProcessF2M parses whichever of these commands are present. ProcessM2F writes all six, formatting
 * flow and duration with firmware formats from the unit definitions, and appends PRGE last.
 * Neither direction does anything unless the capability reports cap/nano purging support.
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
    /// This class is responsible to convert FW instructions associated with the Cap Nano Purging to configuration object
    /// and convert Cap Nano Purging object to FW instructions.
    /// </summary>
    internal class ConfigCapNanoPurging : ComplexInstructionsBase<PumpDeviceSettings>
    {
        /// <summary>
        /// The Instruction for Purge Parameter ".
        /// </summary>
        private const string PurgeParameterInstr = "PRGE";

        /// <summary>
        /// The Instruction for Purge Parameter A1 ".
        /// </summary>
        private const string PurgeParameterA1Instr = "PGA1";

        /// <summary>
        /// The Instruction for Purge Parameter A2 ".
        /// </summary>
        private const string PurgeParameterA2Instr = "PGA2";

        /// <summary>
        /// The Instruction for Purge Parameter B1 ".
        /// </summary>
        private const string PurgeParameterB1Instr = "PGB1";

        /// <summary>
        /// The Instruction for Purge Parameter B2 ".
        /// </summary>
        private const string PurgeParameterB2Instr = "PGB2";

        /// <summary>
        /// The Instruction for Purge Parameter Pump ".
        /// </summary>
        private const string PurgeParameterPumpInstr = "PGPP";

        /// <summary>
        /// The PurgeParameter format string.
        /// </summary>
        private const string PurgeParameterFormatString = "PRGE {0},{1},{2}";

        /// <summary>
        /// The PurgeParameterA1 format string.
        /// </summary>
        private const string PurgeParameterA1FormatString = "PGA1 {0},{1}";

        /// <summary>
        /// The PurgeParameterA2 format string.
        /// </summary>
        private const string PurgeParameterA2FormatString = "PGA2 {0},{1}";

        /// <summary>
        /// The PurgeParameterB1 format string.
        /// </summary>
        private const string PurgeParameterB1FormatString = "PGB1 {0},{1}";

        /// <summary>
        /// The PurgeParameterB2 format string.
        /// </summary>
        private const string PurgeParameterB2FormatString = "PGB2 {0},{1}";

        /// <summary>
        /// The PurgeParameterPump format string.
        /// </summary>
        private const string PurgeParameterPumpFormatString = "PGPP {0},{1}";

        /// <summary>
        /// The No Purge Channel.
        /// </summary>
        private const uint NoPurgeChannel = 0;

        /// <summary>
        /// The Purge Channel A1.
        /// </summary>
        private const uint PurgeChannelA1 = 1;

        /// <summary>
        /// The Purge Channel A2.
        /// </summary>
        private const uint PurgeChannelA2 = 2;

        /// <summary>
        /// The Purge Channel B1.
        /// </summary>
        private const uint PurgeChannelB1 = 4;

        /// <summary>
        /// The Purge Channel B2.
        /// </summary>
        private const uint PurgeChannelB2 = 8;

        /// <summary>
        /// Convert the passed firmware commands to PumpDeviceSettings Compatible Object
        /// </summary>
        /// <param name="deviceSettingsObj">The object of PumpDeviceSettings Class to be updated</param>
        /// <param name="fwCmds">a collection of firmware commands</param>
        protected override void ProcessF2M(PumpDeviceSettings deviceSettingsObj, NameValueCollection fwCmds)
        {
            // Without purge support no command is read, and the settings keep their current
            // values.
            if (deviceSettingsObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsCapNanoPurgingSupported)
            {
                // This local is reused for all six lookups. An absent command yields null, and
                // null or empty text skips that target.
                string purgeParameter = string.Empty;

                purgeParameter = fwCmds[PurgeParameterA1Instr];
                if (!string.IsNullOrEmpty(purgeParameter))
                {
                    // The text must have at least two comma-separated fields, flow then duration.
                    // With a single field, reading index 1 throws. Extra fields are ignored.
                    string[] strArr = purgeParameter.Split(new[] { ',' });

                    // The flow is stored as the display value, parsed with the invariant culture.
                    // Example: "12.5,30" sets flow 12.5 and duration 30.
                    deviceSettingsObj.CapNanoPurge.ChannelA1.Flow_DisplayValue = Convert.ToDouble(strArr[0], CultureInfo.InvariantCulture);
                    deviceSettingsObj.CapNanoPurge.ChannelA1.Duration = Convert.ToDouble(strArr[1], CultureInfo.InvariantCulture);
                }

                // Uses the same two-field layout as A1. Each block is independent, so a missing
                // command leaves only its own target unchanged.
                purgeParameter = fwCmds[PurgeParameterA2Instr];
                if (!string.IsNullOrEmpty(purgeParameter))
                {
                    string[] strArr = purgeParameter.Split(new[] { ',' });

                    deviceSettingsObj.CapNanoPurge.ChannelA2.Flow_DisplayValue = Convert.ToDouble(strArr[0], CultureInfo.InvariantCulture);
                    deviceSettingsObj.CapNanoPurge.ChannelA2.Duration = Convert.ToDouble(strArr[1], CultureInfo.InvariantCulture);
                }

                purgeParameter = fwCmds[PurgeParameterB1Instr];
                if (!string.IsNullOrEmpty(purgeParameter))
                {
                    string[] strArr = purgeParameter.Split(new[] { ',' });

                    deviceSettingsObj.CapNanoPurge.ChannelB1.Flow_DisplayValue = Convert.ToDouble(strArr[0], CultureInfo.InvariantCulture);
                    deviceSettingsObj.CapNanoPurge.ChannelB1.Duration = Convert.ToDouble(strArr[1], CultureInfo.InvariantCulture);
                }

                purgeParameter = fwCmds[PurgeParameterB2Instr];
                if (!string.IsNullOrEmpty(purgeParameter))
                {
                    string[] strArr = purgeParameter.Split(new[] { ',' });

                    deviceSettingsObj.CapNanoPurge.ChannelB2.Flow_DisplayValue = Convert.ToDouble(strArr[0], CultureInfo.InvariantCulture);
                    deviceSettingsObj.CapNanoPurge.ChannelB2.Duration = Convert.ToDouble(strArr[1], CultureInfo.InvariantCulture);
                }

                // The pump's own flow and duration use the same layout as the channels.
                purgeParameter = fwCmds[PurgeParameterPumpInstr];
                if (!string.IsNullOrEmpty(purgeParameter))
                {
                    string[] strArr = purgeParameter.Split(new[] { ',' });

                    deviceSettingsObj.CapNanoPurge.Pump.Flow_DisplayValue = Convert.ToDouble(strArr[0], CultureInfo.InvariantCulture);
                    deviceSettingsObj.CapNanoPurge.Pump.Duration = Convert.ToDouble(strArr[1], CultureInfo.InvariantCulture);
                }

                // PRGE holds the channel mask, the pump status and a third field that is not read
                // here, so it needs at least two fields.
                purgeParameter = fwCmds[PurgeParameterInstr];
                if (!string.IsNullOrEmpty(purgeParameter))
                {
                    string[] strArr = purgeParameter.Split(new[] { ',' });

                    uint purgeChannel = Convert.ToUInt32(strArr[0]);
                    int pumpStatus = Convert.ToInt32(strArr[1]);

                    // Each channel flag is set when its bit is present and cleared when it is
                    // absent, so every PRGE replaces all four channel flags. Example: mask 5
                    // (binary 0101) enables A1 and B1 and disables A2 and B2. Bits above 8 are
                    // ignored.
                    if ((purgeChannel & PurgeChannelA1) == 1)
                    {
                        deviceSettingsObj.CapNanoPurge.ChannelA1.Enabled = true;
                    }
                    else
                    {
                        deviceSettingsObj.CapNanoPurge.ChannelA1.Enabled = false;
                    }

                    if ((purgeChannel & PurgeChannelA2) == 2)
                    {
                        deviceSettingsObj.CapNanoPurge.ChannelA2.Enabled = true;
                    }
                    else
                    {
                        deviceSettingsObj.CapNanoPurge.ChannelA2.Enabled = false;
                    }

                    if ((purgeChannel & PurgeChannelB1) == 4)
                    {
                        deviceSettingsObj.CapNanoPurge.ChannelB1.Enabled = true;
                    }
                    else
                    {
                        deviceSettingsObj.CapNanoPurge.ChannelB1.Enabled = false;
                    }

                    if ((purgeChannel & PurgeChannelB2) == 8)
                    {
                        deviceSettingsObj.CapNanoPurge.ChannelB2.Enabled = true;
                    }
                    else
                    {
                        deviceSettingsObj.CapNanoPurge.ChannelB2.Enabled = false;
                    }

                    // The pump is enabled only for status 1; 0 or any other number disables it.
                    deviceSettingsObj.CapNanoPurge.Pump.Enabled = pumpStatus == 1 ? true : false;
                }
            }
        }

        /// <summary>
        /// Converts  PumpDeviceSettings Compatible Object into a collection of firmware commands.
        /// </summary>
        /// <param name="deviceSettingsObj">The object of PumpDeviceSettings Class to be converted</param>
        /// <param name="FWCmds">Generic collection of firmware commands</param>
        protected override void ProcessM2F(PumpDeviceSettings deviceSettingsObj, List<string> FWCmds)
        {
            // Nothing is written unless purging is supported and CapNanoPurgeSpecified is set.
            // When both hold, all six commands are produced.
            if (deviceSettingsObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsCapNanoPurgingSupported
                && deviceSettingsObj.CapNanoPurgeSpecified == true)
            {
                string purgeParameterA1;
                UnitParameter flowUnitParam;
                string flowFormatString = string.Empty;
                UnitParameter durationtUnitParam;
                string durationFormatString = string.Empty;

                // The device flow unit picks the unit definition that supplies the flow format:
                // microlitres per minute for MicroL_Min, millilitres per minute for any other
                // unit. One flow format serves all five targets.
                Agilent.LCDrivers.Pump.BusinessObjects.PumpCapabilityFlowUnit flowUnit = deviceSettingsObj.Configuration.DeviceCapability.SupportedPumpCapabilities.FlowUnit;

                if (flowUnit == PumpCapabilityFlowUnit.MicroL_Min)
                {
                    flowUnitParam = deviceSettingsObj.Configuration.DeviceCapability.Root.DeviceUnits.GetUnitParams(deviceSettingsObj, "Flow", deviceSettingsObj.Configuration.ModuleType, UnitEnum.Flow_mul_min);
                }
                else
                {
                    flowUnitParam = deviceSettingsObj.Configuration.DeviceCapability.Root.DeviceUnits.GetUnitParams(deviceSettingsObj, "Flow", deviceSettingsObj.Configuration.ModuleType, UnitEnum.Flow_ml_min);
                }

                // Durations take their format from the seconds unit definition.
                durationtUnitParam = deviceSettingsObj.Configuration.DeviceCapability.Root.DeviceUnits.GetUnitParams(deviceSettingsObj, "Duration", deviceSettingsObj.Configuration.ModuleType, UnitEnum.Time_s);

                // With no firmware format, the empty format string gives the default double
                // formatting in the invariant culture.
                if (flowUnitParam != null && flowUnitParam.FirmwareFormatStringSpecified)
                {
                    flowFormatString = flowUnitParam.FirmwareFormatString;
                }

                if (durationtUnitParam != null && durationtUnitParam.FirmwareFormatStringSpecified)
                {
                    durationFormatString = durationtUnitParam.FirmwareFormatString;
                }

                // Each target becomes "PGxx flow,duration", with both values rendered in the
                // invariant culture. Example: A1 flow 12.5 and duration 30 with no firmware
                // formats gives "PGA1 12.5,30". The commands are appended in the order A1, A2, B1,
                // B2, pump, PRGE.
                purgeParameterA1 = string.Format(PurgeParameterA1FormatString, deviceSettingsObj.CapNanoPurge.ChannelA1.Flow_DisplayValue.ToString(flowFormatString, CultureInfo.InvariantCulture), deviceSettingsObj.CapNanoPurge.ChannelA1.Duration.ToString(durationFormatString, CultureInfo.InvariantCulture));
                FWCmds.Add(purgeParameterA1);

                purgeParameterA1 = string.Format(PurgeParameterA2FormatString, deviceSettingsObj.CapNanoPurge.ChannelA2.Flow_DisplayValue.ToString(flowFormatString, CultureInfo.InvariantCulture), deviceSettingsObj.CapNanoPurge.ChannelA2.Duration.ToString(durationFormatString, CultureInfo.InvariantCulture));
                FWCmds.Add(purgeParameterA1);

                purgeParameterA1 = string.Format(PurgeParameterB1FormatString, deviceSettingsObj.CapNanoPurge.ChannelB1.Flow_DisplayValue.ToString(flowFormatString, CultureInfo.InvariantCulture), deviceSettingsObj.CapNanoPurge.ChannelB1.Duration.ToString(durationFormatString, CultureInfo.InvariantCulture));
                FWCmds.Add(purgeParameterA1);

                purgeParameterA1 = string.Format(PurgeParameterB2FormatString, deviceSettingsObj.CapNanoPurge.ChannelB2.Flow_DisplayValue.ToString(flowFormatString, CultureInfo.InvariantCulture), deviceSettingsObj.CapNanoPurge.ChannelB2.Duration.ToString(durationFormatString, CultureInfo.InvariantCulture));
                FWCmds.Add(purgeParameterA1);

                purgeParameterA1 = string.Format(PurgeParameterPumpFormatString, deviceSettingsObj.CapNanoPurge.Pump.Flow_DisplayValue.ToString(flowFormatString, CultureInfo.InvariantCulture), deviceSettingsObj.CapNanoPurge.Pump.Duration.ToString(durationFormatString, CultureInfo.InvariantCulture));
                FWCmds.Add(purgeParameterA1);

                // Starts from no channel and adds one bit per enabled channel. The four bits are
                // distinct and each is applied at most once, so XOR works like OR here. Example:
                // A1 and B2 enabled gives 1 ^ 8 = 9.
                uint purgeChannel = NoPurgeChannel;
                if (deviceSettingsObj.CapNanoPurge.ChannelA1.Enabled)
                {
                    purgeChannel ^= PurgeChannelA1;
                }

                if (deviceSettingsObj.CapNanoPurge.ChannelA2.Enabled)
                {
                    purgeChannel ^= PurgeChannelA2;
                }

                if (deviceSettingsObj.CapNanoPurge.ChannelB1.Enabled)
                {
                    purgeChannel ^= PurgeChannelB1;
                }

                if (deviceSettingsObj.CapNanoPurge.ChannelB2.Enabled)
                {
                    purgeChannel ^= PurgeChannelB2;
                }

                // The pump flag is written as 1 or 0 and the third field is fixed at 0, matching
                // the layout ProcessF2M reads. Example: mask 9 with the pump enabled gives "PRGE
                // 9,1,0".
                purgeParameterA1 = string.Format(PurgeParameterFormatString, purgeChannel, deviceSettingsObj.CapNanoPurge.Pump.Enabled ? "1" : "0", "0");
                FWCmds.Add(purgeParameterA1);
            }
        }
    }
}

/*
 * Synchronizes the solvent bottle counters A to D, the waste bottle counter, their limit-error
 * switches and the waste not-ready limit between PumpDeviceSettings and the firmware. On reading,
 * each "ACT:CNT" reply is a comma list: field 0 names the counter, and fields 2 and 3 hold numbers
 * that are scaled into settings volumes. The firmware counter names are mapped to bottles by the
 * capability's Flat or Grouped numbering schema and the number of solvent channels. On writing,
 * "ESER 0" is emitted first, then a zero-limit/current/limit sequence for each counter, then "ESER
 * 1" if needed, and finally the waste commands. Solvent volumes are scaled by 1,000,000 and waste
 * volumes by 1,000. The waste not-ready limit is read last because it is derived from
 * WasteBottle.BottleMaxFilling.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Linq;

using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;

using System.Globalization;

namespace Agilent.LCDrivers.Pump.ModuleAccess
{
    class BottleSolventsInstruction : ComplexInstructionsBase<PumpDeviceSettings>
    {
        #region CONSTANTS
        private const string BottleSolventActInstr = "ACT:CNT";
        private const string BottleSolventLimitInstr = "DIAG:CLMT";
        private const string BottleSolventCurrentInstr = "DIAG:CRST";
        private const string WasteBottleNotReadyLimitInstr = "WNRL";

        /// <summary>
        /// These two keys carry 0/1 switches for the solvent and waste bottle limit errors.
        /// </summary>
        private const string BottleLimitErrorInstr = "ESER";
        private const string WasteBottleLimitErrorInstr = "EWER";
        #endregion CONSTANTS

        #region Firmware To Method
        protected override void ProcessF2M(PumpDeviceSettings MethodObj, NameValueCollection FWCmds)
        {
            string BottleLimitError = FWCmds[BottleLimitErrorInstr];
            if (BottleLimitError != null)
            {
                // The value is parsed as an integer before the boolean conversion, so any nonzero
                // number such as "ESER 1" gives true.
                MethodObj.BottleSolventLimitErrorOn = Convert.ToBoolean(Convert.ToInt32(BottleLimitError, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            }

            // GetValues returns every value of the repeated key, one per counter, or null when the
            // reply has none.
            string[] Values = FWCmds.GetValues(BottleSolventActInstr);
            if (Values != null)
            {
                foreach (string val in Values)
                {
                    // Fields 0, 2 and 3 are read below, so a counter reply with fewer than four
                    // fields throws an IndexOutOfRangeException in the matching branch.
                    string[] counterVal = val.Split(',');

                    if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.FWBottleNumberingSchema == FWBottleNaming.Flat)
                    {
                        // Worked example: Max 4000000 and Limit 1500000 give a remaining volume of
                        // 2.5 and a maximum of 4.0. If Limit exceeds Max, the remaining volume is
                        // clamped to 0.
                        double Max = Convert.ToDouble(counterVal[3], CultureInfo.InvariantCulture);
                        double Limit = Convert.ToDouble(counterVal[2], CultureInfo.InvariantCulture);
                        double DeviceSettingsRemainingVol = Math.Round(Math.Max(Max - Limit, 0.0) * 0.000001, 2);

                        double DeviceSettingsMax = Math.Round(Max * 0.000001, 2);
                        // The names are matched with Contains, not equality. Clearing the download
                        // flag means a later write sends no current value for this bottle unless
                        // the flag is set again.
                        if (counterVal[0].Contains("BOTA"))
                        {
                            MethodObj.BottleSolvents.DownloadBottleFillingAOn = false;
                            MethodObj.BottleSolvents.BottleFillingA = DeviceSettingsRemainingVol;
                            MethodObj.BottleSolvents.BottleMaxFillingA = DeviceSettingsMax;
                        }
                        else if (counterVal[0].Contains("BOTB"))
                        {
                            MethodObj.BottleSolvents.DownloadBottleFillingBOn = false;
                            MethodObj.BottleSolvents.BottleFillingB = DeviceSettingsRemainingVol;
                            MethodObj.BottleSolvents.BottleMaxFillingB = DeviceSettingsMax;
                        }
                        else if (counterVal[0].Contains("BOTC"))
                        {
                            MethodObj.BottleSolvents.DownloadBottleFillingCOn = false;
                            MethodObj.BottleSolvents.BottleFillingC = DeviceSettingsRemainingVol;
                            MethodObj.BottleSolvents.BottleMaxFillingC = DeviceSettingsMax;
                        }
                        else if (counterVal[0].Contains("BOTD"))
                        {
                            MethodObj.BottleSolvents.DownloadBottleFillingDOn = false;
                            MethodObj.BottleSolvents.BottleFillingD = DeviceSettingsRemainingVol;
                            MethodObj.BottleSolvents.BottleMaxFillingD = DeviceSettingsMax;
                        }
                    }
                    else if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.FWBottleNumberingSchema == FWBottleNaming.Grouped)
                    {
                        double Max = Convert.ToDouble(counterVal[3], CultureInfo.InvariantCulture);
                        double Limit = Convert.ToDouble(counterVal[2], CultureInfo.InvariantCulture);
                        double DeviceSettingsRemainingVol = Math.Round(Math.Max(Max - Limit, 0.0) * 0.000001, 2);

                        double DeviceSettingsMax = Math.Round(Max * 0.000001, 2);
                        // The order of the tests matters: "BOTA1" contains "BOTA" and "BOTB1"
                        // contains "BOTB", so the suffixed names are tested first. Otherwise they
                        // would land on bottles A and B. The mapping is BOTA→A, BOTA1→B with 4
                        // channels, BOTB→B with 2 channels or C with 4 channels, and BOTB1→D.
                        if (counterVal[0].Contains("BOTA1"))
                        {
                            // With any other channel count the BOTA1 counter is ignored.
                            if (MethodObj.Configuration.NumberOfSolventChannels == 4)
                            {
                                MethodObj.BottleSolvents.DownloadBottleFillingBOn = false;
                                MethodObj.BottleSolvents.BottleFillingB = DeviceSettingsRemainingVol;
                                MethodObj.BottleSolvents.BottleMaxFillingB = DeviceSettingsMax;
                            }
                        }
                        else if (counterVal[0].Contains("BOTB1"))
                        {
                            MethodObj.BottleSolvents.DownloadBottleFillingDOn = false;
                            MethodObj.BottleSolvents.BottleFillingD = DeviceSettingsRemainingVol;
                            MethodObj.BottleSolvents.BottleMaxFillingD = DeviceSettingsMax;
                        }
                        else if (counterVal[0].Contains("BOTA"))
                        {
                            MethodObj.BottleSolvents.DownloadBottleFillingAOn = false;
                            MethodObj.BottleSolvents.BottleFillingA = DeviceSettingsRemainingVol;
                            MethodObj.BottleSolvents.BottleMaxFillingA = DeviceSettingsMax;
                        }
                        else if (counterVal[0].Contains("BOTB"))
                        {
                            if (MethodObj.Configuration.NumberOfSolventChannels == 2)
                            {
                                MethodObj.BottleSolvents.DownloadBottleFillingBOn = false;
                                MethodObj.BottleSolvents.BottleFillingB = DeviceSettingsRemainingVol;
                                MethodObj.BottleSolvents.BottleMaxFillingB = DeviceSettingsMax;
                            }
                            else if (MethodObj.Configuration.NumberOfSolventChannels == 4)
                            {
                                MethodObj.BottleSolvents.DownloadBottleFillingCOn = false;
                                MethodObj.BottleSolvents.BottleFillingC = DeviceSettingsRemainingVol;
                                MethodObj.BottleSolvents.BottleMaxFillingC = DeviceSettingsMax;
                            }
                        }
                    }

                    // This check runs once for each counter reply, so EWER and the waste counter
                    // are read only when at least one ACT:CNT value exists.
                    if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsWasteBottleFillingSupported)
                    {
                        BottleLimitError = FWCmds[WasteBottleLimitErrorInstr];
                        if (BottleLimitError != null)
                        {
                            MethodObj.WasteBottleLimitErrorOn = Convert.ToBoolean(Convert.ToInt32(BottleLimitError, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                        }

                        if (counterVal[0].Contains("WSTE"))
                        {
                            double Max = Convert.ToDouble(counterVal[3], CultureInfo.InvariantCulture);
                            double Limit = Convert.ToDouble(counterVal[2], CultureInfo.InvariantCulture);
                            // The waste counter uses a factor of 0.001 and takes field 2 directly
                            // as the filling, not Max minus Limit. For example, fields 12000 and
                            // 20000 give a filling of 12 and a maximum of 20.
                            double DeviceSettingsRemainingVol = Math.Round((Limit) * 0.001, 2);
                            double DeviceSettingsMax = Math.Round(Max * 0.001, 2);
                            MethodObj.WasteBottle.DownloadBottleFillingOn = false;

                            // A maximum of 0 leaves the previous filling in place, but the maximum
                            // is still set to 0.
                            if (DeviceSettingsMax > 0)
                            {
                                MethodObj.WasteBottle.BottleFilling = DeviceSettingsRemainingVol;
                            }
                            MethodObj.WasteBottle.BottleMaxFilling = DeviceSettingsMax;
                        }
                    }
                }
            }

            // The waste not-ready value is derived from BottleMaxFilling. That is the maximum just
            // parsed from a WSTE counter when one was present, and otherwise the existing setting.
            if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsWasteBottleFillingSupported)
            {
                string WasteBottleNotReady = FWCmds[WasteBottleNotReadyLimitInstr];
                if (WasteBottleNotReady != null)
                {
                    string[] values = WasteBottleNotReady.Split(',');
                    if (values.Length >= 2)
                    {
                        MethodObj.WasteBottleNotReadyLimit.NotReadyLimitOn = !(Convert.ToInt32(values[0], CultureInfo.InvariantCulture) == 0);
                        // This is the inverse of the write path. With a maximum of 20, "1,18000"
                        // gives on with a limit value of 20 − 18 = 2.
                        MethodObj.WasteBottleNotReadyLimit.NotReadyLimitValue = MethodObj.WasteBottle.BottleMaxFilling - (Math.Round(Convert.ToDouble(values[1], CultureInfo.InvariantCulture) * 0.001, 2));
                    }
                }
            }
        }
        #endregion

        #region Method To Firmware
        protected override void ProcessM2F(PumpDeviceSettings MethodObj, List<string> FWCmds)
        {
            // On the LCInfinity platform, counter names are wrapped in double quotes. Other
            // platforms send them bare.
            string quote = string.Empty;
            if ((MethodObj.Configuration.DeviceCapability as LCDeviceCapabilityBaseType).FirmwarePlatform == FirmwarePlatformEnum.LCInfinity)
            {
                quote = "\"";
            }

            // The solvent limit error is switched off before any counter is rewritten, and
            // switched back on only after all counter commands have been emitted.
            FWCmds.Add(BottleLimitErrorInstr + " 0");
            if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.FWBottleNumberingSchema == FWBottleNaming.Flat)
            {
                ProcessSolvent2F(quote + "BOTA" + quote,
                    MethodObj.BottleSolvents.DownloadBottleFillingAOn,
                    MethodObj.BottleSolvents.BottleFillingA,
                    MethodObj.BottleSolvents.BottleMaxFillingA,
                    FWCmds);
                // In the flat naming, counters B to D are sent for an analytical pump (any type
                // but a prep pump) or for a prep pump that has a prep cluster role, and A is
                // always sent.
                if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.DeviceType != DeviceTypeEnum.PrepPumpCluster
                    || MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.PrepPumpClusterModuleRole != PrepPumpClusterModuleRole.None)
                {
                    // Channel counts above 1, 2 and 3 add bottles B, C and D in turn.
                    if (MethodObj.Configuration.NumberOfSolventChannels > 1)
                    {
                        ProcessSolvent2F(quote + "BOTB" + quote,
                            MethodObj.BottleSolvents.DownloadBottleFillingBOn,
                            MethodObj.BottleSolvents.BottleFillingB,
                            MethodObj.BottleSolvents.BottleMaxFillingB,
                            FWCmds);
                    }
                    if (MethodObj.Configuration.NumberOfSolventChannels > 2)
                    {
                        ProcessSolvent2F(quote + "BOTC" + quote,
                            MethodObj.BottleSolvents.DownloadBottleFillingCOn,
                            MethodObj.BottleSolvents.BottleFillingC,
                            MethodObj.BottleSolvents.BottleMaxFillingC,
                            FWCmds);
                    }
                    if (MethodObj.Configuration.NumberOfSolventChannels > 3)
                    {
                        ProcessSolvent2F(quote + "BOTD" + quote,
                            MethodObj.BottleSolvents.DownloadBottleFillingDOn,
                            MethodObj.BottleSolvents.BottleFillingD,
                            MethodObj.BottleSolvents.BottleMaxFillingD,
                            FWCmds);
                    }
                }
            }
            else if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.FWBottleNumberingSchema == FWBottleNaming.Grouped)
            {
                // Grouped naming always sends A. With 2 channels BOTB carries bottle B. With 4
                // channels BOTA1, BOTB and BOTB1 carry B, C and D, mirroring the read mapping. Any
                // other channel count sends only A.
                ProcessSolvent2F(quote + "BOTA" + quote,
                    MethodObj.BottleSolvents.DownloadBottleFillingAOn,
                    MethodObj.BottleSolvents.BottleFillingA,
                    MethodObj.BottleSolvents.BottleMaxFillingA,
                    FWCmds);
                if (MethodObj.Configuration.NumberOfSolventChannels == 2)
                {
                    ProcessSolvent2F(quote + "BOTB" + quote,
                        MethodObj.BottleSolvents.DownloadBottleFillingBOn,
                        MethodObj.BottleSolvents.BottleFillingB,
                        MethodObj.BottleSolvents.BottleMaxFillingB,
                        FWCmds);
                }
                else if (MethodObj.Configuration.NumberOfSolventChannels == 4)
                {
                    ProcessSolvent2F(quote + "BOTA1" + quote,
                        MethodObj.BottleSolvents.DownloadBottleFillingBOn,
                        MethodObj.BottleSolvents.BottleFillingB,
                        MethodObj.BottleSolvents.BottleMaxFillingB,
                        FWCmds);
                    ProcessSolvent2F(quote + "BOTB" + quote,
                        MethodObj.BottleSolvents.DownloadBottleFillingCOn,
                        MethodObj.BottleSolvents.BottleFillingC,
                        MethodObj.BottleSolvents.BottleMaxFillingC,
                        FWCmds);
                    ProcessSolvent2F(quote + "BOTB1" + quote,
                        MethodObj.BottleSolvents.DownloadBottleFillingDOn,
                        MethodObj.BottleSolvents.BottleFillingD,
                        MethodObj.BottleSolvents.BottleMaxFillingD,
                        FWCmds);
                }
            }

            if(MethodObj.BottleSolventLimitErrorOn == true)
            {
                FWCmds.Add(BottleLimitErrorInstr + " 1");
            }

            if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsWasteBottleFillingSupported)
            {
                // Waste volumes are scaled by 1000, the inverse of the 0.001 factor used when
                // reading.
                double DeviceSettingsMax = MethodObj.WasteBottle.BottleMaxFilling * 1000;
                double DeviceSettingsRemVol = MethodObj.WasteBottle.BottleFilling * 1000;
                FWCmds.Add(WasteBottleLimitErrorInstr + " 0");
                // The same order is used as for the solvent counters: the limit is zeroed, the
                // optional current value is sent, then the real limit.
                FWCmds.Add(BottleSolventLimitInstr + " " + quote + "WSTE" + quote + ",0");
                if (MethodObj.WasteBottle.DownloadBottleFillingOn == true)
                {
                    // The waste current value is the filling itself times 1000, whereas solvent
                    // counters send the maximum minus the filling.
                    FWCmds.Add(BottleSolventCurrentInstr + " " + quote + "WSTE" + quote + "," + (DeviceSettingsRemVol).ToString("f0", CultureInfo.InvariantCulture));
                }
                FWCmds.Add(BottleSolventLimitInstr + " " + quote + "WSTE" + quote + "," + (DeviceSettingsMax).ToString("f0", CultureInfo.InvariantCulture));

                // When off, 0 is sent. When on, a maximum of 20 and a limit of 2 give 20000 −
                // 2000, which is sent as "WNRL 1,18000".
                double Value = 0;
                if (MethodObj.WasteBottleNotReadyLimit.NotReadyLimitOn == true)
                {
                    Value = DeviceSettingsMax - (MethodObj.WasteBottleNotReadyLimit.NotReadyLimitValue * 1000);
                }

                FWCmds.Add(WasteBottleNotReadyLimitInstr + " "
                    + Convert.ToInt32(MethodObj.WasteBottleNotReadyLimit.NotReadyLimitOn).ToString(CultureInfo.InvariantCulture) + ","
                    + Value.ToString("f0", CultureInfo.InvariantCulture));
                // The waste limit error is switched back on only after all waste counter commands,
                // like ESER above.
                if (MethodObj.WasteBottleLimitErrorOn == true)
                {
                    FWCmds.Add(WasteBottleLimitErrorInstr + " 1");
                }
            }
        }

        /// <summary>
        /// Emits three or two commands for one solvent counter. For example, a maximum of 4 and a
        /// volume of 2.5 give "DIAG:CLMT BOTA,0", "DIAG:CRST BOTA,1500000" and "DIAG:CLMT
        /// BOTA,4000000". A volume above the maximum clamps the current value to 0.
        /// </summary>
        private static void ProcessSolvent2F(string counterName, bool downloadVolumeLiter, double volumeLiter, double maxVolumeLiter, List<string> FWCmds)
        {
            double DeviceSettingsMaxVol = maxVolumeLiter * 1000000;
            double DeviceSettingsRemainingVol = Math.Max((maxVolumeLiter - volumeLiter), 0.0) * 1000000;
            // The limit is zeroed before the current value is written, and "f0" rounds each number
            // to an integer.
            FWCmds.Add(BottleSolventLimitInstr + " " + counterName + ",0");
            if (downloadVolumeLiter == true)
            {
                FWCmds.Add(BottleSolventCurrentInstr + " " + counterName + "," + (DeviceSettingsRemainingVol).ToString("f0", CultureInfo.InvariantCulture));
            }
            FWCmds.Add(BottleSolventLimitInstr + " " + counterName + "," + DeviceSettingsMaxVol.ToString("f0", CultureInfo.InvariantCulture));
        }
        #endregion
    }
}

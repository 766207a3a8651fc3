/*
 * Translates the multi-wavelength mode, lamp economy setting and peak width of an FldMethod to and
 * from firmware strings. It uses one of two forms, chosen by the device's FWAcquisitionModeCommand
 * capability: separate MMOD, LECO, PKWD and DRAT commands, or one ACQM command carrying four
 * comma-separated values. In multi-excitation or multi-emission mode, the per-signal and spectra
 * strings are built and parsed by FldSignalInstructionHelper. Both directions read the capability
 * through MethodObj.Configuration.
 */
namespace Agilent.LCDrivers.Fld.ModuleAccess
{
    using Agilent.LCDrivers.Fld.BusinessObjects;
    using Agilent.LCDrivers.FWInstructionBuilder;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Globalization;

    public class MultiWavelengthSettingsInstructions : ComplexInstructionsBase<FldMethod>
    {
        private string SingleAquisitionModeCommand = "MMOD";

        private string SingleLampEconomyModeCommand = "LECO";

        private string SinglePeakWidthCommand = "PKWD";
        private string SingleDataRateCommand = "DRAT";

        /// <summary>
        /// Combined form, with its values in this order: mode, lamp economy, peak width and data
        /// rate.
        /// </summary>
        private string CombinedAquisitionModeCommand = "ACQM";

        protected override void ProcessF2M(FldMethod MethodObj, NameValueCollection FWCmds)
        {
            string aqcuisitionMode = null;
            string singlePeakWidth = null;
            string singleLampEconomyOn = null;
            // In the combined form the three locals stay null when ACQM is absent, so nothing
            // below changes the method.
            if (MethodObj.Configuration.DeviceCapability.SupportedFldCapabilities.FWAcquisitionModeCommand == FWAcquisitionModeCommand.Single)
            {
                aqcuisitionMode = FWCmds[SingleAquisitionModeCommand];
                singleLampEconomyOn = FWCmds[SingleLampEconomyModeCommand];
                singlePeakWidth = FWCmds[SinglePeakWidthCommand];
            }
            else
            {
                var combinedCommands = FWCmds[CombinedAquisitionModeCommand];
                if (combinedCommands != null)
                {
                    string[] parameters = combinedCommands.Split(',');
                    // Exactly four parts are required, although the fourth, the data rate, is not
                    // read back.
                    if (parameters.Length != 4)
                    {
                        throw new Exception("Invalid parameter count in MultiWavelengthSettingsInstructions.ProcessF2M");
                    }
                    aqcuisitionMode = parameters[0];
                    singleLampEconomyOn = parameters[1];
                    singlePeakWidth = parameters[2];
                }
            }

            // Mode values other than 0, 1 and 2 leave MultiWavelengthMode and the signals
            // unchanged.
            if (aqcuisitionMode != null)
            {
                switch (aqcuisitionMode)
                {
                    case "0":
                        {
                            MethodObj.MultiWavelengthSettings.MultiWavelengthMode = MultiWavelengthModeEnum.Off;
                        }

                        break;

                    case "1":
                        {
                            MethodObj.MultiWavelengthSettings.MultiWavelengthMode = MultiWavelengthModeEnum.MultiExcitation;

                            // Signal list element i maps to firmware id i + 2, so the first
                            // element is EX2 and EX1 is not touched here. A list longer than three
                            // reaches an id past EX4 and throws IndexOutOfRangeException.
                            for (int i = 0; i < MethodObj.MultiWavelengthSettings.ExcitationSignals.Signal.Count; i++)
                            {
                                FldSignalInstructionHelper.GetExcitationSetpointObject(i + 2, FWCmds, MethodObj.MultiWavelengthSettings.ExcitationSignals.Signal[i]);
                            }

                            FldSignalInstructionHelper.GetMultiExcitationSpectraSetpointObject(FWCmds, MethodObj.MultiWavelengthSettings.ExcitationSpectra);
                        }

                        break;

                    case "2":
                        {
                            MethodObj.MultiWavelengthSettings.MultiWavelengthMode = MultiWavelengthModeEnum.MultiEmission;

                            for (int i = 0; i < MethodObj.MultiWavelengthSettings.EmissionSignals.Signal.Count; i++)
                            {
                                FldSignalInstructionHelper.GetEmissionSetpointObject(i + 2, FWCmds, MethodObj.MultiWavelengthSettings.EmissionSignals.Signal[i]);
                            }

                            FldSignalInstructionHelper.GetMultiEmissionSpectraSetpointObject(FWCmds, MethodObj.MultiWavelengthSettings.EmissionSpectra);
                        }

                        break;
                } // switch
            }

            // Peak width must be integer text, or Convert.ToInt32 throws FormatException.
            if (singlePeakWidth != null)
                MethodObj.Peakwidth = Convert.ToInt32(singlePeakWidth, CultureInfo.InvariantCulture);

            if (singleLampEconomyOn != null)
            {
                // Only "1" means on; any other present value switches economy mode off.
                if (singleLampEconomyOn == "1")
                    MethodObj.FlashLampSettings.FlashLampEconomyModeOn = true;
                else
                    MethodObj.FlashLampSettings.FlashLampEconomyModeOn = false;
            }
        } //ProcessF2M


        /// <summary>
        /// Appends the signal and spectra commands first and the mode commands last, so in
        /// MultiExcitation the list holds the EX lines, then the spectra lines, then MMOD and its
        /// companions or ACQM.
        /// </summary>
        protected override void ProcessM2F(FldMethod MethodObj, List<string> FWCmds)
        {
            int monochromatorMode = 0; // default is Off mode
            string LampSaver = string.Empty;
            switch (MethodObj.MultiWavelengthSettings.MultiWavelengthMode)
            {
                case MultiWavelengthModeEnum.Off:
                    monochromatorMode = 0;
                    break;

                case MultiWavelengthModeEnum.MultiExcitation:
                    monochromatorMode = 1;
                    // Uses the same i + 2 id offset as ProcessF2M, so each list element is written
                    // to the same EX command it is read from.
                    for (int i = 0; i < MethodObj.MultiWavelengthSettings.ExcitationSignals.Signal.Count; i++)
                    {
                        FWCmds.Add(FldSignalInstructionHelper.GetExcitationCommand(i + 2, MethodObj.MultiWavelengthSettings.ExcitationSignals.Signal[i]));
                    }

                    FWCmds.AddRange(FldSignalInstructionHelper.GetMultiExcitationSpectraCommands(MethodObj.MultiWavelengthSettings.ExcitationSpectra));
                    break;

                case MultiWavelengthModeEnum.MultiEmission:
                    monochromatorMode = 2;

                    for (int i = 0; i < MethodObj.MultiWavelengthSettings.EmissionSignals.Signal.Count; i++)
                    {
                        FWCmds.Add(FldSignalInstructionHelper.GetEmissionCommand(i + 2, MethodObj.MultiWavelengthSettings.EmissionSignals.Signal[i]));
                    }

                    FWCmds.AddRange(FldSignalInstructionHelper.GetMultiEmissionSpectraCommands(MethodObj.MultiWavelengthSettings.EmissionSpectra));
                    break;
            }

            // In both forms the peak width is written twice, once as peak width and once as data
            // rate.
            int peakWidth = MethodObj.Peakwidth;
            LampSaver = MethodObj.FlashLampSettings.FlashLampEconomyModeOn ? "1" : "0";
            if (MethodObj.Configuration.DeviceCapability.SupportedFldCapabilities.FWAcquisitionModeCommand == FWAcquisitionModeCommand.Single)
            {
                FWCmds.Add(SingleAquisitionModeCommand + " " + monochromatorMode.ToString(CultureInfo.InvariantCulture));
                FWCmds.Add(SingleLampEconomyModeCommand + " " + LampSaver);
                FWCmds.Add(SinglePeakWidthCommand + " " + peakWidth.ToString(CultureInfo.InvariantCulture));
                FWCmds.Add(SingleDataRateCommand + " " + peakWidth.ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                // For example MultiExcitation with economy on and peak width 4 gives "ACQM
                // 1,1,4,4"; the single form gives "MMOD 1", "LECO 1", "PKWD 4" and "DRAT 4".
                FWCmds.Add(CombinedAquisitionModeCommand + String.Format(CultureInfo.InvariantCulture, " {0},{1},{2},{3}", monochromatorMode, LampSaver, peakWidth, peakWidth));
            }
        }
    }
}

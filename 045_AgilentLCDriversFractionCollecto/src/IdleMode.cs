using System;
using System.Collections.Generic;
using System.Globalization;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FractionCollector.ModuleAccess;
using Agilent.LCDrivers.FWInstructionBuilder;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    /// <summary>
    /// Compound implementation
    /// </summary>
    internal class Method_PeakDetectorTable : ComplexInstructionsBase<FractionCollectorMethod>
    {
        #region statics
        /// <summary>
        /// PDMP rows carry six comma-separated fields per detector: name, mode, an unread field, up
        /// slope, down slope and threshold. When writing, the unread field is always sent as -1.
        /// </summary>
        private const string DetectorTablePDMPInst = "PDMP";
        /// <summary>
        /// PDUP rows carry two fields per detector: name and upper threshold.
        /// </summary>
        private const string DetectorTablePDUPInst = "PDUP";
        /// <summary>
        /// GPMP rows carry four fields per detector: name and the 0/1 mass-based flag, followed by
        /// two fields that are not read here. When writing, they are the trigger pin and a literal
        /// 1.
        /// </summary>
        private const string MSDInstruction = "GPMP";
        #endregion

        #region overrides
        /// <summary>
        /// Process the fw instructions
        /// </summary>
        /// <param name="MethodObj">The FractionCollectorMethod Object</param>
        /// <param name="FWCmds">Firmware commands to be evaluated for this method instance.
        /// The key is the method instance key (probably just the FW Instruction string, but it shouldn't matter). The value is the FW parameter(s).</param>
        protected override void ProcessF2M(FractionCollectorMethod MethodObj, System.Collections.Specialized.NameValueCollection FWCmds)
        {
            // A null lookup means the instruction was not reported, and that part of the method is
            // then left unchanged.
            string sParamsDectorMode = FWCmds[DetectorTablePDMPInst];
            string sParamsDetectorUpper = FWCmds[DetectorTablePDUPInst];
            string sParamMSD = FWCmds[MSDInstruction];
            string detectorName = string.Empty;
            int i = 0;
            int params_per_Table_Row = 0;

            if (sParamsDectorMode != null)
            {
                string[] PDMPresult = sParamsDectorMode.Split(',');
                params_per_Table_Row = 6; // number of params from FW

                // The whole PDMP reply is ignored unless its field count is an exact multiple of
                // six. A malformed list therefore changes nothing instead of partly applying. For
                // example, 12 fields give two rows, but 13 fields give none.
                if ((PDMPresult.Length % params_per_Table_Row) == 0)
                {
                    for (i = 0; i < (PDMPresult.Length / params_per_Table_Row); i++)
                    {
                        detectorName = PDMPresult[i * params_per_Table_Row];
                        // Mode codes 0 to 3 map to OFF, DETECTOR, ANALOG_INPUT_A and
                        // ANALOG_INPUT_B. Any other code leaves the current mode as it was, while
                        // the slopes and threshold are still applied.
                        int peakDetectionModeChoice = Convert.ToInt32(PDMPresult[(i * params_per_Table_Row) + 1], CultureInfo.InvariantCulture);
                        // Field +2 is skipped on purpose, because the writer always sends -1 in
                        // that position.
                        double peakDetectorUpSlope = Convert.ToDouble(PDMPresult[(i * params_per_Table_Row) + 3], CultureInfo.InvariantCulture);
                        double peakDetectorDownSlope = Convert.ToDouble(PDMPresult[(i * params_per_Table_Row) + 4], CultureInfo.InvariantCulture);
                        double peakDetectorThreshold = Convert.ToDouble(PDMPresult[(i * params_per_Table_Row) + 5], CultureInfo.InvariantCulture);

                        if (MethodObj.PeakDetectors != null && MethodObj.PeakDetectors.PeakDetector != null)
                        {
                            foreach (PeakDetectorMethodType peak in MethodObj.PeakDetectors.PeakDetector)
                            {
                                // A detector is updated only when it is the same instance that the
                                // name lookup resolves to. A name the method does not know
                                // therefore updates nothing, and a duplicate entry that is not the
                                // resolved instance is skipped.
                                if (peak != null && peak == FractionCollectorModuleAccess.GetPeakDetectorMethodType(detectorName, MethodObj))
                                {
                                    switch (peakDetectionModeChoice)
                                    {
                                        case 0:
                                            peak.Mode = PeakDetectionModeEnum.OFF;
                                            break;

                                        case 1:
                                            peak.Mode = PeakDetectionModeEnum.DETECTOR;
                                            break;

                                        case 2:
                                            peak.Mode = PeakDetectionModeEnum.ANALOG_INPUT_A;
                                            break;

                                        case 3:
                                            peak.Mode = PeakDetectionModeEnum.ANALOG_INPUT_B;
                                            break;
                                    }

                                    peak.UpSlope = peakDetectorUpSlope;
                                    peak.DownSlope = peakDetectorDownSlope;
                                    peak.Threshold = peakDetectorThreshold;
                                }
                            }
                        }
                    }
                }
            }


            if (sParamsDetectorUpper != null)
            {
                string[] PDUPresult = sParamsDetectorUpper.Split(',');
                params_per_Table_Row = 2; // number of params from FW

                // The PDUP reply is applied only if its field count is even, so that every name
                // has a value paired with it.
                if ((PDUPresult.Length % params_per_Table_Row) == 0)
                {
                    for (i = 0; i < (PDUPresult.Length / params_per_Table_Row); i++)
                    {
                        detectorName = PDUPresult[i * params_per_Table_Row];
                        double peakDetectorUpperThreshold = Convert.ToDouble(PDUPresult[(i * params_per_Table_Row) + 1], CultureInfo.InvariantCulture);

                        if (MethodObj.PeakDetectors != null && MethodObj.PeakDetectors.PeakDetector != null)
                        {
                            foreach (PeakDetectorMethodType peak in MethodObj.PeakDetectors.PeakDetector)
                            {
                                if (peak != null && peak == FractionCollectorModuleAccess.GetPeakDetectorMethodType(detectorName, MethodObj))
                                {
                                    peak.UpperThreshold = peakDetectorUpperThreshold;
                                }
                            }
                        }
                    }
                }
            }

            if (sParamMSD != null)
            {
                string[] PDUPresult = sParamMSD.Split(',');
                params_per_Table_Row = 4; // number of params from FW

                // The GPMP reply is applied only if its field count is a multiple of four.
                if ((PDUPresult.Length % params_per_Table_Row) == 0)
                {
                    for (i = 0; i < (PDUPresult.Length / params_per_Table_Row); i++)
                    {
                        detectorName = PDUPresult[i * params_per_Table_Row];
                        // Only the value 1 enables mass-based collection. Any other integer
                        // disables it.
                        bool useMSD = (Convert.ToInt32(PDUPresult[(i * params_per_Table_Row) + 1], CultureInfo.InvariantCulture) == 1);

                        if (MethodObj.PeakDetectors != null && MethodObj.PeakDetectors.PeakDetector != null)
                        {
                            foreach (PeakDetectorMethodType peak in MethodObj.PeakDetectors.PeakDetector)
                            {
                                if (peak != null && peak == FractionCollectorModuleAccess.GetPeakDetectorMethodType(detectorName, MethodObj))
                                {
                                    // The flag is written only when it is already marked as
                                    // specified, so a method that never used the option stays
                                    // without it. If several rows match, the last one read wins.
                                    if (MethodObj.UseMassBasedFractionCollectionSpecified == true)
                                    {
                                        MethodObj.UseMassBasedFractionCollection = useMSD;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Process the method instance finally into commands understood by the firmware
        /// </summary>
        /// <param name="MethodObj"></param>
        /// <param name="FWCmds">List of commands for device</param>
        protected override void ProcessM2F(FractionCollectorMethod MethodObj, List<string> FWCmds)
        {
            string FWInstruction = string.Empty;

            if (MethodObj.PeakDetectors != null && MethodObj.PeakDetectors.PeakDetector != null)
            {
                foreach (PeakDetectorMethodType peak in MethodObj.PeakDetectors.PeakDetector)
                {
                    // Only detectors that the serial-number lookup resolves back to themselves are
                    // written out. This mirrors the matching done when reading.
                    if (peak != null && peak == FractionCollectorModuleAccess.GetPeakDetectorMethodType(peak.DetectorWithSerialNumber, MethodObj))
                    {
                        // PeakDetectionModeEnum Mode
                        int peakdetectorchoice = 0;

                        // Any mode outside the four known values is sent as code 0, which is OFF.
                        switch (peak.Mode)
                        {
                            case PeakDetectionModeEnum.OFF:
                                peakdetectorchoice = 0;
                                break;

                            case PeakDetectionModeEnum.DETECTOR:
                                peakdetectorchoice = 1;
                                break;

                            case PeakDetectionModeEnum.ANALOG_INPUT_A:
                                peakdetectorchoice = 2;
                                break;

                            case PeakDetectionModeEnum.ANALOG_INPUT_B:
                                peakdetectorchoice = 3;
                                break;

                            default:
                                break;
                        }

                        // Slopes are written with two decimals and thresholds with three, so 1.234
                        // becomes "1.23" for a slope and 0.5 becomes "0.500" for a threshold.
                        // Reading back after a write therefore returns rounded values.
                        string peakUpSlope = peak.UpSlope.ToString("0.00", CultureInfo.InvariantCulture);
                        string peakDownSlope = peak.DownSlope.ToString("0.00", CultureInfo.InvariantCulture);
                        string peakThreshold = peak.Threshold.ToString("0.000", CultureInfo.InvariantCulture);
                        string peakUpperThreshold = peak.UpperThreshold.ToString("0.000", CultureInfo.InvariantCulture);

                        // For OFF, a PDMP line with mode code 2 is sent first, and the PDMP line
                        // with code 0 follows it. The order matters, because the last line sent is
                        // what leaves the detector at OFF.
                        if (peak.Mode == PeakDetectionModeEnum.OFF)
                        {
                            FWCmds.Add(DetectorTablePDMPInst + string.Format(" \"{0}\",{1},-1,{2},{3},{4}", peak.DetectorWithSerialNumber, 2, peakUpSlope, peakDownSlope, peakThreshold));
                        }



                        FWCmds.Add(DetectorTablePDMPInst + string.Format(" \"{0}\",{1},-1,{2},{3},{4}", peak.DetectorWithSerialNumber, peakdetectorchoice, peakUpSlope, peakDownSlope, peakThreshold));

                        FWCmds.Add(DetectorTablePDUPInst + string.Format(" \"{0}\",{1}", peak.DetectorWithSerialNumber, peakUpperThreshold));


                        // GPMP is sent only for UIB detectors, and only when the mass-based option
                        // is specified.
                        if (MethodObj.UseMassBasedFractionCollectionSpecified == true && peak.IsUIB)
                        {
                            int useMsd = 0;
                            if (MethodObj.UseMassBasedFractionCollection)
                            {
                                useMsd = 1;
                            }
                            // The pin defaults to 12 unless the configuration specifies another
                            // pin. The cast assumes the configuration is a FractionCollectorConfig
                            // and throws otherwise.
                            int pin12 = 12; // for MSD
                            if (((FractionCollectorConfig)MethodObj.Configuration).UIBDigitalTriggerPinForMSDSpecified)
                            {
                                pin12 = ((FractionCollectorConfig)MethodObj.Configuration).UIBDigitalTriggerPinForMSD;
                            }
                            FWCmds.Add(MSDInstruction + string.Format(" \"{0}\",{1},{2},1", peak.DetectorWithSerialNumber, useMsd, pin12));
                        }
                    }

                }
            }
        }
        #endregion overrides

        #region Methods
        /// <summary>
        /// A download is always needed while mass-based collection is on in either the new method
        /// or the device. Otherwise it is needed only when the peak detector table differs. The
        /// detector name and reason returned by the comparison are not used.
        /// </summary>
        protected override bool IsDownloadNecessary(FractionCollectorMethod downloadData, FractionCollectorMethod deviceData)
        {
            // check if MSD is enabled
            if (downloadData.UseMassBasedFractionCollection || deviceData.UseMassBasedFractionCollection)
            {
                return true;
            }


            // check if Peak detector table has changed
            string detectorName;
            string reason;
            bool isPDTchanged = !FractionCollectorModuleAccess.IsPeakDetectorMethodTableUnchanged(downloadData, deviceData, out detectorName, out reason);

            if (isPDTchanged == true)
            {
                return true;
            }
            return false;
        }
        #endregion Methods
    }

    /// <summary>
    /// Class for implementing max fill volume method instruction
    /// </summary>
    internal class Method_MaxFillVolume : ComplexInstructionsBase<FractionCollectorMethod>
    {
        /// <summary>
        /// The instruction name (string) for this object.
        /// </summary>
        private const string InstructionName = "FILL";

        /// <summary>
        /// Protected method where actual implementation for firmware to method conversion will happen.
        /// Implement your conversion from the passed firmware data to the FractionCollectorMethod object
        /// passed in.  The firmware data is passed as an IDictionary which has the instruction names as
        /// keys and their corresponding parameter(s) as the values.  Therefore, you can find your instruction
        /// in FWCmds and use the data within the Value to overwrite data in the MethodObj.
        /// </summary>
        /// <param name="MethodObj">The FractionCollectorMethod object which holds all of the method data.</param>
        /// <param name="FWCmds">Firmware commands which will be used to overwrite data in MethodObj.
        /// The key for this IDictionary is the method instance key
        /// (probably just the FW Instruction string, but it shouldn't matter). The value is the FW parameter(s).</param>
        protected override void ProcessF2M(FractionCollectorMethod MethodObj, System.Collections.Specialized.NameValueCollection FWCmds)
        {
            // Get value to be used with fw instruction
            string paramsValue = FWCmds[InstructionName];
            if (paramsValue != null)
            {
                // The firmware value is in thousandths of the method unit, and 0 means fill-volume
                // limiting is off. For example, 2500 becomes ON with a maximum of 2.5.
                int value = Convert.ToInt32(paramsValue, CultureInfo.InvariantCulture);

                if (value == 0)
                {
                    MethodObj.FillVolume.Mode = FractionCollectorFillVolumeEnum.OFF;
                }
                else
                {
                    MethodObj.FillVolume.Mode = FractionCollectorFillVolumeEnum.ON;
                    // The maximum is left unchanged when the mode is OFF.
                    MethodObj.FillVolume.MaximumFillVolume = value / 1000.0;
                }
            }
        }

        /// <summary>
        /// Protected method where actual implementation for method to firmware conversion will happen.
        /// Implement your conversion from the passed FractionCollectorMethod Object to your list
        /// of pnly valid firmware commands.  The FractionCollectorMethod Object holds all of the
        /// method data, so you can use that to overwrite the data in FWCmds or simply add data
        /// to FWCmds that this implementation should provide.
        /// </summary>
        /// <param name="MethodObj">The FractionCollectorMethod object which holds all of the method data.</param>
        /// <param name="FWCmds">List of firmware commands to be overwritten or added to.
        /// The instruction should be a string without the FW string delimiter (typically a comma).
        /// The value is the FW parameter(s).</param>
        protected override void ProcessM2F(FractionCollectorMethod MethodObj, List<string> FWCmds)
        {
            // Format fw instruction according to data from MethodObj
            string FWInstruction = string.Empty;
            int value = 0;
            
            // A mode other than ON or OFF is sent as 0, so the firmware treats it as off.
            switch (MethodObj.FillVolume.Mode)
            {
                case  FractionCollectorFillVolumeEnum.OFF:
                    value = 0;
                    break;
                case FractionCollectorFillVolumeEnum.ON:
                    // Convert method value to firmware units.
                    value = (int)(MethodObj.FillVolume.MaximumFillVolume * 1000);
                    break;
                default:
                    break;
            }

            FWInstruction = InstructionName + " " + value.ToString(CultureInfo.InvariantCulture);

            // Add Firmware text to a given string.
            FWCmds.Add(FWInstruction);
        }
    }

    /// <summary>
    /// Class for implementing Trigger Combination method instruction (TCMB)
    /// </summary>
    internal class Method_TriggerCombination : ComplexInstructionsBase<FractionCollectorMethod>
    {
        /// <summary>
        /// The instruction name (string) for this object.
        /// </summary>
        private const string InstructionName = "TCMB";

        /// <summary>
        /// Protected method where actual implementation for firmware to method conversion will happen.
        /// Implement your conversion from the passed firmware data to the FractionCollectorMethod object
        /// passed in.  The firmware data is passed as an IDictionary which has the instruction names as
        /// keys and their corresponding parameter(s) as the values.  Therefore, you can find your instruction
        /// in FWCmds and use the data within the Value to overwrite data in the MethodObj.
        /// </summary>
        /// <param name="MethodObj">The FractionCollectorMethod object which holds all of the method data.</param>
        /// <param name="FWCmds">Firmware commands which will be used to overwrite data in MethodObj.
        /// The key for this IDictionary is the method instance key
        /// (probably just the FW Instruction string, but it shouldn't matter). The value is the FW parameter(s).</param>
        protected override void ProcessF2M(FractionCollectorMethod MethodObj, System.Collections.Specialized.NameValueCollection FWCmds)
        {
            // Get value to be used with fw instruction
            string paramsValue = FWCmds[InstructionName];
            if (paramsValue != null)
            {
                int value = Convert.ToInt32(paramsValue, CultureInfo.InvariantCulture);
                // Only the value 1 means OR. Every other value, including 0, reads as AND.
                MethodObj.PeakDetectorMode = ((1 == value) ? PeakDetectorModeEnum.LOGICAL_TEXT_OR : PeakDetectorModeEnum.LOGICAL_TEXT_AND);
            }
        }

        /// <summary>
        /// Protected method where actual implementation for method to firmware conversion will happen.
        /// Implement your conversion from the passed FractionCollectorMethod Object to your list
        /// of pnly valid firmware commands.  The FractionCollectorMethod Object holds all of the
        /// method data, so you can use that to overwrite the data in FWCmds or simply add data
        /// to FWCmds that this implementation should provide.
        /// </summary>
        /// <param name="MethodObj">The FractionCollectorMethod object which holds all of the method data.</param>
        /// <param name="FWCmds">List of firmware commands to be overwritten or added to.
        /// The instruction should be a string without the FW string delimiter (typically a comma).
        /// The value is the FW parameter(s).</param>
        protected override void ProcessM2F(FractionCollectorMethod MethodObj, List<string> FWCmds)
        {
            // Format fw instruction according to data from MethodObj
            string FWInstruction = string.Empty;
            int value = 0;

            // An unknown mode is sent as 0, which reads back as AND.
            switch (MethodObj.PeakDetectorMode)
            {
                case PeakDetectorModeEnum.LOGICAL_TEXT_OR:
                    value = 1;
                    break;
                case PeakDetectorModeEnum.LOGICAL_TEXT_AND:
                    value = 0;
                    break;
                default:
                    break;
            }

            FWInstruction = InstructionName + " " + value.ToString(CultureInfo.InvariantCulture);

            // Add Firmware text to a given string.
            FWCmds.Add(FWInstruction);
        }
    }

    /// <summary>
    /// Class for implementing Recover On The Track method instruction (RCOT)
    /// </summary>
    internal class Method_RecoveryOnTheTrack : ComplexInstructionsBase<FractionCollectorMethod>
    {
        /// <summary>
        /// The instruction name (string) for this object.
        /// </summary>
        private const string InstructionName = "RCOT";

        /// <summary>
        /// Protected method where actual implementation for firmware to method conversion will happen.
        /// Implement your conversion from the passed firmware data to the FractionCollectorMethod object
        /// passed in.  The firmware data is passed as an IDictionary which has the instruction names as
        /// keys and their corresponding parameter(s) as the values.  Therefore, you can find your instruction
        /// in FWCmds and use the data within the Value to overwrite data in the MethodObj.
        /// </summary>
        /// <param name="MethodObj">The FractionCollectorMethod object which holds all of the method data.</param>
        /// <param name="FWCmds">Firmware commands which will be used to overwrite data in MethodObj.
        /// The key for this IDictionary is the method instance key
        /// (probably just the FW Instruction string, but it shouldn't matter). The value is the FW parameter(s).</param>
        protected override void ProcessF2M(FractionCollectorMethod MethodObj, System.Collections.Specialized.NameValueCollection FWCmds)
        {
            // Get value to be used with fw instruction
            string paramsValue = FWCmds[InstructionName];
            if (paramsValue != null)
            {
                // The value is applied only when the option is already specified. An unspecified
                // method ignores the instruction, although the value must still parse.
                if (MethodObj.RecoveryOnTheTrackSpecified == true)
                {
                    int value = Convert.ToInt32(paramsValue, CultureInfo.InvariantCulture);
                    MethodObj.RecoveryOnTheTrack = (value == 1);
                }
            }
        }

        /// <summary>
        /// Protected method where actual implementation for method to firmware conversion will happen.
        /// Implement your conversion from the passed FractionCollectorMethod Object to your list
        /// of pnly valid firmware commands.  The FractionCollectorMethod Object holds all of the
        /// method data, so you can use that to overwrite the data in FWCmds or simply add data
        /// to FWCmds that this implementation should provide.
        /// </summary>
        /// <param name="MethodObj">The FractionCollectorMethod object which holds all of the method data.</param>
        /// <param name="FWCmds">List of firmware commands to be overwritten or added to.
        /// The instruction should be a string without the FW string delimiter (typically a comma).
        /// The value is the FW parameter(s).</param>
        protected override void ProcessM2F(FractionCollectorMethod MethodObj, List<string> FWCmds)
        {
            // Format fw instruction according to data from MethodObj
            string FWInstruction = string.Empty;
            int value = 0;

            // No RCOT line is sent when the option is unspecified, so the device setting stays as
            // it was.
            if (MethodObj.RecoveryOnTheTrackSpecified == true)
            {
                value = (MethodObj.RecoveryOnTheTrack == true) ? 1 : 0;
            }
            else
            {
                return;
            }

            FWInstruction = InstructionName + " " + value.ToString(CultureInfo.InvariantCulture);

            // Add Firmware text to a given string.
            FWCmds.Add(FWInstruction);
        }
    }

    /// <summary>
    /// Class for implementing Rinse method instruction (RINS)
    /// </summary>
    internal class Method_Rinse : ComplexInstructionsBase<FractionCollectorMethod>
    {
        /// <summary>
        /// The instruction name (string) for this object.
        /// </summary>
        private const string InstructionName = "RINS";

        /// <summary>
        /// Protected method where actual implementation for firmware to method conversion will happen.
        /// Implement your conversion from the passed firmware data to the FractionCollectorMethod object
        /// passed in.  The firmware data is passed as an IDictionary which has the instruction names as
        /// keys and their corresponding parameter(s) as the values.  Therefore, you can find your instruction
        /// in FWCmds and use the data within the Value to overwrite data in the MethodObj.
        /// </summary>
        /// <param name="MethodObj">The FractionCollectorMethod object which holds all of the method data.</param>
        /// <param name="FWCmds">Firmware commands which will be used to overwrite data in MethodObj.
        /// The key for this IDictionary is the method instance key
        /// (probably just the FW Instruction string, but it shouldn't matter). The value is the FW parameter(s).</param>
        protected override void ProcessF2M(FractionCollectorMethod MethodObj, System.Collections.Specialized.NameValueCollection FWCmds)
        {
            // Get value to be used with fw instruction
            string paramsValue = FWCmds[InstructionName];
            if (paramsValue != null)
            {
                string[] inputParams = paramsValue.Split(',');
                // Both flags are read only from a reply with exactly two fields. Each flag is then
                // applied only when it is already specified.
                if (inputParams.Length == 2)
                {
                    int startOfCollectionValue = 0;
                    int betweenCollectionValue = 0;
                    if (MethodObj.RinseNeedleAtStartOfCollectionSpecified == true)
                    {
                        startOfCollectionValue = Convert.ToInt32(inputParams[0], CultureInfo.InvariantCulture);
                        MethodObj.RinseNeedleAtStartOfCollection = (startOfCollectionValue == 1);
                    }
                    if (MethodObj.RinseNeedleBetweenCollectionSpecified == true)
                    {
                        betweenCollectionValue = Convert.ToInt32(inputParams[1], CultureInfo.InvariantCulture);
                        MethodObj.RinseNeedleBetweenCollection = (betweenCollectionValue == 1);
                    }
                }
            }
        }

        /// <summary>
        /// Protected method where actual implementation for method to firmware conversion will happen.
        /// Implement your conversion from the passed FractionCollectorMethod Object to your list
        /// of pnly valid firmware commands.  The FractionCollectorMethod Object holds all of the
        /// method data, so you can use that to overwrite the data in FWCmds or simply add data
        /// to FWCmds that this implementation should provide.
        /// </summary>
        /// <param name="MethodObj">The FractionCollectorMethod object which holds all of the method data.</param>
        /// <param name="FWCmds">List of firmware commands to be overwritten or added to.
        /// The instruction should be a string without the FW string delimiter (typically a comma).
        /// The value is the FW parameter(s).</param>
        protected override void ProcessM2F(FractionCollectorMethod MethodObj, List<string> FWCmds)
        {
            // Format fw instruction according to data from MethodObj
            string FWInstruction = string.Empty;
            int startOfCollectionValue = 0;
            int betweenCollectionValue = 0;

            // An unspecified flag is still sent as 0, because RINS always carries both positions.
            if (MethodObj.RinseNeedleAtStartOfCollectionSpecified == true)
            {
                startOfCollectionValue = ((MethodObj.RinseNeedleAtStartOfCollection == true) ? 1 : 0);
            }
            if (MethodObj.RinseNeedleBetweenCollectionSpecified == true)
            {
                betweenCollectionValue = ((MethodObj.RinseNeedleBetweenCollection == true) ? 1 : 0);
            }

            FWInstruction = InstructionName + String.Format(" {0},{1}", startOfCollectionValue, betweenCollectionValue);

            // Add Firmware text to a given string.
            FWCmds.Add(FWInstruction);
        }
    }

    /// <summary>
    /// Class for implementing ThermostatPower method instruction (THRM:PWR)
    /// </summary>
    internal class ThermostatPower : ComplexInstructionsBase<FractionCollectorDeviceSettings>
    {
        private const string InstructionName = "THRM:PWR";

        protected override void ProcessF2M(FractionCollectorDeviceSettings MethodObj, System.Collections.Specialized.NameValueCollection FWCmds)
        {
            // Get value to be used with fw instruction
            IFractionCollectorConfiguration configObj = (IFractionCollectorConfiguration)MethodObj.Configuration;
            // Without an installed thermostat, the setting is neither read nor written. Any value
            // other than "1", including a missing instruction, means off.
            if (configObj.IsThermostatInstalled == true)
            {
                string paramsValue = FWCmds[InstructionName];

                if (paramsValue != null && paramsValue == "1")
                {
                    MethodObj.ThermostatOn = true;
                }
                else
                {
                    MethodObj.ThermostatOn = false;
                }
            }
        }

        protected override void ProcessM2F(FractionCollectorDeviceSettings MethodObj, List<string> FWCmds)
        {
            // Get value to be used with fw instruction
            IFractionCollectorConfiguration configObj = (IFractionCollectorConfiguration)MethodObj.Configuration;
            if (configObj.IsThermostatInstalled == true)
            {
                if (MethodObj.ThermostatOn == true)
                {
                    FWCmds.Add("THRM:PWR 1");
                }
                else
                {
                    FWCmds.Add("THRM:PWR 0");
                }
            }

        }
    }

    /// <summary>
    /// Class for implementing PowerOnThermostat method instruction (APON)
    /// </summary>
    internal class PowerOnThermostat : ComplexInstructionsBase<FractionCollectorDeviceSettings>
    {
        private string PowerOnThermostatInstr = "APON";

        protected override void ProcessF2M(FractionCollectorDeviceSettings MethodObj, System.Collections.Specialized.NameValueCollection FWCmds)
        {
            // Get value to be used with fw instruction
            IFractionCollectorConfiguration configObj = (IFractionCollectorConfiguration)MethodObj.Configuration;
            // The flag is reset first, so that a missing or non-"1" APON reply reads as false.
            if (configObj.IsThermostatInstalled == true)
            {
                MethodObj.AtPowerOn_PowerOnThermostat = false;

                string paramsValue = FWCmds[PowerOnThermostatInstr];
                if (paramsValue != null && paramsValue == "1")
                {
                    MethodObj.AtPowerOn_PowerOnThermostat = true;
                }
            }
        }

        protected override void ProcessM2F(FractionCollectorDeviceSettings MethodObj, List<string> FWCmds)
        {
            // Get value to be used with fw instruction
            IFractionCollectorConfiguration configObj = (IFractionCollectorConfiguration)MethodObj.Configuration;
            if (configObj.IsThermostatInstalled == true)
            {
                if (MethodObj.AtPowerOn_PowerOnThermostat == true)
                {
                    FWCmds.Add(PowerOnThermostatInstr + " 1");
                }
                else
                {
                    FWCmds.Add(PowerOnThermostatInstr + " 0");
                }
            }
        }

    }

    /// <summary>
    /// Class for implementing TrayIllumination method instruction (LGHT)
    /// </summary>
    internal class TrayIllumination : ComplexInstructionsBase<FractionCollectorDeviceSettings>
    {
        private const string InstructionName = "LGHT";

        protected override void ProcessF2M(FractionCollectorDeviceSettings MethodObj, System.Collections.Specialized.NameValueCollection FWCmds)
        {
            // Get value to be used with fw instruction
            FractionCollectorConfig configObj = (FractionCollectorConfig)MethodObj.Configuration;
            // Any value other than "1", including a missing instruction, reads as light off. The
            // cast assumes the configuration is a FractionCollectorConfig.
            if (configObj.IsTrayIlluminationInstalled == true)
            {
                string paramsValue = FWCmds[InstructionName];
                if (paramsValue != null && paramsValue == "1")
                {
                    MethodObj.LightOn = true;
                }
                else
                {
                    MethodObj.LightOn = false;
                }
            }
            
        }

        protected override void ProcessM2F(FractionCollectorDeviceSettings MethodObj, List<string> FWCmds)
        {
            // Get value to be used with fw instruction
            FractionCollectorConfig configObj = (FractionCollectorConfig)MethodObj.Configuration;
            if (configObj.IsTrayIlluminationInstalled == true)
            {
                if (MethodObj.LightOn == true)
                {
                    FWCmds.Add("LGHT 1");
                }
                else
                {
                    FWCmds.Add("LGHT 0");
                }
            }
        }

    }
}

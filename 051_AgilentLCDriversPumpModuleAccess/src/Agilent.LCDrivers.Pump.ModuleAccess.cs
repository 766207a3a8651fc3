/*
 * Translates pump method settings to and from firmware instruction strings. Each class derives
 * from ComplexInstructionsBase<PumpMethod>: ProcessF2M reads firmware replies, keyed by
 * instruction name in a NameValueCollection, into a PumpMethod, and ProcessM2F appends instruction
 * strings to a list. Solvent types go through CCBL, a pair of curve IDs, which decides whether
 * each channel is rebuilt from its custom CTA/CTB values or looked up among stored definitions.
 * Solvent selection valve positions travel as SSVA/SSVB with "0" or "1". Stroke settings use BSTR
 * when stroke synchronization is supported, otherwise STRK/QSTR for stroke A and CSTR for stroke
 * B, with StrokeHelper treating -1 as automatic calculation.
 */
namespace Agilent.LCDrivers.Pump.ModuleAccess 
{
    using System;
    using System.Globalization;
    using System.Collections.Specialized;
    
    using Agilent.LCDrivers.Pump.BusinessObjects;
    using Agilent.LCDrivers.FWInstructionBuilder;
    
    /// <summary>
    /// Reads and writes solvent type definitions for two solvent channels, A and B. It also reads
    /// the valve channel (SSVA/SSVB) because that decides which channel slot of a composition entry
    /// receives the definition.
    /// </summary>
    internal class SolventTypeInstruction : ComplexInstructionsBase<PumpMethod> 
    {
        /// <summary>
        /// The reply holds two comma-separated curve IDs, one per channel; ProcessF2M only takes
        /// them when there are exactly two.
        /// </summary>
        private const string CompressibilityBinInstr = "CCBL";
        
        /// <summary>
        /// Custom compressibility values for channel A. Sets 1 and 2 each carry three integers and
        /// set 3 carries one, giving the seven values of a definition.
        /// </summary>
        private const string Channnel1_CompressValue1Instr = "CTA1";
        private const string Channnel1_CompressValue2Instr = "CTA2";
        private const string Channnel1_CompressValue3Instr = "CTA3";
        
        /// <summary>
        /// Same three sets for channel B.
        /// </summary>
        private const string Channnel2_CompressValue1Instr = "CTB1";
        private const string Channnel2_CompressValue2Instr = "CTB2";
        private const string Channnel2_CompressValue3Instr = "CTB3";
        
        /// <summary>
        /// Thermal expansion reply of three comma-separated fields, read in the order FRO, FDEL,
        /// FDR.
        /// </summary>
        private const string Channnel1_ThermalSpecInstr = "CTHA";
        private const string Channnel2_ThermalSpecInstr = "CTHB";
        
        /// <summary>
        /// Names longer than this are cut to their first 30 characters before CTAN or CTBN is sent.
        /// </summary>
        private const int   SolventTypeNameMaxLength = 30;

        private const string Channnel1_SolventNameInstr = "CTAN";
        private const string Channnel2_SolventNameInstr = "CTBN";
        
        /// <summary>
        /// In ProcessF2M a value of 0 maps the composition entry to its Channel1 slot, and any
        /// other value maps it to its Channel2 slot.
        /// </summary>
        private const string Channnel1_SSVInstr = "SSVA";
        private const string Channnel2_SSVInstr = "SSVB";

        /// <summary>
        /// Placeholders are channel letter, set number, then the values, e.g. ("A", 1, 10, 20, 30)
        /// gives "CTA1 10,20,30" and ("A", 3, 7) gives "CTA3 7".
        /// </summary>
        private const string CompressValueFormatString1 = "CT{0}{1} {2},{3},{4}";
        private const string CompressValueFormatString2 = "CT{0}{1} {2}";
        private const string ThermalSpecValueFormatString = "CTH{0} {1},{2},{3}";

        /// <summary>
        /// Sets 1 and 2 format all three values, set 3 formats only value1, and any other set
        /// number returns an empty string.
        /// </summary>
        private static string GetCompressValueFWString(string channel, int valueSet, int value1, int value2, int value3)
        {
            string strInstr = string.Empty;
            if (valueSet == 1 || valueSet == 2)
            {
                strInstr = string.Format(CultureInfo.InvariantCulture, CompressValueFormatString1, channel, valueSet, value1, value2, value3);
            }
            else if (valueSet == 3)
            {
                strInstr = string.Format(CultureInfo.InvariantCulture, CompressValueFormatString2, channel, valueSet, value1);
            }
            return strInstr;
        }

        private static string GetThermalSpecValueFWString(string channel, double volume, int delay, int duration)
        {
            string strInstr = string.Empty;
            // Invariant culture keeps a dot as decimal separator, e.g. ("B", 1.5, 2, 3) gives
            // "CTHB 1.5,2,3".
            strInstr = string.Format(CultureInfo.InvariantCulture, ThermalSpecValueFormatString, channel, volume, delay, duration);
            return strInstr;
        }
        
        /// <summary>
        /// An ID of -1 marks a custom type: a definition is built from the firmware values and
        /// replaced by the first stored entry with ID -1 whose seven compress values and three
        /// thermal values all match. An ID below -1 is looked up by ID among stored definitions. If
        /// no entry has that ID, or the ID is 0 or above, null is returned.
        /// </summary>
        private SolventTypeDefinitionType GetSolventType( int compressValue, string compressCurveValues1, string compressCurveValues2, string compressCurveValues3, string thermalSpecValues, string solventName)
        {
            SolventTypeDefinitionType solventType = null;
            
            if (compressValue == -1) // Create a new solvent type
            {
                SolventTypeDefinitionType newSolventType = CreateSolventType(compressCurveValues1, compressCurveValues2, compressCurveValues3, thermalSpecValues, solventName); 
                foreach (SolventTypeDefinitionType userType in ((PumpModuleAccess)ModuleAccess).GetSolventTypeDefinitions().SolventTypeArray)
                {
                     if (userType.SolventTypeID == -1)
                     {
                        // Indexes 0 through 6 assume both definitions hold all seven compress
                        // values.
                        if ((newSolventType.CompressValues[0] == userType.CompressValues[0]) &&
                            (newSolventType.CompressValues[1] == userType.CompressValues[1]) &&
                            (newSolventType.CompressValues[2] == userType.CompressValues[2]) &&
                            (newSolventType.CompressValues[3] == userType.CompressValues[3]) &&
                            (newSolventType.CompressValues[4] == userType.CompressValues[4]) &&
                            (newSolventType.CompressValues[5] == userType.CompressValues[5]) &&
                            (newSolventType.CompressValues[6] == userType.CompressValues[6]) &&
                            (newSolventType.ThermalExpansion.FDEL == userType.ThermalExpansion.FDEL) &&
                            (newSolventType.ThermalExpansion.FDR == userType.ThermalExpansion.FDR) &&
                            (newSolventType.ThermalExpansion.FRO == userType.ThermalExpansion.FRO))
                        {
                            solventType = userType;
                            break;
                        }
                     }
                 }
                if (solventType == null) // solvent type definition not found
                {
                    // No stored match, so the definition built from the firmware values is
                    // returned.
                    solventType = newSolventType;
                }
            }
            else if (compressValue < -1) // read from firmware and locate the solvent type
            {
                foreach (SolventTypeDefinitionType userType in ((PumpModuleAccess)ModuleAccess).GetSolventTypeDefinitions().SolventTypeArray)
                {
                    if (userType.SolventTypeID == compressValue)
                    {
                        solventType = userType;
                        break;
                    }
                }
            }
            
            return solventType;
        }
        
        /// <summary>
        /// Each firmware string must be non-null, since Split is called on it. A part is applied
        /// only when it has the expected field count (3, 3, 1 and 3), so a malformed part is
        /// skipped and the compress list can end with fewer than seven entries.
        /// </summary>
        private static SolventTypeDefinitionType CreateSolventType(string compressCurveValues1, string compressCurveValues2, string compressCurveValues3, string thermalSpecValues, string solventName)
        {
            SolventTypeDefinitionType solventType = new SolventTypeDefinitionType();
          
            // Values are appended in set order, so set 1 fills indices 0 to 2, set 2 indices 3 to
            // 5 and set 3 index 6; e.g. "10,20,30" adds 10, 20, 30.
            string[] fwValues = compressCurveValues1.Split(new char[] {','});
            if (fwValues != null && fwValues.Length == 3)
            {
                solventType.CompressValues.Add(Convert.ToInt32(fwValues[0], CultureInfo.InvariantCulture));
                solventType.CompressValues.Add(Convert.ToInt32(fwValues[1], CultureInfo.InvariantCulture));
                solventType.CompressValues.Add(Convert.ToInt32(fwValues[2], CultureInfo.InvariantCulture));
            }
            
            fwValues = compressCurveValues2.Split(new char[] {','});
            if (fwValues != null && fwValues.Length == 3)
            {
                solventType.CompressValues.Add(Convert.ToInt32(fwValues[0], CultureInfo.InvariantCulture));
                solventType.CompressValues.Add(Convert.ToInt32(fwValues[1], CultureInfo.InvariantCulture));
                solventType.CompressValues.Add(Convert.ToInt32(fwValues[2], CultureInfo.InvariantCulture));
            }
            
            fwValues = compressCurveValues3.Split(new char[] {','});
            if (fwValues != null && fwValues.Length == 1)
            {
                solventType.CompressValues.Add(Convert.ToInt32(fwValues[0], CultureInfo.InvariantCulture));
            }

            // Field order matches GetThermalSpecValueFWString, which writes FRO, FDEL, FDR in the
            // same positions.
            string[] thermalSpecValues2 = thermalSpecValues.Split(new char[] {','});
            if (thermalSpecValues2 != null && thermalSpecValues2.Length == 3)
            {
                // FRO is parsed as a float while FDEL and FDR are integers, all with invariant
                // culture.
                solventType.ThermalExpansion.FRO = float.Parse(thermalSpecValues2[0], CultureInfo.InvariantCulture);
                solventType.ThermalExpansion.FDEL = Convert.ToInt32(thermalSpecValues2[1], CultureInfo.InvariantCulture);
                solventType.ThermalExpansion.FDR = Convert.ToInt32(thermalSpecValues2[2], CultureInfo.InvariantCulture);
            }
            
            solventType.SolventName = solventName;

           return solventType;
        }

        /// <summary>
        /// Runs only when the device supports solvent type definitions. Valve positions are read
        /// first because they decide which channel slot each definition is copied into; without a
        /// valve they stay 0, so the Channel1 slots are used.
        /// </summary>
        protected override void ProcessF2M(PumpMethod MethodObj, NameValueCollection FWCmds)
        {
            if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Supported)
            {
                int actualSSVAChannelValue = 0;
                int actualSSVBChannelValue = 0;
                int compressValue1 = 0;
                int compressValue2 = 0;
                
                if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsSolventSelectionValveSupported && MethodObj.Configuration.IsSolventSelectionValveInstalled)
                {
                    string strChannelValue = FWCmds[Channnel1_SSVInstr];
                    if (strChannelValue != null)
                    {
                        actualSSVAChannelValue = Convert.ToInt32(strChannelValue, CultureInfo.InvariantCulture);
                    }
                    strChannelValue = FWCmds[Channnel2_SSVInstr];
                    if (strChannelValue != null)
                    {
                        actualSSVBChannelValue = Convert.ToInt32(strChannelValue, CultureInfo.InvariantCulture);
                    }
                }
                
                // If CCBL is absent, UseSolventTypes and the solvent types are left as they were.
                string compressValue = FWCmds[CompressibilityBinInstr];
                if (compressValue != null)
                {
                    // Get the compress curve ids for both the solvent channels
                    string[] values = compressValue.Split(new char[] {','});
                    // Any other field count leaves both IDs at 0, which fails the check below and
                    // turns solvent types off.
                    if (values.Length == 2)
                    {
                        compressValue1 = Convert.ToInt32(values[0], CultureInfo.InvariantCulture);
                        compressValue2 = Convert.ToInt32(values[1], CultureInfo.InvariantCulture);
                    }

                    // Both IDs must be -1 or lower, e.g. "-1,-5" enables solvent types with
                    // channel A custom and channel B looked up as ID -5, while "0,-5" disables
                    // them.
                    if (compressValue1 <= -1 && compressValue2 <= -1)
                    {
                        MethodObj.UseSolventTypes = true;

                        // Channel A's definition goes to the first composition entry and channel
                        // B's to the second, each into the slot chosen by its valve value. Names
                        // are passed as null, so the name keys are not read here.
                        if (actualSSVAChannelValue == 0)
                        {
                            // Channel1 is mapped to channel-1 of hardware
                            MethodObj.SolventComposition[0].Channel1SolventType.CopyFromSolventTypeDefinition(GetSolventType(compressValue1, FWCmds[Channnel1_CompressValue1Instr], FWCmds[Channnel1_CompressValue2Instr], FWCmds[Channnel1_CompressValue3Instr], FWCmds[Channnel1_ThermalSpecInstr], null));
                        }
                        else
                        {
                            // Channel1 is mapped to channel-2 of hardware
                            MethodObj.SolventComposition[0].Channel2SolventType.CopyFromSolventTypeDefinition(GetSolventType(compressValue1, FWCmds[Channnel1_CompressValue1Instr], FWCmds[Channnel1_CompressValue2Instr], FWCmds[Channnel1_CompressValue3Instr], FWCmds[Channnel1_ThermalSpecInstr], null));
                        }

                        if (actualSSVBChannelValue == 0)
                        {
                            // Channel2 is mapped to channel-1 of hardware
                            MethodObj.SolventComposition[1].Channel1SolventType.CopyFromSolventTypeDefinition(GetSolventType(compressValue2, FWCmds[Channnel2_CompressValue1Instr], FWCmds[Channnel2_CompressValue2Instr], FWCmds[Channnel2_CompressValue3Instr], FWCmds[Channnel2_ThermalSpecInstr], null));
                        }
                        else
                        {
                            // Channel2 is mapped to channel-2 of hardware
                            MethodObj.SolventComposition[1].Channel2SolventType.CopyFromSolventTypeDefinition(GetSolventType(compressValue2, FWCmds[Channnel2_CompressValue1Instr], FWCmds[Channnel2_CompressValue2Instr], FWCmds[Channnel2_CompressValue3Instr], FWCmds[Channnel2_ThermalSpecInstr], null));
                        }
                    }
                    else
                    {
                        // Control cannot run if compress values are not set
                        MethodObj.UseSolventTypes = false;
                    }
                }
            }
        }
        
        /// <summary>
        /// Writes only when solvent types are in use and there are exactly two composition entries.
        /// For each entry it takes the solvent type of the selected channel; any other selection
        /// leaves it null and nothing is written.
        /// </summary>
        protected override void ProcessM2F(PumpMethod MethodObj, System.Collections.Generic.List<string> FWCmds)
        {
            if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Supported)
            {
                if (MethodObj.UseSolventTypes && MethodObj.SolventComposition.Count == 2)
                {
                    // Always Send the Compress curve IDs first
                    
                    MethodSolventTypeDefinitionType solventTypeChannel1 = null;
                    if (MethodObj.SolventComposition[0].SelectedSolventChannel == SelectedSolventChannelEnum.Channel1)
                        solventTypeChannel1 = MethodObj.SolventComposition[0].Channel1SolventType;
                    else if (MethodObj.SolventComposition[0].SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
                        solventTypeChannel1 =MethodObj.SolventComposition[0].Channel2SolventType;

                    MethodSolventTypeDefinitionType solventTypeChannel2 = null;
                    if (MethodObj.SolventComposition[1].SelectedSolventChannel == SelectedSolventChannelEnum.Channel1)
                        solventTypeChannel2 = MethodObj.SolventComposition[1].Channel1SolventType;
                    else if (MethodObj.SolventComposition[1].SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
                        solventTypeChannel2 = MethodObj.SolventComposition[1].Channel2SolventType;

                    if (solventTypeChannel1 != null && solventTypeChannel2 != null)
                    {
                        // CCBL is written only when both IDs are -1 or lower, and it is added
                        // before the custom values below.
                        if (solventTypeChannel1.SolventTypeID <= -1 &&
                            solventTypeChannel2.SolventTypeID <= -1)
                        {
                            string instruction = "CCBL " + solventTypeChannel1.SolventTypeID.ToString(CultureInfo.InvariantCulture) + ","
                                                  + solventTypeChannel2.SolventTypeID.ToString(CultureInfo.InvariantCulture);
                            FWCmds.Add(instruction);
                        }

                        // Always send 1-7 and B,C for a custom solvent type
                        if (solventTypeChannel1.SolventTypeID == -1)
                        {
                            FWCmds.Add(GetCompressValueFWString("A", 1, solventTypeChannel1.CompressValues[0], solventTypeChannel1.CompressValues[1], solventTypeChannel1.CompressValues[2]));
                            FWCmds.Add(GetCompressValueFWString("A", 2, solventTypeChannel1.CompressValues[3], solventTypeChannel1.CompressValues[4], solventTypeChannel1.CompressValues[5]));
                            FWCmds.Add(GetCompressValueFWString("A", 3, solventTypeChannel1.CompressValues[6], 0, 0));
                            FWCmds.Add(GetThermalSpecValueFWString("A", solventTypeChannel1.ThermalExpansion.FRO, solventTypeChannel1.ThermalExpansion.FDEL, solventTypeChannel1.ThermalExpansion.FDR));
                            
                            // An empty name sends no CTAN; a 35-character name is sent as its
                            // first 30 characters.
                            if (solventTypeChannel1.SolventName != string.Empty)
                            {
                                string name = solventTypeChannel1.SolventName;
                                if (solventTypeChannel1.SolventName != string.Empty && solventTypeChannel1.SolventName.Length > SolventTypeNameMaxLength)
                                {
                                    name = solventTypeChannel1.SolventName.Substring(0, SolventTypeNameMaxLength);
                                }
                                FWCmds.Add("CTAN " + name);
                            }
                        }

                        // Same sequence for channel B with the B instruction letters.
                        if (solventTypeChannel2.SolventTypeID == -1)
                        {
                            FWCmds.Add(GetCompressValueFWString("B", 1, solventTypeChannel2.CompressValues[0], solventTypeChannel2.CompressValues[1], solventTypeChannel2.CompressValues[2]));
                            FWCmds.Add(GetCompressValueFWString("B", 2, solventTypeChannel2.CompressValues[3], solventTypeChannel2.CompressValues[4], solventTypeChannel2.CompressValues[5]));
                            FWCmds.Add(GetCompressValueFWString("B", 3, solventTypeChannel2.CompressValues[6], 0, 0));
                            FWCmds.Add(GetThermalSpecValueFWString("B", solventTypeChannel2.ThermalExpansion.FRO, solventTypeChannel2.ThermalExpansion.FDEL, solventTypeChannel2.ThermalExpansion.FDR));
                            if (solventTypeChannel2.SolventName != string.Empty)
                            {
                                string name = solventTypeChannel2.SolventName;
                                if (solventTypeChannel2.SolventName != string.Empty && solventTypeChannel2.SolventName.Length > SolventTypeNameMaxLength)
                                {
                                    name = solventTypeChannel2.SolventName.Substring(0, SolventTypeNameMaxLength);
                                }
                                FWCmds.Add("CTBN " + name);
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Maps the selected solvent channel of each composition entry to the valve instruction at the
    /// same index. It runs only when the valve is supported and installed and there are at most two
    /// entries, so every index has an instruction name.
    /// </summary>
    internal class SSVChannelInstruction : ComplexInstructionsBase<PumpMethod>
    {
        /// <summary>
        /// Entry 0 uses SSVA and entry 1 uses SSVB.
        /// </summary>
        private string[] SSVChannelInstr = new string [] {"SSVA", "SSVB"};

        protected override void ProcessF2M(PumpMethod MethodObj, NameValueCollection FWCmds)
        {
            if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsSolventSelectionValveSupported && MethodObj.Configuration.IsSolventSelectionValveInstalled
                && SSVChannelInstr.Length >= MethodObj.SolventComposition.Count)
            {
                for (int i = 0; i < MethodObj.SolventComposition.Count; i++)
                {
                    string value = FWCmds[SSVChannelInstr[i]];
                    if (value != null)
                    {
                        // Values other than "0" or "1" leave the entry's selection unchanged.
                        switch (value)
                        {
                            case "0":
                                MethodObj.SolventComposition[i].SelectedSolventChannel = SelectedSolventChannelEnum.Channel1;
                                break;
                            case "1":
                                MethodObj.SolventComposition[i].SelectedSolventChannel = SelectedSolventChannelEnum.Channel2;
                                break;
                        }
                    }
                }
            }
        }

        protected override void ProcessM2F(PumpMethod MethodObj, System.Collections.Generic.List<string> FWCmds)
        {
            if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsSolventSelectionValveSupported && MethodObj.Configuration.IsSolventSelectionValveInstalled
                && SSVChannelInstr.Length >= MethodObj.SolventComposition.Count)
            {
                for (int i = 0; i < MethodObj.SolventComposition.Count; i++)
                {
                    string instruction = string.Empty;

                    // Channel1 is sent as 0 and Channel2 as 1, e.g. "SSVB 1"; any other selection
                    // leaves the instruction empty, and that empty string is added as it is.
                    switch (MethodObj.SolventComposition[i].SelectedSolventChannel)
                    {
                        case SelectedSolventChannelEnum.Channel1:
                            instruction = SSVChannelInstr[i] + " 0";
                            break;
                        case SelectedSolventChannelEnum.Channel2:
                            instruction = SSVChannelInstr[i] + " 1";
                            break;
                    }

                    FWCmds.Add(instruction);
                }
            }
        }
    }

    /// <summary>
    /// Shared stroke conversion, where -1 on the wire stands for automatic stroke calculation.
    /// </summary>
    internal class StrokeHelper
    {
        /// <summary>
        /// A specified value is rounded to a whole number, e.g. 20.6 gives "STRK 21"; an
        /// unspecified value is sent as "-1".
        /// </summary>
        public static void ProcessM2F(string instruction, MinimumStrokeType stroke, System.Collections.Generic.List<string> fwCmds)
        {
            string value = "-1";
            if (stroke.StrokeValueSpecified) 
            {
                value = stroke.StrokeValue.ToString("f0", CultureInfo.InvariantCulture);
            }
            fwCmds.Add(instruction + " " + value);
        }
        
        /// <summary>
        /// A missing instruction counts as -1. Any value above -1, including 0, sets a manual
        /// stroke of that value; otherwise automatic calculation is switched on and StrokeValue is
        /// left unchanged.
        /// </summary>
        public static void ProcessF2M(string instruction, NameValueCollection fwCmds, MinimumStrokeType stroke)
        {
            double strokeValue = -1;
            string value = fwCmds[instruction];
            if (value != null)
            {
                strokeValue = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            if (strokeValue > -1) 
            {
                stroke.AutomaticStrokeCalculation = false;
                stroke.StrokeValue = strokeValue;
            } 
            else
            {
                stroke.AutomaticStrokeCalculation = true;
            }
        }
        
        /// <summary>
        /// Same rule as ProcessF2M for a value already parsed, used for the two strokes carried by
        /// BSTR.
        /// </summary>
        public static void SyncStrokeF2M(double fwValue, MinimumStrokeType stroke)
        {
            if (fwValue > -1) 
            {
                stroke.AutomaticStrokeCalculation = false;
                stroke.StrokeValue = fwValue;
            } 
            else
            {
                stroke.AutomaticStrokeCalculation = true;
            }
        }
    }

    /// <summary>
    /// Stroke A, and with synchronization also stroke B, via one BSTR instruction of mode, stroke A
    /// and stroke B. Without synchronization only stroke A is handled, through QSTR for
    /// StandardTypeST pumps and STRK otherwise.
    /// </summary>
    internal class StrokeAInstruction : ComplexInstructionsBase<PumpMethod>
    {
        private const string Instruction = "STRK";
        private const string SynchronizedStrokeInstr = "BSTR";
        private const string QuatStrokeInstr = "QSTR";

        protected override void ProcessF2M(PumpMethod methodObj, NameValueCollection fwCmds)
        {
            if (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsStrokeSupported)
            {
                if (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsStrokeSynchronizationSupported)
                {
                    string strValue = fwCmds[SynchronizedStrokeInstr];
                    if (strValue != null)
                    {
                        // The reply needs at least three fields. Mode 1 selects StrokeA and any
                        // other mode StrokeBMinusStrokeA; e.g. "1,20.00,-1.00" gives StrokeA mode,
                        // manual stroke A of 20 and automatic stroke B.
                        string[] split = strValue.Split(new char[] {','});
                        int mode = Convert.ToInt32(split[0], CultureInfo.InvariantCulture);
                        double strokeA = Convert.ToDouble(split[1], CultureInfo.InvariantCulture);
                        double strokeB = Convert.ToDouble(split[2], CultureInfo.InvariantCulture);
                        if (mode == 1)
                        {
                            methodObj.StrokeMode = StrokeModeEnum.StrokeA;
                        }
                        else
                        {
                            methodObj.StrokeMode = StrokeModeEnum.StrokeBMinusStrokeA;
                        }

                        StrokeHelper.SyncStrokeF2M(strokeA, methodObj.StrokeA);
                        StrokeHelper.SyncStrokeF2M(strokeB, methodObj.StrokeB);
                    }
                }
                else
                {
                    if (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.StrokeType == Agilent.LCDrivers.Pump.BusinessObjects.StrokeType.StandardTypeST)
                    {
                        StrokeHelper.ProcessF2M(QuatStrokeInstr, fwCmds, methodObj.StrokeA);
                    }
                    else
                    {
                        StrokeHelper.ProcessF2M(Instruction, fwCmds, methodObj.StrokeA);
                    }
                }
            }
        }

        protected override void ProcessM2F(PumpMethod methodObj, System.Collections.Generic.List<string> fwCmds)
        {
            if (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsStrokeSupported)
            {
                if (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsStrokeSynchronizationSupported)
                {
                    // Only StrokeA mode is sent as 1; every other mode is sent as 0.
                    string mode = (methodObj.StrokeMode == StrokeModeEnum.StrokeA) ? "1" : "0";
                    double strokeA = -1;
                    double strokeB = -1;
                    if (methodObj.StrokeA.StrokeValueSpecified)
                    {
                        strokeA = methodObj.StrokeA.StrokeValue;
                    }
                    if (methodObj.StrokeB.StrokeValueSpecified)
                    {
                        strokeB = methodObj.StrokeB.StrokeValue;
                    } 
                    else if (methodObj.StrokeMode == StrokeModeEnum.StrokeA)
                    {
                        strokeB = methodObj.FullDefault.StrokeB.StrokeValue;
                    }
                    
                    // Strokes use two decimals, e.g. "BSTR 1,20.00,-1.00".
                    fwCmds.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1},{2:f2},{3:f2}", SynchronizedStrokeInstr, mode, strokeA, strokeB));
                }
                else
                {
                    if (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.StrokeType == Agilent.LCDrivers.Pump.BusinessObjects.StrokeType.StandardTypeST)
                    {
                        StrokeHelper.ProcessM2F(QuatStrokeInstr, methodObj.StrokeA, fwCmds);
                    }
                    else
                    {
                        StrokeHelper.ProcessM2F(Instruction, methodObj.StrokeA, fwCmds);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Stroke B through CSTR, used only when stroke synchronization is not supported, since BSTR in
    /// StrokeAInstruction already carries stroke B.
    /// </summary>
    internal class StrokeBInstruction : ComplexInstructionsBase<PumpMethod>
    {
        private const string Instruction = "CSTR";

        protected override void ProcessF2M(PumpMethod methodObj, NameValueCollection fwCmds)
        {
            if (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsStrokeSynchronizationSupported)
            {
                return;
            }

            // Reading stroke B needs a pump with exactly two drive assemblies.
            if (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies == 2)
            {
                StrokeHelper.ProcessF2M(Instruction, fwCmds, methodObj.StrokeB);
            }
        }

        protected override void ProcessM2F(PumpMethod methodObj, System.Collections.Generic.List<string> fwCmds)
        {
            if (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsStrokeSynchronizationSupported)
            {
                return;
            }

            // Writing depends only on StrokeBSpecified and does not check the number of drive
            // assemblies.
            if (methodObj.StrokeBSpecified)
            {
                StrokeHelper.ProcessM2F(Instruction, methodObj.StrokeB, fwCmds);
            }
        }
    }
}

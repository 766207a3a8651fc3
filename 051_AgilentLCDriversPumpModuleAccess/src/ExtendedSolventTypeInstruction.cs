namespace Agilent.LCDrivers.Pump.ModuleAccess
{
  using System;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.Globalization;
  using Agilent.LCDrivers.Pump.BusinessObjects;

  /// <summary>
  /// This class is responsible for processing FW Method and M.Method.
  /// </summary>
  internal class ExtendedSolventTypeInstruction : FWInstructionBuilder.ComplexInstructionsBase<PumpMethod>
  {
    /// <summary>
    /// It is a constant which holds Extended Solvent A Instruction string.
    /// </summary>
    private const string ExtSolventAInstr = "ASLV";

    /// <summary>
    /// It is a constant which holds Extended Solvent A Definition Instruction string.
    /// </summary>
    private const string ExtSolventADef = "ADEF";

    /// <summary>
    /// It is a constant which holds Extended Solvent A Mix String.
    /// </summary>
    private const string ExtSolventAMix = "AMIX";

    /// <summary>
    /// It is a constant which holds Extended Solvent A CRC string.
    /// </summary>
    private const string ExtSolventACRC = "ACRC";

    /// <summary>
    /// It is a constant which holds Extended Solvent B Instruction string.
    /// </summary>
    private const string ExtSolventBInstr = "BSLV";

    /// <summary>
    /// It is a constant which holds Extended Solvent B Definition Instruction string.
    /// </summary>
    private const string ExtSolventBDef = "BDEF";

    /// <summary>
    /// It is a constant which holds Extended Solvent B Mix String.
    /// </summary>
    private const string ExtSolventBMix = "BMIX";

    /// <summary>
    /// It is a constant which holds Extended Solvent B CRC string.
    /// </summary>
    private const string ExtSolventBCRC = "BCRC";

    /// <summary>
    /// It is a constant which holds Extended Solvent C Instruction string.
    /// </summary>
    private const string ExtSolventCInstr = "CSLV";

    /// <summary>
    /// It is a constant which holds Extended Solvent C Definition Instruction string.
    /// </summary>
    private const string ExtSolventCDef = "CDEF";

    /// <summary>
    /// It is a constant which holds Extended Solvent C Mix String.
    /// </summary>
    private const string ExtSolventCMix = "CMIX";

    /// <summary>
    /// It is a constant which holds Extended Solvent C CRC string.
    /// </summary>
    private const string ExtSolventCCRC = "CCRC";

    /// <summary>
    /// It is a constant which holds Extended Solvent D Instruction string.
    /// </summary>
    private const string ExtSolventDInstr = "DSLV";

    /// <summary>
    /// It is a constant which holds Extended Solvent D Definition Instruction string.
    /// </summary>
    private const string ExtSolventDDef = "DDEF";

    /// <summary>
    /// It is a constant which holds Extended Solvent D Mix String.
    /// </summary>
    private const string ExtSolventDMix = "DMIX";

    /// <summary>
    /// It is a constant which holds Extended Solvent D CRC string.
    /// </summary>
    private const string ExtSolventDCRC = "DCRC";

    /// <summary>
    /// It is a constant which holds Extended Solvent Selection Valve Instruction string.
    /// </summary>
    private const string Channnel1_SSVInstr = "SSVA";

    /// <summary>
    /// It is a constant which holds Extended Solvent Selection Valve Instruction string.
    /// </summary>
    private const string Channnel2_SSVInstr = "SSVB";

    /// <summary>
    /// This method is responsible for getting Extended Solvent Name based on CRC.
    /// </summary>
    /// <param name="crc">CRC value is passed to find the mark.</param>
    /// <returns>returns Extended Solvent name.</returns>
    private string GetExtSolventTypeName(int crc)
    {
      // Returns an empty string when no definition matches, which the caller treats as an unknown
      // solvent; with duplicate CRCs the last match wins.
      string extSolventName = "";
      foreach (var types in ( ( PumpModuleAccess ) ( this.ModuleAccess ) ).GetExtendedSolventTypeDefinitions().ExtendedSolventTypeArray)
      {
        if (types.CRC == crc)
        {
          extSolventName = types.Name;
        }
      }

      return extSolventName;
    }

    /// <summary>
    /// This method is responsible for F to M of the corresponding instruction string.
    /// </summary>
    /// <param name="methodExtendedSolvent">condition of type MethodExtendedSolvent</param>
    /// <param name="compressibility">condition of type CompressibilityType</param>
    /// <param name="fwCmds">condition of type NameValueCollection</param>
    /// <param name="solventInstr">condition of type string</param>
    /// <returns>returns boolean</returns>
    private static bool ExtSolventTypeProcessF2M(MethodExtendedSolvent methodExtendedSolvent, CompressibilityType compressibility, NameValueCollection fwCmds, string solventInstr)
    {
      // Stays true when the channel's instruction is absent, so a missing reply does not turn
      // solvent types off.
      bool useSolventTypes = true;
      string solvent = fwCmds[solventInstr];

      if (solvent != null)
      {
        string[] extMixParams = solvent.Split(new[] { ',' });
        // Reply fields are mode, percent, generic flag and compressibility, e.g.
        // "1,50.00,0,46.00"; fewer than four fields throws IndexOutOfRangeException.
        int modes = Convert.ToInt32(extMixParams[0], CultureInfo.InvariantCulture);
        // An unrecognised mode code keeps MBA; code 2 also keeps MBA for the mode but reports that
        // solvent types are not used.
        ExtendedSolventModeEnum mode = ExtendedSolventModeEnum.MBA;
        switch (modes)
        {
          case 0:
            {
              mode = ExtendedSolventModeEnum.TBM;
              break;
            }

          case 1:
            {
              mode = ExtendedSolventModeEnum.MBA;
              break;
            }

          case 2:
            {
              useSolventTypes = false;
              break;
            }

          default:
            break;
        }

        double percent = Convert.ToDouble(extMixParams[1], CultureInfo.InvariantCulture);

        int genericMode = Convert.ToInt32(extMixParams[2], CultureInfo.InvariantCulture);
        GenericSolventEnum genericModeValue = GenericSolventEnum.Off;
        if (genericMode == 1)
        {
          genericModeValue = GenericSolventEnum.On;
        }

        double value = Convert.ToDouble(extMixParams[3], CultureInfo.InvariantCulture);
        // A compressibility of 0 is treated as using the default rather than as a set value; other
        // values are rounded to an integer, e.g. 46.5 becomes 46.
        if (value == 0)
        {
          compressibility.CompressibilityMode = CompressibilityModeEnum.UseDefault;
        }
        else
        {
          compressibility.CompressibilityMode = CompressibilityModeEnum.SetValue;
          compressibility.CompressibilityValueSet = Convert.ToInt32(value);
        }

        methodExtendedSolvent.SolventDescription.Percent = percent;
        methodExtendedSolvent.Mode = mode;
        methodExtendedSolvent.GenericMode = genericModeValue;
      }

      return useSolventTypes;
    }

    /// <summary>
    /// This method is responsible for M to F of the corresponding instruction string.
    /// </summary>
    /// <param name="methodExtendedSolvent">condition of type MethodExtendedSolvent</param>
    /// <param name="compressibility">condition of type CompressibilityType</param>
    /// <param name="FWCmds">
    /// condition of type List of string
    /// </param>
    /// <param name="solventInstr">condition of type string</param>
    /// <param name="UseSolventTypes">
    /// Instruction to use this Solvent Types
    /// </param>
    private static void ExtSolventTypeProcessM2F(MethodExtendedSolvent methodExtendedSolvent, CompressibilityType compressibility, List<string> FWCmds, string solventInstr, bool UseSolventTypes)
    {
      // Mode codes mirror ExtSolventTypeProcessF2M: 0 TBM, 1 MBA, 2 solvent types unused, and code
      // 2 takes precedence over the selected mode.
      string mode = "0";
      if (!UseSolventTypes)
      {
        mode = "2";
      }
      else if (methodExtendedSolvent.Mode == ExtendedSolventModeEnum.MBA)
      {
        mode = "1";
      }

      double percent = 0;
      if ( methodExtendedSolvent.SolventDescriptionSpecified )
      {
        // Percent is sent only when it was specified or the solvent is pure; otherwise 0.00 goes
        // out.
        if ( methodExtendedSolvent.SolventDescription.PercentSpecified || methodExtendedSolvent.SolventDescription.Definition.IsPure )
        {
          percent = methodExtendedSolvent.SolventDescription.Percent;
        }
      }
      
      string genericModeStr = "0";
      if (methodExtendedSolvent.GenericModeSpecified)
      {
        if (methodExtendedSolvent.GenericMode == GenericSolventEnum.On)
        {
          genericModeStr = "1";
        }
      }

      // With solvent types in use the default compressibility value is always sent; only when they
      // are unused is the explicit value or 0 sent, and 0 reads back as UseDefault.
      double value = ((CompressibilityType)compressibility.FullDefault).CompressibilityValueSet;
      if (!UseSolventTypes)
      {
        if (compressibility.CompressibilityValueSetSpecified)
        {
          value = compressibility.CompressibilityValueSet;
        }
        else
        {
          value = 0;
        }
      }

      // Produces, for example, "ASLV 1,50.00,0,46.00", the four-field layout
      // ExtSolventTypeProcessF2M parses.
      string sendFormat = string.Format(
            CultureInfo.InvariantCulture,
          "{0} {1},{2:f2},{3},{4:f2}",         
          solventInstr,
          mode,
          percent,
          genericModeStr,
             value);

      FWCmds.Add(sendFormat);
    }

    /// <summary>
    /// This method is responsible for F to M of the corresponding instruction string.
    /// </summary>
    /// <param name="methodExtendedSolvent">condition of type MethodExtendedSolvent</param>
    /// <param name="fwCmds">condition of type NameValueCollection</param>
    /// <param name="solventInstr">condition of type string</param>
    private static void ExtSolventTypeWithoutGenericProcessF2M(MethodExtendedSolvent methodExtendedSolvent, NameValueCollection fwCmds, string solventInstr)
    {
      string solvent = fwCmds[solventInstr];

      if (solvent != null)
      {
        string[] extMixParams = solvent.Split(new[] { ',' });

        // Binary-definition pumps carry only a percentage in the first field, without mode,
        // generic flag or compressibility.
        double percent = Convert.ToDouble(extMixParams[0], CultureInfo.InvariantCulture);
        methodExtendedSolvent.SolventDescription.Percent = percent;
      }
    }
    
    /// <summary>
    /// This method is responsible for M to F of the corresponding instruction string.
    /// </summary>
    /// <param name="methodExtendedSolvent">condition of type MethodExtendedSolvent</param>
    /// <param name="FWCmds">condition of type List of string</param>
    /// <param name="solventInstr">solvent instruction type</param>
    private static void ExtSolventTypeWithoutGenericProcessM2F(MethodExtendedSolvent methodExtendedSolvent, List<string> FWCmds, string solventInstr)
    {
      double percent = 0;
      if ( methodExtendedSolvent.SolventDescriptionSpecified )
      {
        if ( methodExtendedSolvent.SolventDescription.PercentSpecified || methodExtendedSolvent.SolventDescription.Definition.IsPure )
        {
          percent = methodExtendedSolvent.SolventDescription.Percent;
        }
      }

      string sendFormat = string.Format(
        CultureInfo.InvariantCulture,
          "{0} {1:f2}",         
          solventInstr,
          percent);

      FWCmds.Add(sendFormat);
    }

    /// <summary>
    /// This method is responsible for F to M of the corresponding instruction string.
    /// </summary>
    /// <param name="methodExtendedSolvent">condition of type MethodExtendedSolvent</param>
    /// <param name="fwCmds">condition of type NameValueCollection</param>
    /// <param name="extSolventDef">condition of type string</param>
    /// <param name="extSolventMix">condition of type string</param>
    /// <param name="extSolventCRC">condition of type string</param>
    private void ChannelProcessF2M(MethodExtendedSolvent methodExtendedSolvent, NameValueCollection fwCmds, string extSolventDef, string extSolventMix, string extSolventCRC)
    {
      string extSolventCRCValue = fwCmds[extSolventCRC];

      if (extSolventCRCValue != null)
      {
        // The CRC identifies a known solvent definition; only when none matches is the full
        // definition rebuilt from the DEF and MIX replies.
        int crc = Convert.ToInt32(extSolventCRCValue, CultureInfo.InvariantCulture);
        string extSolventName = this.GetExtSolventTypeName(crc);
        if (string.IsNullOrEmpty(extSolventName))
        {
          ExtendedSolventTypeDefinition extendedSolventTypeDefinition = new ExtendedSolventTypeDefinition();
          string extSolventDefStr = fwCmds[extSolventDef];
          if (extSolventDefStr != null)
          {
            int purityIndex = extSolventDefStr.LastIndexOf(',');
            string[] extDefParams = new[] { extSolventDefStr.Substring(0, purityIndex), extSolventDefStr.Substring(purityIndex + 1) };

            extendedSolventTypeDefinition.CRC = crc;

            // The second DEF field is a purity flag; any positive value counts as pure.
            if (Convert.ToInt32(extDefParams[1], CultureInfo.InvariantCulture) > 0)
            {
              extendedSolventTypeDefinition.IsPure = true;
            }
            else
            {
              extendedSolventTypeDefinition.IsPure = false;
            }

            // Ignoring double Qoutes
            extendedSolventTypeDefinition.Name = extDefParams[0].Replace("\"", string.Empty);

            // MIX may repeat, one value per stripe; GetValues returns null when absent, which
            // is treated as no stripes.
            string[] stripes = fwCmds.GetValues(extSolventMix);

            foreach (string solvent in stripes ?? new string[0])
            {
              extendedSolventTypeDefinition.SolventStripes.Add(solvent);
            }

            methodExtendedSolvent.SolventDescription.Definition.CopyFromExtendedSolventTypeDefinition(extendedSolventTypeDefinition);
          }
        }
        else
        {
          // A known CRC only sets the name; percent and other definition fields keep their current
          // values.
          methodExtendedSolvent.SolventDescription.Definition.Name = extSolventName;
        }
      }

    }

    /// <summary>
    /// This method is responsible for M to F of the corresponding instruction string.
    /// </summary>
    /// <param name="methodExtendedSolvent">condition of type MethodExtendedSolvent</param>
    /// <param name="FWCmds">
    /// condition of type List of string
    /// </param>
    /// <param name="extSolventDef">condition of type string</param>
    /// <param name="extSolventMix">condition of type string</param>
    /// <param name="extSolventCRC">condition of type string</param>
    private static void ChannelProcessM2F(MethodExtendedSolvent methodExtendedSolvent, List<string> FWCmds, string extSolventDef, string extSolventMix, string extSolventCRC)
    {
      if ( methodExtendedSolvent.SolventDescriptionSpecified )
      {
        // The name is wrapped in double quotes, which ChannelProcessF2M strips on read; the
        // purity flag is read from after the last comma.
        var currentCommand = string.Format( "{0} \"{1}\",{2}", extSolventDef, methodExtendedSolvent.SolventDescription.Definition.Name, methodExtendedSolvent.SolventDescription.Definition.IsPure ? "1" : "0" );
        FWCmds.Add( currentCommand );
        foreach ( var solventStripes in methodExtendedSolvent.SolventDescription.Definition.SolventStripes )
        {
          FWCmds.Add( string.Format( "{0} {1}", extSolventMix, solventStripes ) );
        }

        // The CRC is sent last and formatted with the current culture, unlike the invariant
        // formatting elsewhere.
        FWCmds.Add( string.Format( "{0} {1}", extSolventCRC, methodExtendedSolvent.SolventDescription.Definition.CRC ) );
      }
    }
    
    /// <summary>
    /// This method is responsible for F to M of the corresponding instruction string.
    /// </summary>
    /// <param name="methodObj">condition of type PumpMethod</param>
    /// <param name="fwCmds">condition of type NameValueCollection</param>
    protected override void ProcessF2M(PumpMethod methodObj, NameValueCollection fwCmds)
    {
      // Quaternary-definition pumps with two compositions use A and B, each with two selectable
      // channels; binary-definition pumps with four compositions use A to D; other combinations
      // are ignored.
      if ((methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Quaternary) && (methodObj.SolventComposition.Count == 2))
      {
        int channel1State = 0;
        int channel2State = 0;
       
        // Valve states are read only when the valve is both supported and installed; otherwise
        // both channels default to state 0, meaning channel 1.
        if (methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsSolventSelectionValveSupported && methodObj.Configuration.IsSolventSelectionValveInstalled)
        {
          string state = fwCmds[Channnel1_SSVInstr];

          if (state != null)
          {
            channel1State = Convert.ToInt32(state, CultureInfo.InvariantCulture);
          }

          state = fwCmds[Channnel2_SSVInstr];

          if (state != null)
          {
            channel2State = Convert.ToInt32(state, CultureInfo.InvariantCulture);
          }

        }

        bool useSolventTypes = true;

        // A nonzero valve state routes the reply into channel 2, while compressibility still goes
        // to CompressA or CompressB by composition.
        if (channel1State == 0)
        {
          // The flag is combined across A and B, so a code 2 on either channel disables solvent
          // types for the whole method.
          useSolventTypes &= ExtSolventTypeProcessF2M(methodObj.SolventComposition[0].Channel1ExtendedSolventType, methodObj.CompressA, fwCmds, ExtSolventAInstr);
          this.ChannelProcessF2M(methodObj.SolventComposition[0].Channel1ExtendedSolventType, fwCmds, ExtSolventADef, ExtSolventAMix, ExtSolventACRC);
        }
        else
        {
          useSolventTypes &= ExtSolventTypeProcessF2M(methodObj.SolventComposition[0].Channel2ExtendedSolventType, methodObj.CompressA, fwCmds, ExtSolventAInstr);
          this.ChannelProcessF2M(methodObj.SolventComposition[0].Channel2ExtendedSolventType, fwCmds, ExtSolventADef, ExtSolventAMix, ExtSolventACRC);
        }

        if (channel2State == 0)
        {
          useSolventTypes &= ExtSolventTypeProcessF2M(methodObj.SolventComposition[1].Channel1ExtendedSolventType, methodObj.CompressB, fwCmds, ExtSolventBInstr);
          this.ChannelProcessF2M(methodObj.SolventComposition[1].Channel1ExtendedSolventType, fwCmds, ExtSolventBDef, ExtSolventBMix, ExtSolventBCRC);
        }
        else
        {
          useSolventTypes &= ExtSolventTypeProcessF2M(methodObj.SolventComposition[1].Channel2ExtendedSolventType, methodObj.CompressB, fwCmds, ExtSolventBInstr);
          this.ChannelProcessF2M(methodObj.SolventComposition[1].Channel2ExtendedSolventType, fwCmds, ExtSolventBDef, ExtSolventBMix, ExtSolventBCRC);
        }

        methodObj.UseSolventTypes = useSolventTypes;
      }
      else if ((methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Binary) && (methodObj.SolventComposition.Count == 4))
      {
        // With QuickMix enabled the replies are not mapped back, because ProcessM2F takes those
        // values from the QuickMix virtual channels.
        if ((methodObj.QuickMixSpecified) && (methodObj.QuickMix.Enabled))
        {
          return;
        }

        ExtSolventTypeWithoutGenericProcessF2M(methodObj.SolventComposition[0].Channel1ExtendedSolventType, fwCmds, ExtSolventAInstr);
        this.ChannelProcessF2M(methodObj.SolventComposition[0].Channel1ExtendedSolventType, fwCmds, ExtSolventADef, ExtSolventAMix, ExtSolventACRC);

        ExtSolventTypeWithoutGenericProcessF2M(methodObj.SolventComposition[1].Channel1ExtendedSolventType, fwCmds, ExtSolventBInstr);
        this.ChannelProcessF2M(methodObj.SolventComposition[1].Channel1ExtendedSolventType, fwCmds, ExtSolventBDef, ExtSolventBMix, ExtSolventBCRC);

        ExtSolventTypeWithoutGenericProcessF2M(methodObj.SolventComposition[2].Channel1ExtendedSolventType, fwCmds, ExtSolventCInstr);
        this.ChannelProcessF2M(methodObj.SolventComposition[2].Channel1ExtendedSolventType, fwCmds, ExtSolventCDef, ExtSolventCMix, ExtSolventCCRC);

        ExtSolventTypeWithoutGenericProcessF2M(methodObj.SolventComposition[3].Channel1ExtendedSolventType, fwCmds, ExtSolventDInstr);
        this.ChannelProcessF2M(methodObj.SolventComposition[3].Channel1ExtendedSolventType, fwCmds, ExtSolventDDef, ExtSolventDMix, ExtSolventDCRC);
      }
    }

    /// <summary>
    /// This method is responsible for M to F of the corresponding instruction string.
    /// </summary>
    /// <param name="methodObj">condition of type PumpMethod</param>
    /// <param name="fwCmds">
    /// condition of type List of string
    /// </param>
    protected override void ProcessM2F(PumpMethod methodObj, List<string> fwCmds)
    {
      if ((methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Quaternary) && (methodObj.SolventComposition.Count == 2))
      {
        // A selected channel that is neither Channel1 nor Channel2 sends nothing for that
        // composition.
        if (methodObj.SolventComposition[0].SelectedSolventChannel == SelectedSolventChannelEnum.Channel1)
        {
          ExtSolventTypeProcessM2F(methodObj.SolventComposition[0].Channel1ExtendedSolventType, methodObj.CompressA, fwCmds, ExtSolventAInstr, methodObj.UseSolventTypes);
          // DEF, MIX and CRC are sent only while solvent types are in use, so ProcessF2M finds no
          // CRC when mode 2 was sent.
          if (methodObj.UseSolventTypes)
          {
            ChannelProcessM2F(methodObj.SolventComposition[0].Channel1ExtendedSolventType, fwCmds, ExtSolventADef, ExtSolventAMix, ExtSolventACRC);
          }
        }
        else if (methodObj.SolventComposition[0].SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
        {
          ExtSolventTypeProcessM2F(methodObj.SolventComposition[0].Channel2ExtendedSolventType, methodObj.CompressA, fwCmds, ExtSolventAInstr, methodObj.UseSolventTypes);
          if (methodObj.UseSolventTypes)
          {
            ChannelProcessM2F(methodObj.SolventComposition[0].Channel2ExtendedSolventType, fwCmds, ExtSolventADef, ExtSolventAMix, ExtSolventACRC);
          }
        }

        if (methodObj.SolventComposition[1].SelectedSolventChannel == SelectedSolventChannelEnum.Channel1)
        {
          ExtSolventTypeProcessM2F(methodObj.SolventComposition[1].Channel1ExtendedSolventType, methodObj.CompressB, fwCmds, ExtSolventBInstr, methodObj.UseSolventTypes);
          if (methodObj.UseSolventTypes)
          {
            ChannelProcessM2F(methodObj.SolventComposition[1].Channel1ExtendedSolventType, fwCmds, ExtSolventBDef, ExtSolventBMix, ExtSolventBCRC);
          }
        }
        else if (methodObj.SolventComposition[1].SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
        {
          ExtSolventTypeProcessM2F(methodObj.SolventComposition[1].Channel2ExtendedSolventType, methodObj.CompressB, fwCmds, ExtSolventBInstr, methodObj.UseSolventTypes);
          if (methodObj.UseSolventTypes)
          {
            ChannelProcessM2F(methodObj.SolventComposition[1].Channel2ExtendedSolventType, fwCmds, ExtSolventBDef, ExtSolventBMix, ExtSolventBCRC);
          }
        }
      }
      else if ((methodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Binary) && (methodObj.SolventComposition.Count == 4))
      {
        if ((methodObj.QuickMixSpecified) && (methodObj.QuickMix.Enabled))
        {
          // QuickMix virtual channels 0 to 3 map to solvents A to D; four entries are required or
          // indexing throws.
          ExtSolventTypeWithoutGenericProcessM2F(methodObj.QuickMix.Setup.VirtualChannels[0].ExtendedSolventType, fwCmds, ExtSolventAInstr);
          ChannelProcessM2F(methodObj.QuickMix.Setup.VirtualChannels[0].ExtendedSolventType, fwCmds, ExtSolventADef, ExtSolventAMix, ExtSolventACRC);

          ExtSolventTypeWithoutGenericProcessM2F(methodObj.QuickMix.Setup.VirtualChannels[1].ExtendedSolventType, fwCmds, ExtSolventBInstr);
          ChannelProcessM2F(methodObj.QuickMix.Setup.VirtualChannels[1].ExtendedSolventType, fwCmds, ExtSolventBDef, ExtSolventBMix, ExtSolventBCRC);

          ExtSolventTypeWithoutGenericProcessM2F(methodObj.QuickMix.Setup.VirtualChannels[2].ExtendedSolventType, fwCmds, ExtSolventCInstr);
          ChannelProcessM2F(methodObj.QuickMix.Setup.VirtualChannels[2].ExtendedSolventType, fwCmds, ExtSolventCDef, ExtSolventCMix, ExtSolventCCRC);

          ExtSolventTypeWithoutGenericProcessM2F(methodObj.QuickMix.Setup.VirtualChannels[3].ExtendedSolventType, fwCmds, ExtSolventDInstr);
          ChannelProcessM2F(methodObj.QuickMix.Setup.VirtualChannels[3].ExtendedSolventType, fwCmds, ExtSolventDDef, ExtSolventDMix, ExtSolventDCRC);
        }
        else
        {
          ExtSolventTypeWithoutGenericProcessM2F(methodObj.SolventComposition[0].Channel1ExtendedSolventType, fwCmds, ExtSolventAInstr);
          ChannelProcessM2F(methodObj.SolventComposition[0].Channel1ExtendedSolventType, fwCmds, ExtSolventADef, ExtSolventAMix, ExtSolventACRC);

          ExtSolventTypeWithoutGenericProcessM2F(methodObj.SolventComposition[1].Channel1ExtendedSolventType, fwCmds, ExtSolventBInstr);
          ChannelProcessM2F(methodObj.SolventComposition[1].Channel1ExtendedSolventType, fwCmds, ExtSolventBDef, ExtSolventBMix, ExtSolventBCRC);

          ExtSolventTypeWithoutGenericProcessM2F(methodObj.SolventComposition[2].Channel1ExtendedSolventType, fwCmds, ExtSolventCInstr);
          ChannelProcessM2F(methodObj.SolventComposition[2].Channel1ExtendedSolventType, fwCmds, ExtSolventCDef, ExtSolventCMix, ExtSolventCCRC);

          ExtSolventTypeWithoutGenericProcessM2F(methodObj.SolventComposition[3].Channel1ExtendedSolventType, fwCmds, ExtSolventDInstr);
          ChannelProcessM2F(methodObj.SolventComposition[3].Channel1ExtendedSolventType, fwCmds, ExtSolventDDef, ExtSolventDMix, ExtSolventDCRC);
        }
      }
    }
  }
}

/*
 * Converts extended purge settings between firmware instructions and the pump device settings
 * object. ProcessF2M reads the purge time, composition, flow and actual purge state from a
 * collection of instruction replies, and ProcessM2F writes the same settings back as command
 * strings. Both do nothing unless the pump reports extended purging support. Four-channel pumps
 * exchange compositions B, C and D as one comma-separated QPCP value, while other pumps exchange
 * only composition B through PCMP.
 */
namespace Agilent.LCDrivers.Pump.ModuleAccess
{
  using System;
  using System.Collections.Specialized;
  using System.Globalization;

  internal class PurgeInstruction : FWInstructionBuilder.ComplexInstructionsBase<BusinessObjects.PumpDeviceSettings>
  {
    /// <summary>
    /// THe purge firmware instruction.
    /// </summary>
    private static readonly string PurgeInstr = "PURG";

    /// <summary>
    /// THe actual purge firmware instruction.
    /// </summary>
    private static readonly string PurgeActualInstr = "ACT:PURG";

    /// <summary>
    /// The purge time firmware instruction.
    /// </summary>
    private static readonly string PurgeTimeInstr = "PTME";


    /// <summary>
    /// The purge composition firmware instruction.
    /// </summary>
    private static readonly string PurgeCompositionInstr = "PCMP";

    /// <summary>
    /// The purge composition firmware instruction.
    /// </summary>
    private static readonly string QuatPurgeCompositionInstr = "QPCP";

    /// <summary>
    /// The purge flow firmware instruction.
    /// </summary>
    private static readonly string PurgeFlowInstr = "PFLW";

    /// <summary>
    /// This method processes fw to m for purge methods.
    /// </summary>
    /// <param name="deviceSettingsObj">The device settings business object instance.</param>
    /// <param name="FWCmds">The fw response strings.</param>
    protected override void ProcessF2M(BusinessObjects.PumpDeviceSettings deviceSettingsObj, NameValueCollection FWCmds)
    {
      if ((deviceSettingsObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsExtendedPurgingSupported))
      {
        var value = string.Empty;
        value = FWCmds[PurgeTimeInstr];
        
        deviceSettingsObj.ExtendedPurge.Duration = Convert.ToDouble(value, CultureInfo.InvariantCulture);
        
        if ( deviceSettingsObj.Configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels == 4 )
        {
          value = FWCmds[QuatPurgeCompositionInstr];
          // The QPCP reply is split on commas and read by position as B, C, D, the same order
          // ProcessM2F writes. At least three fields are needed to fill all three compositions.
          var arrId = value.Split(new[] { ',' });

          deviceSettingsObj.ExtendedPurge.CompositionB =
            Convert.ToDouble(arrId[0], CultureInfo.InvariantCulture);

          deviceSettingsObj.ExtendedPurge.CompositionC =
            Convert.ToDouble(arrId[1], CultureInfo.InvariantCulture);

          deviceSettingsObj.ExtendedPurge.CompositionD =
            Convert.ToDouble(arrId[2], CultureInfo.InvariantCulture);
        }
        else
        {
          value = FWCmds[PurgeCompositionInstr];
          deviceSettingsObj.ExtendedPurge.CompositionB = Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        value = FWCmds[PurgeFlowInstr];
        deviceSettingsObj.ExtendedPurge.Flow = Convert.ToDouble(value, CultureInfo.InvariantCulture);

        // The on/off state is read from the ACT:PURG reply, but ProcessM2F sets it with PURG.
        value = FWCmds[PurgeActualInstr];
        string[] paramValue = value.Split(new[] { ',' });

        // Only the first comma field is used. "0" turns purging off and "1" turns it on. Any other
        // value leaves PurgeOn as it was.
        switch (paramValue[0])
        {
          case "0":
            deviceSettingsObj.ExtendedPurge.PurgeOn = false;
            break;
          case "1":
            deviceSettingsObj.ExtendedPurge.PurgeOn = true;
            break;
          default:
            break;
        }
      }
    }

    /// <summary>
    /// This method processes m to fw for purge methods.
    /// </summary>
    /// <param name="deviceSettingsObj">The device settings business object instance.</param>
    /// <param name="FWCmds">The fw instructions.</param>
    protected override void ProcessM2F(BusinessObjects.PumpDeviceSettings deviceSettingsObj, System.Collections.Generic.List<string> FWCmds)
    {
      if ((deviceSettingsObj.Configuration.DeviceCapability.SupportedPumpCapabilities.IsExtendedPurgingSupported))
      {
        // The duration is formatted with two decimals in invariant culture, so 5 becomes "PTME
        // 5.00" on every locale.
        FWCmds.Add(PurgeInstruction.PurgeTimeInstr + " " + deviceSettingsObj.ExtendedPurge.Duration.ToString("f2", CultureInfo.InvariantCulture));

        if ( deviceSettingsObj.Configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels == 4 )
        {

          // For example, B=10, C=20 and D=0 give "QPCP 10.00,20.00,0.00", which ProcessF2M splits
          // back in the same order.
          FWCmds.Add( PurgeInstruction.QuatPurgeCompositionInstr + " " + deviceSettingsObj.ExtendedPurge.CompositionB.ToString( "f2", CultureInfo.InvariantCulture ) + "," + deviceSettingsObj.ExtendedPurge.CompositionC.ToString( "f2", CultureInfo.InvariantCulture )
                      + "," + deviceSettingsObj.ExtendedPurge.CompositionD.ToString( "f2", CultureInfo.InvariantCulture ) );
        }
        else
        {
          FWCmds.Add( PurgeInstruction.PurgeCompositionInstr + " " + deviceSettingsObj.ExtendedPurge.CompositionB.ToString( "f2", CultureInfo.InvariantCulture ));
        }

        // The flow uses three decimals, unlike the other values, so 2.5 becomes "PFLW 2.500".
        FWCmds.Add(PurgeInstruction.PurgeFlowInstr + " " + deviceSettingsObj.ExtendedPurge.Flow.ToString("f3", CultureInfo.InvariantCulture));

        // PURG is always written last, with 1 or 0, after the time, composition and flow commands
        // are in the list.
        if (deviceSettingsObj.ExtendedPurge.PurgeOn == true)
        {
          FWCmds.Add(PurgeInstruction.PurgeInstr + " 1");
        }
        else
        {
          FWCmds.Add(PurgeInstruction.PurgeInstr + " 0");
        }
      }
    }
  }
}

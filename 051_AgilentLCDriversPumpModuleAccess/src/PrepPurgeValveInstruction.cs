/*
 * Translates PrepPurgeValve in the pump device settings to and from the firmware instructions
 * PTME, PFLW and PCMP. ProcessF2M parses the replies, keyed by instruction name, into the
 * settings. ProcessM2F appends one command string per instruction to a list. Both return at once
 * when PrepPurgeValveSpecified is false and leave their input untouched.
 */
namespace Agilent.LCDrivers.Pump.ModuleAccess
{
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.Globalization;
  using Agilent.LCDrivers.Pump.BusinessObjects;

  /// <summary>
  /// Maps the preparative purge valve settings to and from firmware strings, only when the device
  /// reports automatic purge support. The firmware knows no mode: a flow of 0 means off, a
  /// duration of 0 means no time limit.
  /// </summary>
  internal class PrepPurgeValveInstruction : FWInstructionBuilder.ComplexInstructionsBase<PumpDeviceSettings>
  {
    private const string PurgeTimeInstr = "PTME";
    private const string PurgeFlowInstr = "PFLW";
    private const string PurgeCompositionInstr = "PCMP";

    /// <summary>
    /// Reads a firmware number with the invariant culture; text that is no number reads as 0.
    /// </summary>
    internal static double TryParseStringIntoDoubleValue(string value)
    {
      double result;
      // NumberStyles.Float accepts a sign, a decimal point and an exponent but no group
      // separators. So "2.5" gives 2.5 and "1e1" gives 10, while "1,5" and null give 0.
      if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
      {
        result = 0.0;
      }
      return result;
    }

    protected override void ProcessF2M(PumpDeviceSettings deviceSettingsObj, NameValueCollection FWCmds)
    {
      if (!deviceSettingsObj.PrepPurgeValveSpecified)
      {
        return;
      }

      PrepPurgeValveType valve = deviceSettingsObj.PrepPurgeValve;
      // A missing PFLW reply reads as null and therefore as flow 0, which sets the mode to Off.
      double flow = TryParseStringIntoDoubleValue(FWCmds[PurgeFlowInstr]);
      double duration = TryParseStringIntoDoubleValue(FWCmds[PurgeTimeInstr]);
      if (flow <= 0.0)
      {
        valve.PrepPurgeMode = PrepPurgeModeEnum.Off;
      }
      else
      {
        valve.Flow = flow;
        // Example: flow 2.5 with duration 0 gives NoTimeLimit and keeps the old Duration; with
        // duration 3 it gives DefinedDuration and Duration 3.
        valve.PrepPurgeMode = duration > 0.0 ? PrepPurgeModeEnum.DefinedDuration : PrepPurgeModeEnum.NoTimeLimit;
        if (duration > 0.0)
        {
          valve.Duration = duration;
        }
      }

      // A missing PCMP leaves the compositions unchanged. Missing trailing parts read as 0, so
      // "30,20" sets B 30, C 20, D 0, and an empty string sets all three to 0.
      string composition = FWCmds[PurgeCompositionInstr];
      if (composition != null)
      {
        string[] values = composition.Split(',');
        valve.CompositionB = TryParseStringIntoDoubleValue(values[0]);
        valve.CompositionC = values.Length > 1 ? TryParseStringIntoDoubleValue(values[1]) : 0.0;
        valve.CompositionD = values.Length > 2 ? TryParseStringIntoDoubleValue(values[2]) : 0.0;
      }
    }

    protected override void ProcessM2F(PumpDeviceSettings deviceSettingsObj, List<string> FWCmds)
    {
      if (!deviceSettingsObj.PrepPurgeValveSpecified)
      {
        return;
      }

      PrepPurgeValveType valve = deviceSettingsObj.PrepPurgeValve;
      // Mirrors the parsing rules: Off is sent as flow 0, and every mode except DefinedDuration is
      // sent as duration 0.
      double flow = valve.PrepPurgeMode == PrepPurgeModeEnum.Off ? 0.0 : valve.Flow;
      double duration = valve.PrepPurgeMode == PrepPurgeModeEnum.DefinedDuration ? valve.Duration : 0.0;
      // The invariant culture keeps a dot separator on any locale. Example: Duration 5 and Flow
      // 2.5 give "PTME 5.00" and "PFLW 2.500"; digits beyond the format's places are rounded away.
      FWCmds.Add(PurgeTimeInstr + " " + duration.ToString("f2", CultureInfo.InvariantCulture));
      FWCmds.Add(PurgeFlowInstr + " " + flow.ToString("f3", CultureInfo.InvariantCulture));
      FWCmds.Add(PurgeCompositionInstr + " " + valve.CompositionB.ToString("f2", CultureInfo.InvariantCulture) + ","
                 + valve.CompositionC.ToString("f2", CultureInfo.InvariantCulture) + ","
                 + valve.CompositionD.ToString("f2", CultureInfo.InvariantCulture));
    }
  }
}

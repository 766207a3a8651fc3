namespace Agilent.LCDrivers.Pump.ModuleAccess
{
  using System;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.Globalization;

  /// <summary>
  /// FlowInstruction class processes pump's FLOW, LOPR and HIPR fw instructions
  /// </summary>
  internal class FlowInstruction : FWInstructionBuilder.ComplexInstructionsBase<BusinessObjects.PumpMethod>
  {
    /// <summary>
    /// This is the FW instruction for FLOW.
    /// </summary>
    private static readonly string FlowInstr = "FLOW";

    /// <summary>
    /// This is the FW instruction for HiPressure Limit.
    /// </summary>
    private static readonly string UpperPressureInstr = "HIPR";

    /// <summary>
    /// This is the FW instruction for LoPressure Limit.
    /// </summary>
    private static readonly string LowerPressureInstr = "LOPR";
    /// <summary>
    /// Invariant-culture format strings keep a period as the decimal separator; flow takes three
    /// decimals, pressures two.
    /// </summary>
    private static readonly string FlowInstrFormatString = "FLOW {0:f3}";
    private static readonly string UpperPressureInstrFormatString = "HIPR {0:f2}";
    private static readonly string LowerPressureInstrFormatString = "LOPR {0:f2}";

    /// <summary>
    /// It Converts string read from the module to the corresponding business object
    /// </summary>
    /// <param name="MethodObj">Object of PumpMethod</param>
    /// <param name="FWCmds">
    /// List of string representing the Firmware commands
    /// </param>
    protected override void ProcessF2M(BusinessObjects.PumpMethod MethodObj, NameValueCollection FWCmds)
    {
            // Each value is optional; an absent instruction leaves the existing property
            // unchanged.
            var value = FWCmds[FlowInstr];

            if (value != null)
            {
              MethodObj.Flow_DisplayValue = Convert.ToDouble( value, CultureInfo.InvariantCulture );
            }

        value = FWCmds[UpperPressureInstr];

        if (value != null)
        {
          MethodObj.HighPressureLimit = Convert.ToDouble( value, CultureInfo.InvariantCulture );
        }

        value = FWCmds[LowerPressureInstr];

        if (value != null)
        {
          MethodObj.LowPressureLimit = Convert.ToDouble( value, CultureInfo.InvariantCulture );
        }
    }

    /// <summary>
    /// It Converts the business object into the correspoding instructions needed to be sent to the Module.
    /// </summary>
    /// <param name="MethodObj">Object of PumpMethod</param>
    /// <param name="FWCmds">
    /// List of string representing the Firmware commands
    /// </param>
    protected override void ProcessM2F(BusinessObjects.PumpMethod MethodObj, List<string> FWCmds)
    {
        var upperPressureLimitCmd = string.Format(
          CultureInfo.InvariantCulture,
          UpperPressureInstrFormatString,
          MethodObj.HighPressureLimit);

        var lowerpressureLimitCmd = string.Format(
          CultureInfo.InvariantCulture,
          LowerPressureInstrFormatString,
          MethodObj.LowPressureLimit);

      var flowCurrentValInFwUnits = string.Empty;
      Agilent.DriverBase.DriverBaseBO.UnitParameter unitsParameter;

      if (MethodObj.Configuration.DeviceCapability.SupportedPumpCapabilities.FlowUnit ==
        BusinessObjects.PumpCapabilityFlowUnit.UL)
      {
        unitsParameter = MethodObj.Configuration.DeviceCapability.Root.DeviceUnits.GetUnitParams(MethodObj, "Flow", MethodObj.Configuration.ModuleType, Agilent.DriverBase.DriverBaseBO.UnitEnum.Flow_mul_min);
      }
      else
      {
        unitsParameter = MethodObj.Configuration.DeviceCapability.Root.DeviceUnits.GetUnitParams(MethodObj, "Flow", MethodObj.Configuration.ModuleType, Agilent.DriverBase.DriverBaseBO.UnitEnum.Flow_ml_min);
      }

      if ((unitsParameter != null) && (unitsParameter.FirmwareFormatStringSpecified == true))
      {
        // The flow value is preformatted as a string by the unit's firmware format, so the {0:f3}
        // in the FLOW format is ignored for a string argument and the firmware format decides
        // precision.
        flowCurrentValInFwUnits = (MethodObj.Flow_DisplayValue).ToString(unitsParameter.FirmwareFormatString, CultureInfo.InvariantCulture);
      }
      else
      {
        flowCurrentValInFwUnits = MethodObj.Flow_DisplayValue.ToString(CultureInfo.InvariantCulture);
      }

      if (!string.IsNullOrEmpty(flowCurrentValInFwUnits))
      {
        var flowCmd = string.Format(
          CultureInfo.InvariantCulture,
          FlowInstrFormatString,
          flowCurrentValInFwUnits);
        
        // Command order depends on the high limit: above 200.0 flow goes first, otherwise the
        // limits are sent before flow. The order is reversed around this threshold, so changing it
        // alters the sequence the pump receives.
        if (MethodObj.HighPressureLimit > 200.0)
        {
          FWCmds.Add(flowCmd);
          FWCmds.Add(upperPressureLimitCmd);
          FWCmds.Add(lowerpressureLimitCmd);
        }
        else
        {
          FWCmds.Add(upperPressureLimitCmd);
          FWCmds.Add(lowerpressureLimitCmd);
          FWCmds.Add(flowCmd);
        }
      }
    }
  }
}

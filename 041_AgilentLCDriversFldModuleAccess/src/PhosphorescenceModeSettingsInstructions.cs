/*
 * Reads and writes the phosphorescence delay and gate of an FldMethod through the DLAY and GATE
 * firmware instructions, both formatted and parsed as doubles in the invariant culture. Reading is
 * gated by the received AMOD value and writing by MethodObj.AcquisitionMode. The two directions
 * therefore match only because SignalAAquistionMode maps AMOD 1 to PhosphorescenceMode.
 */
namespace Agilent.LCDrivers.Fld.ModuleAccess
{
	using Agilent.LCDrivers.Fld.BusinessObjects;
	using Agilent.LCDrivers.FWInstructionBuilder;
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Globalization;

	public class PhosphorescenceModeSettingsInstructions : ComplexInstructionsBase<FldMethod>
	{
		private const string SignalAModeInstructionName = "AMOD";
		private const string DelayInstructionName = "DLAY";
		private const string GateInstructionName = "GATE";

		protected override void ProcessF2M(FldMethod MethodObj, NameValueCollection FWCmds)
		{
			/*
			 * NOTE:
			 * This instruction is always read. The AMOD instruction controls which settings of the Phosphorescence Mode
			 * settings are active.
			 */
			string signalAMode = FWCmds[SignalAModeInstructionName];
			// AMOD is converted with Convert.ToInt32, so non-numeric text throws FormatException;
			// any value other than 1 skips delay and gate.
			if (signalAMode != null && Convert.ToInt32(signalAMode, CultureInfo.InvariantCulture) == 1)
			{
				string delayStr = FWCmds[DelayInstructionName];
				string gateStr = FWCmds[GateInstructionName];

				// Both values must be present; if either one is missing, neither is updated.
				if (delayStr != null && gateStr != null)
				{
					MethodObj.PhosphorescenceModeSettings.Delay = Convert.ToDouble(delayStr, CultureInfo.InvariantCulture);
					MethodObj.PhosphorescenceModeSettings.Gate = Convert.ToDouble(gateStr, CultureInfo.InvariantCulture);
				}
			}
		}

		protected override void ProcessM2F(FldMethod MethodObj, List<string> FWCmds)
		{
			/*
			 * NOTE:
			 * These instructions are only send, whenn FLD AcquisitionMode is set to PhosphorescenceMode
			 */
			if (MethodObj.AcquisitionMode == AcquisitionModeEnum.PhosphorescenceMode)
			{
				FWCmds.Add(DelayInstructionName + " " + MethodObj.PhosphorescenceModeSettings.Delay.ToString(CultureInfo.InvariantCulture));
				FWCmds.Add(GateInstructionName + " " + MethodObj.PhosphorescenceModeSettings.Gate.ToString(CultureInfo.InvariantCulture));
			}
		}
	}
}

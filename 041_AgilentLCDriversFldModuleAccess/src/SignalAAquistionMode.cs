/*
 * Maps the acquisition mode of an FldMethod to and from the firmware AMOD instruction, with
 * NormalMode, PhosphorescenceMode and AdvancedKineticsMode written as 0, 1 and 2.
 */
namespace Agilent.LCDrivers.Fld.ModuleAccess
{
	using Agilent.LCDrivers.Fld.BusinessObjects;
	using Agilent.LCDrivers.FWInstructionBuilder;
	using System.Collections.Generic;
	using System.Collections.Specialized;

	public class SignalAAquistionMode : ComplexInstructionsBase<FldMethod>
	{
		const string InstructionName = "AMOD";

		protected override void ProcessF2M(FldMethod MethodObj, NameValueCollection FWCmds)
		{
			string value = FWCmds[InstructionName];
			if (value != null)
			{
				// A missing key, or any other value, leaves AcquisitionMode unchanged.
				switch (value)
				{
					case "0":
						MethodObj.AcquisitionMode = AcquisitionModeEnum.NormalMode;
						break;

					case "1":
						MethodObj.AcquisitionMode = AcquisitionModeEnum.PhosphorescenceMode;
						break;

					case "2":
						MethodObj.AcquisitionMode = AcquisitionModeEnum.AdvancedKineticsMode;
						break;
				}
			}
		}

		protected override void ProcessM2F(FldMethod MethodObj, List<string> FWCmds)
		{
			// The mode chosen here also decides whether PhosphorescenceModeSettingsInstructions
			// sends DLAY and GATE.
			switch (MethodObj.AcquisitionMode)
			{
				case AcquisitionModeEnum.NormalMode:
					FWCmds.Add("AMOD 0");
					break;

				case AcquisitionModeEnum.PhosphorescenceMode:
					FWCmds.Add("AMOD 1");
					break;

				case AcquisitionModeEnum.AdvancedKineticsMode:
					FWCmds.Add("AMOD 2");
					break;
			}
		}
	}
}

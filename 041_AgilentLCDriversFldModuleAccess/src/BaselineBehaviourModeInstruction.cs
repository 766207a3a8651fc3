/*
 * Maps the baseline behaviour mode of an FldMethod to and from the firmware instruction BBEH, with
 * Active, Silent and Depending written as 0, 1 and 2. ProcessF2M reads the received value and sets
 * the property, and ProcessM2F appends a single "BBEH n" string.
 */
namespace Agilent.LCDrivers.Fld.ModuleAccess
{
	using Agilent.LCDrivers.Fld.BusinessObjects;
	using Agilent.LCDrivers.FWInstructionBuilder;
	using System.Collections.Generic;
	using System.Collections.Specialized;

	public class BaselineBehaviourModeInstruction : ComplexInstructionsBase<FldMethod>
	{
		const string InstructionName = "BBEH";

		protected override void ProcessF2M(FldMethod MethodObj, NameValueCollection FWCmds)
		{
			string value = FWCmds[InstructionName];
			if (value != null)
			{
				// A missing key, or any value other than "0", "1" or "2", leaves the mode as it
				// was.
				switch (value)
				{
					case "0":
						MethodObj.BaselineBehaviourMode = BaselineBehaviourModeEnum.Active;
						break;

					case "1":
						MethodObj.BaselineBehaviourMode = BaselineBehaviourModeEnum.Silent;
						break;

					case "2":
						MethodObj.BaselineBehaviourMode = BaselineBehaviourModeEnum.Depending;
						break;
				}
			}
		}

		protected override void ProcessM2F(FldMethod MethodObj, List<string> FWCmds)
		{
			// A mode outside these three cases adds no command.
			switch (MethodObj.BaselineBehaviourMode)
			{
				case BaselineBehaviourModeEnum.Active:
					FWCmds.Add("BBEH 0");
					break;

				case BaselineBehaviourModeEnum.Silent:
					FWCmds.Add("BBEH 1");
					break;

				case BaselineBehaviourModeEnum.Depending:
					FWCmds.Add("BBEH 2");
					break;
			}
		}
	}
}

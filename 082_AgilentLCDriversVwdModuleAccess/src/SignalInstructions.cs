using System;
using System.Collections.Specialized;
using System.Globalization;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.LCDrivers.Vwd.ModuleAccess
{
	// Instruction for signal.
	public class SignalInstructions : ComplexInstructionsBase<VwdMethod>
	{
		private const string InstructionName = "SIG1";

		/// <summary>
		/// Process FW to M.
		/// </summary>
       protected override void ProcessF2M(VwdMethod MethodObj, NameValueCollection FWCmds)
		{
			// There is only one supported signal at the moment
			string sigItem = FWCmds[InstructionName];
			// A SIG1 reply switches the signal on. A missing reply leaves UseSignal as it was
			// rather than clearing it.
			if (sigItem != null)
			{
				double sigValue = Convert.ToDouble(sigItem, CultureInfo.InvariantCulture);

				MethodObj.Signals.Signal.UseSignal = true;
				MethodObj.Signals.Signal.Wavelength = sigValue;
			}
		}

		/// <summary>
		/// Process M to FW.
		/// </summary>
		protected override void ProcessM2F(VwdMethod MethodObj, System.Collections.Generic.List<string> FWCmds) 
		{
			// When the signal is off, an empty string is still added to the command list.
			string sig1 = "";
			if (MethodObj.Signals.Signal.UseSignal)
			{
				// The wavelength is a double in invariant form, for example "SIG1 254.5".
				sig1 = InstructionName + " " + MethodObj.Signals.Signal.Wavelength.ToString(CultureInfo.InvariantCulture);
			}
			FWCmds.Add(sig1);
		}
	}
}

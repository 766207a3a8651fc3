/*
 * Sets the configuration's rinse-valve flag from the PICS valve listing, based on whether the
 * helper finds a rinse valve in it.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
	internal class Config_RinseValve : ComplexInstructionsBase<SamplerConfig>
	{
		private string ListValvesInstr = "PICS";

		public Config_RinseValve() : base()
		{
		}

		protected override void ProcessF2M(
			SamplerConfig MethodObj, NameValueCollection FWCmds)
		{
			string val = FWCmds[ListValvesInstr];

			// A missing reply leaves the flag as it was. A present reply always sets it, to true
			// only when a rinse valve name is found.
			if (val != null)
			{
				string firstRinseValve = SamplerValveHelper.GetFirstRinseValve(val);

				if (string.IsNullOrEmpty(firstRinseValve))
				{
					MethodObj.RinseValveInstalled = false;
				}
				else
				{
					MethodObj.RinseValveInstalled = true;
				}
			}
		}

		protected override void ProcessM2F(
			SamplerConfig MethodObj, List<string> FWCmds)
		{
		}
	}
}

/*
 * Marks the sampler configuration as having a flexcube when the PICF reply lists one and the
 * device supports the flexcube extension.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FWInstructionBuilder;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
	/// <summary>
	/// Detects whether a flexcube is installed.
	/// </summary>
	internal class Config_FlexCube : ComplexInstructionsBase<SamplerConfig>
	{
		private string ListFlexCubesInstr = "PICF";

		public Config_FlexCube() : base()
		{
		}

		protected override void ProcessF2M(
			SamplerConfig MethodObj, NameValueCollection FWCmds)
		{
			string val = FWCmds[ListFlexCubesInstr];
			if (!string.IsNullOrEmpty(val))
			{
				string firstFlexcube = SamplerFlexcubeHelper.GetFirstFlexcube(val);

				// The flag is only ever set to true here. With no flexcube listed, an empty reply,
				// or no extension support, the previous value stays.
				if (MethodObj.DeviceCapability.SupportedSamplerCapabilities.IsFlexCubeExtensionSupported &&
					!string.IsNullOrEmpty(firstFlexcube))    
				{
				    MethodObj.FlexCubeInstalled = true;	
				}
			}
		}

		/// <summary>
		/// Nothing is sent to the device, because detection only reads.
		/// </summary>
		protected override void ProcessM2F(
			SamplerConfig MethodObj, List<string> FWCmds)
		{
		}
	}
}

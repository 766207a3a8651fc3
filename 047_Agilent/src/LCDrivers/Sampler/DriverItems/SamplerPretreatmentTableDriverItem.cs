/*
 * Builds the list of step types a sampler pretreatment table can offer. It starts from the base
 * list and appends thirteen step kinds in a fixed order. Hardware-dependent entries follow. Output
 * and external-contacts steps are added only when an external contacts board is both supported and
 * installed, and a move step is added only when IsAls is set.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
namespace Agilent.LCDrivers.Sampler.DriverItems
{
	public sealed class SamplerPretreatmentTableDriverItem : LCPretreatmentTableDriverItem<SamplerConfig, SamplerPretreatment>
	{
		protected override List<ComplexPretreatmentTableEntry> GetPossibleTableEntries()
		{
			List<ComplexPretreatmentTableEntry> list = base.GetPossibleTableEntries();
			list.Add(new PretreatmentDriverItemWash());
			list.Add(new PretreatmentDriverItemRemote());
			list.Add(new PretreatmentDriverItemWaitFor());
			list.Add(new PretreatmentDriverItemRepeat());
			list.Add(new PretreatmentDriverItemRepeatEnd());
			list.Add(new PretreatmentDriverItemComment());
			list.Add(new PretreatmentDriverItemDraw());
			list.Add(new PretreatmentDriverItemEject());
			list.Add(new PretreatmentDriverItemMix());
			list.Add(new PretreatmentDriverItemValve());
			list.Add(new PretreatmentDriverItemNeedle());
			list.Add(new PretreatmentDriverItemInject());
			list.Add(new PretreatmentDriverItemWait());
			// For example, if the board is supported and installed but BCDUsage is not
			// InjectorProgramOutput, only the external-contacts step is added here.
			if (Config.DeviceCapability.SupportedSamplerCapabilities.IsExternalContactsBoardSupported && Config.IsExternalContactsBoardInstalled)
			{
				if (Config.BCDUsage == BCDUsageEnum.InjectorProgramOutput)
				{
					list.Add(new PretreatmentDriverItemOutput());
				}
				list.Add(new PretreatmentDriverItemExtContacts());
			}
			if (Config.DeviceCapability.SupportedSamplerCapabilities.IsAls)
			{
				list.Add(new PretreatmentDriverItemMove());
			}
			return list;
		}
	}
}

/*
 * Reports signal normalization as not supported, with the item typed on the device capability
 * data. Reads succeed with false, the current-state check always passes, and the default is false.
 */
using System;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Vwd.DriverItems
{
	public class IsSignalNormalizationSupportedDriverItem : ComplexAutomationItemBool<VwdConfig, VwdDeviceCapabilityType>
	{
		protected override bool GetDefault()
		{
			return false;
		}

		protected override ParamSetterResult SetWriteCacheValue(BoolTableSettingsDriverItem value, DriverBase.DriverItems.ErrorSeverity rollbackSeverity)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		protected override ParamSetterResult CheckCurrent()
		{
			return DriverItemResult.Ok();
		}

		protected override ParamSetterResult CheckWriteCacheValidationResult()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		protected override ParamSetterResult GetCurrentValue(out IDriverItemValue value)
		{
            value = new DriverItemValueBool(this.ID, false);
			// Unlike the enabled item, this read returns Ok, so false is a real answer rather than
			// an unavailable one.
			return DriverItemResult.Ok();
		}

		public override string Name
		{
			get{
				// The name is the raw ID, not a localized resource string.
				return this.ID;
			}
		}
	}
}

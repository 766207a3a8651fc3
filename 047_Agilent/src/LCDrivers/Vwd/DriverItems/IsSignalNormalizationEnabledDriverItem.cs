/*
 * Reports signal normalization as enabled-unavailable. Every check, write and read returns
 * Unavailable for this item's ID, and both the read value and the default are false.
 */
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Vwd.DriverItems
{
	public class IsSignalNormalizationEnabledDriverItem : ComplexAutomationItemBool<VwdConfig, VwdConfig>
	{
		protected override bool GetDefault()
		{
			return false;
		}

		protected override ParamSetterResult SetWriteCacheValue(BoolTableSettingsDriverItem value, DriverBase.DriverItems.ErrorSeverity rollbackSeverity)
		{
			return DriverItemResult.Unavailable(this.ID);
		}

		protected override ParamSetterResult CheckCurrent()
		{
			return DriverItemResult.Unavailable(this.ID);
		}

		protected override ParamSetterResult CheckWriteCacheValidationResult()
		{
			return DriverItemResult.Unavailable(this.ID);
		}

		protected override ParamSetterResult GetCurrentValue(out IDriverItemValue value)
		{
            // The out value is still filled with false, so callers get a value alongside the
            // Unavailable result.
            value = new DriverItemValueBool(this.ID, false);
			return DriverItemResult.Unavailable(this.ID);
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

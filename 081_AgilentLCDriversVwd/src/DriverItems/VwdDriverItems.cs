/*
 * Defines two boolean automation items for signal normalization, both of which report the value
 * false. The supported item answers its current-value read and its check with Ok. Writing to it or
 * validating its write cache throws. The enabled item answers every read, check and write with
 * Unavailable, yet still hands back false as the value. Each item's Name is its ID.
 */
using System;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.LCDrivers.Vwd.DriverItems
{
    public class IsSignalNormalizationSupportedDriverItem : ComplexAutomationItemBool<VwdConfig, VwdDeviceCapabilityType>
    {
        protected override bool GetDefault()
        {
            return false;
        }

        /// <summary>
        /// A write attempt surfaces as a plain Exception rather than as a result code.
        /// </summary>
        protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueBool value, AutomationItemResultEnum rollbackSeverity)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override IAutomationItemResult CheckCurrent()
        {
            return AutomationItemResult.Ok();   
        }

        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
        {
            // The value is hard-coded false; no capability data is consulted.
            value = new AutomationItemValueBool(ID, false);
            return AutomationItemResult.Ok();
        }
        public override string Name
        {
            get
            {
                return ID;
            }
        }
    }

    public class IsSignalNormalizationEnabledDriverItem : ComplexAutomationItemBool<VwdConfig, VwdConfig>
    {
        protected override bool GetDefault()
        {
            return false;
        }

        protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueBool value, AutomationItemResultEnum rollbackSeverity)
        {
            // Unlike the supported item, writes here are refused with an Unavailable result
            // instead of throwing.
            return AutomationItemResult.Unavailable(ID);
        }



        protected override IAutomationItemResult CheckCurrent()
        {
            return AutomationItemResult.Unavailable(ID);
        }

        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            return AutomationItemResult.Unavailable(ID);
        }

        protected override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
        {
            value = new AutomationItemValueBool(ID, false);
            // The out value must still be assigned even though the result reports Unavailable.
            return AutomationItemResult.Unavailable(ID);
        }
        public override string Name
        {
            get
            {
                return ID;
            }
        }
    }
}

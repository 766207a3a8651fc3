/*
 * Exposes whether a wellplate is installed in one slot as a writable boolean, offered only when
 * the sampler reports IsHipAls. OnInit derives a zero-based slot index from the number in the item
 * ID. Reads use the current installed-wellplates data and writes go to its write cache. The ID and
 * UpsideDown items refuse an empty slot, but this item only checks that the slot index is in
 * range, because it is the flag those items test.
 */
using System;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    /// <summary>
    /// Wellplate Installed
    /// </summary>
    public class DriverItem_InstalledWellplates_Wellplate_Installed : ComplexAutomationItemBool<SamplerConfig, InstalledWellplates>
    {
        /// <summary>
        /// Zero-based slot index from OnInit; for example, ID number 1 gives 0. A negative value or
        /// one past Slots.Count makes every access return Unavailable.
        /// </summary>
        private int m_wellplateIndex;

        #region IDriverItem

        public override bool ConfigConditionFulfilled()
        {
            if (!base.Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                return false;
            }

            return base.ConfigConditionFulfilled();
        }
              
        #endregion

        #region AutomationItemBase

        protected override void OnInit()
        {
            base.OnInit();

            // Holds GetNumber's ref output; it is not used afterwards.
            int dummy = 0;

            // parse for indices
            m_wellplateIndex = WellplateHelpers.GetNumber(base.ID, ref dummy) - 1; // convert to zero based
        }

        #endregion

        #region IAutomationItemBool

        protected override bool GetDefault()
        {
            return false;
        }

        /// <summary>
        /// Stores the flag without checking its previous value. Setting it to true in the write
        /// cache is what lets the ID and UpsideDown items write to that slot, and setting it to
        /// false makes them return Unavailable there.
        /// </summary>
        protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueBool value, AutomationItemResultEnum rollbackSeverity)
        {
            // check for unavailability of values
            if (m_wellplateIndex < 0 || m_wellplateIndex >= base.DataRootWriteCache.Slots.Count)
            {
                return AutomationItemResult.Unavailable(base.ID);
            }

            // store
            base.DataRootWriteCache.Slots[m_wellplateIndex].WellplateInstalled = value.Value;
            
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Any bool is accepted, so no validation is done.
        /// </summary>
        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Only the range is checked here, because an empty slot still has a valid false flag to
        /// report.
        /// </summary>
        protected override IAutomationItemResult CheckCurrent()
        {
            // check for unavailability of values
            if (m_wellplateIndex < 0 || m_wellplateIndex >= base.CurrentDataRoot.Slots.Count)
            {
                return AutomationItemResult.Unavailable(base.ID);
            }

            return AutomationItemResult.Ok();
        }

        protected override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
        {
            // init
            value = null;

            // check for unavailability of values
            if (m_wellplateIndex < 0 || m_wellplateIndex >= base.CurrentDataRoot.Slots.Count)
            {
                return AutomationItemResult.Unavailable(base.ID);
            }

            // store
            value = new AutomationItemValueBool(base.ID, base.CurrentDataRoot.Slots[m_wellplateIndex].WellplateInstalled);

            return AutomationItemResult.Ok();
        }

        #endregion

        #region IAutomationItem

        public override string Name
        {
            get { return "@@" + base.ID; }
        }

        #endregion
    }
}

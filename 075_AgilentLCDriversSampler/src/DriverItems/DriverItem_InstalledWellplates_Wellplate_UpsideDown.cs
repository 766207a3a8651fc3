/*
 * Exposes whether the wellplate in one installed slot is mounted upside down, as a writable
 * boolean offered only when the sampler reports IsHipAls. OnInit derives a zero-based slot index
 * from the number in the item ID. Each access checks that index against Slots and requires the
 * slot's WellplateInstalled flag, returning Unavailable otherwise. Writes go to the write-cache
 * copy of the installed-wellplates data and reads come from the current data root.
 */
using System;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    /// <summary>
    /// Wellplate UpsideDown
    /// </summary>
    public class DriverItem_InstalledWellplates_Wellplate_UpsideDown : ComplexAutomationItemBool<SamplerConfig, InstalledWellplates>
    {
        /// <summary>
        /// Zero-based slot index parsed once in OnInit; for example, ID number 2 gives 1.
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

            // Only receives GetNumber's ref output.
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
        /// Refuses to write unless the cached slot is marked installed, so the Installed item has
        /// to have set the flag to true in the same write cache first.
        /// </summary>
        protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueBool value, AutomationItemResultEnum rollbackSeverity)
        {
            // check for unavailability of values
            if (m_wellplateIndex < 0 || m_wellplateIndex >= base.DataRootWriteCache.Slots.Count)
            {
                return AutomationItemResult.Unavailable(base.ID);
            }
            // The flag is read from the write cache, not the current data, so a pending change to
            // the Installed item is taken into account.
            if (base.DataRootWriteCache.Slots[m_wellplateIndex].WellplateInstalled == false)
            {
                return AutomationItemResult.Unavailable(base.ID);
            }

            // store
            base.DataRootWriteCache.Slots[m_wellplateIndex].Wellplate.UpsideDown = value.Value;
            
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Unlike the ID item, no error-info validation is run; any bool passes.
        /// </summary>
        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Makes the same index and installed checks as GetCurrentValue, so both methods report
        /// Unavailable in the same cases.
        /// </summary>
        protected override IAutomationItemResult CheckCurrent()
        {
            // check for unavailability of values
            if (m_wellplateIndex < 0 || m_wellplateIndex >= base.CurrentDataRoot.Slots.Count)
            {
                return AutomationItemResult.Unavailable(base.ID);
            }
            if (base.CurrentDataRoot.Slots[m_wellplateIndex].WellplateInstalled == false)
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
            if (base.CurrentDataRoot.Slots[m_wellplateIndex].WellplateInstalled == false)
            {
                return AutomationItemResult.Unavailable(base.ID);
            }

            // store
            value = new AutomationItemValueBool(base.ID, base.CurrentDataRoot.Slots[m_wellplateIndex].Wellplate.UpsideDown);

            return AutomationItemResult.Ok();
        }

        #endregion

        #region IAutomationItem

        public override string Name
        {
            // The display name is the item ID prefixed with "@@".
            get { return "@@" + base.ID; }
        }

        #endregion
    }
}

/*
 * Exposes the identifier string of the wellplate in one installed slot as a readable and writable
 * item, offered only on samplers whose capabilities report IsHipAls. OnInit turns the number in
 * the item ID into a zero-based slot index. Every read, write and validation first checks that
 * index against the Slots list and checks the slot's WellplateInstalled flag, returning
 * Unavailable if either check fails. Writes land in the write-cache copy of the
 * installed-wellplates data and are validated there through the wellplate object's error info.
 * Reads come from the current data root.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    /// <summary>
    /// Wellplate ID
    /// </summary>
    public class DriverItem_InstalledWellplates_Wellplate_ID : ComplexAutomationItemString<SamplerConfig, InstalledWellplates>
    {
        /// <summary>
        /// Zero-based slot index, set once in OnInit and read unchanged by every other method. A
        /// parsed number of 0 leaves it at -1, which the range checks turn into Unavailable.
        /// </summary>
        private int m_wellplateIndex;

        #region IDriverItem

        public override bool ConfigConditionFulfilled()
        {
            // The HipAls capability is tested before the base condition, so on other samplers the
            // base condition is never consulted.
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

            // Only receives GetNumber's ref output; nothing reads it afterwards.
            int dummy = 0;

            // parse for indices
            m_wellplateIndex = WellplateHelpers.GetNumber(base.ID, ref dummy) - 1; // convert to zero based
        }

        #endregion

        #region IAutomationItemString

        protected override string GetDefault()
        {
            // not applicable
            return string.Empty;
        }

        protected override bool GetDiscreteValues(out List<string> discreteValues, out List<string> discreteValueNames)
        {
            // not applicable
            discreteValues = null;
            discreteValueNames = null;
            return false;
        }

        /// <summary>
        /// Writes only into the write cache, never into the current data root. The installed check
        /// means an ID can't be stored for a slot whose cached WellplateInstalled flag is still
        /// false.
        /// </summary>
        protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueString value, AutomationItemResultEnum rollbackSeverity)
        {
            // check for unavailability of values
            if (m_wellplateIndex < 0 || m_wellplateIndex >= base.DataRootWriteCache.Slots.Count)
            {
                // Example: with three slots, ID number 3 gives index 2 and passes, while number 4
                // gives index 3 and ends here.
                return AutomationItemResult.Unavailable(base.ID);
            }
            if (base.DataRootWriteCache.Slots[m_wellplateIndex].WellplateInstalled == false)
            {
                return AutomationItemResult.Unavailable(base.ID);
            }

            // store
            base.DataRootWriteCache.Slots[m_wellplateIndex].Wellplate.WellplateID = value.Value;
                        
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// The name "WellplateID" is passed as the IDataErrorInfo column name, so it has to match
        /// the property that SetWriteCacheValue writes.
        /// </summary>
        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            // check for unavailability of values
            if (m_wellplateIndex < 0 || m_wellplateIndex >= base.DataRootWriteCache.Slots.Count)
            {
                return AutomationItemResult.Unavailable(base.ID);
            }
            if (base.DataRootWriteCache.Slots[m_wellplateIndex].WellplateInstalled == false)
            {
                return AutomationItemResult.Unavailable(base.ID);
            }

            // have to do this since the wellplate is embedded in another class
            return base.ValidateValueUsingIDataErrorInfo(base.DataRootWriteCache.Slots[m_wellplateIndex].Wellplate,"WellplateID");
        }

        /// <summary>
        /// Makes the same two checks as GetCurrentValue against the current data root, so the two
        /// methods need to stay in step.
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
            value = new AutomationItemValueString(base.ID, base.CurrentDataRoot.Slots[m_wellplateIndex].Wellplate.WellplateID);

            return AutomationItemResult.Ok();
        }

        #endregion

        #region IAutomationItem

        public override string Name
        {
            // The display name is the item ID with "@@" in front.
            get { return "@@" + base.ID; }
        }

        #endregion
    }
}

/*
 * Reports, read-only, the unit identifier of a wellplate position from sampler status, for
 * samplers that report IsHipAls. OnInit parses two numbers from the item ID into zero-based tray
 * and wellplate indices. CheckCurrent and GetCurrentValue both pass those indices to
 * WellplateHelpers.FindWellplate, and a null result means Unavailable. Writes throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    /// <summary>
    /// Wellplate unit identifier
    /// </summary>
    public class DriverItem_Wellplate_Identifier : ComplexAutomationItemString<SamplerConfig, SamplerStatus>
    {
        /// <summary>
        /// Zero-based tray index from the first number GetNumber returns for the ID.
        /// </summary>
        private int m_trayIndex;
        /// <summary>
        /// Zero-based wellplate index from the second number GetNumber returns; for example, 1
        /// gives 0.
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

            // dummy is passed by ref to both GetNumber calls, so the second call starts from
            // whatever value the first call left in it. The order of the two assignments decides
            // which number becomes the tray and which becomes the wellplate.
            int dummy = 0;

            // parse for indices
            m_trayIndex = WellplateHelpers.GetNumber(base.ID, ref dummy) - 1; // convert to zero based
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
        /// The item has no write path: any attempt to set it throws.
        /// </summary>
        protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueString value, AutomationItemResultEnum rollbackSeverity)
        {
            // not applicable for read-only diagnostics items
            throw new NotSupportedException();
        }

        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            // Always Ok, since nothing is ever written that would need validating.
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Only the position lookup is checked. No unit definition is needed, because the
        /// identifier comes from the position itself.
        /// </summary>
        protected override IAutomationItemResult CheckCurrent()
        {
            // check for unavailability of values
            TrayUnitPositionType unitElement = WellplateHelpers.FindWellplate(base.CurrentDataRoot, m_trayIndex, m_wellplateIndex);
            if (unitElement == null)
            {
                return AutomationItemResult.Unavailable(base.ID);
            }

            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// The identifier returned here is the same key that the IsWellSquare, NumCols, NumRows and
        /// WellVolume items pass to FindUnit.
        /// </summary>
        protected override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
        {
            // init
            value = null;

            // check
            TrayUnitPositionType unitElement = WellplateHelpers.FindWellplate(base.CurrentDataRoot, m_trayIndex, m_wellplateIndex);
            if (unitElement == null)
            {
                return AutomationItemResult.Unavailable(base.ID);
            }

            // store
            value = new AutomationItemValueString(base.ID, unitElement.UnitIdentifier);

            return AutomationItemResult.Ok();
        }

        #endregion

        #region IAutomationItem

        public override string Name
        {
            // The display name is "@@" followed by the item ID.
            get { return "@@" + base.ID; }
        }

        #endregion
    }
}

/*
 * Reports, read-only, the rotation of the unit at a given tray and wellplate position in sampler
 * status, as an enum item with two entries. It is offered only when the sampler reports IsHipAls.
 * OnInit parses zero-based tray and wellplate indices from the item ID, and reads locate the
 * position with WellplateHelpers.FindWellplate. Unlike the size items, no unit definition is
 * looked up, because rotation is stored on the position itself. Writes throw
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
    /// Wellplate unit rotation
    /// </summary>
    public class DriverItem_Wellplate_Rotation : ComplexAutomationItemEnum<SamplerConfig, SamplerStatus>
    {
        /// <summary>
        /// Zero-based tray index parsed first from the ID.
        /// </summary>
        private int m_trayIndex;
        /// <summary>
        /// Zero-based wellplate index parsed second from the ID.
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

            // The shared ref value links the two GetNumber calls, so their order matters.
            int dummy = 0;

            // parse for indices
            m_trayIndex = WellplateHelpers.GetNumber(base.ID, ref dummy) - 1; // convert to zero based
            m_wellplateIndex = WellplateHelpers.GetNumber(base.ID, ref dummy) - 1; // convert to zero based
        }

        #endregion

        #region IAutomationItemEnum

        /// <summary>
        /// The default is the 0-degree entry, the first of the two entries listed in
        /// GetEnumEntries.
        /// </summary>
        protected override Enum GetDefault()
        {
            // controllably return zero index
            return RotationEnum.Item0;
        }

        /// <summary>
        /// Only these two entries are listed, each paired with an internal name and a display text.
        /// </summary>
        protected override void GetEnumEntries(List<EnumEntry> enumEntries)
        {
            enumEntries.Add(new EnumEntry("Rotation0", RotationEnum.Item0, "@@0 degrees"));
            enumEntries.Add(new EnumEntry("Rotation180", RotationEnum.Item180, "@@180 degrees"));
        }

        /// <summary>
        /// Rotation can't be set through this item; any call throws.
        /// </summary>
        protected override IAutomationItemResult SetWriteCacheValue(Enum value, AutomationItemResultEnum rollbackSeverity)
        {
            // not applicable for read-only diagnostics items
            throw new NotSupportedException();
        }

        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            // Always Ok, since no value is ever written.
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Needs only the position, not a unit definition, matching what GetCurrentValue reads.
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

        protected override IAutomationItemResult GetCurrentValue(out Enum value)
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
            value = unitElement.Rotation;

            // The Rotation value read from the position is returned as the item's enum value.
            return AutomationItemResult.Ok();
        }

        #endregion

        #region IAutomationItem

        public override string Name
        {
            // The display name is "@@" followed by the ID.
            get { return "@@" + base.ID; }
        }

        #endregion
    }
}

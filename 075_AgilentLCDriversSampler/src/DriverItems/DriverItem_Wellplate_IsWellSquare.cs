/*
 * Reports, read-only, whether the wells of the unit at a given tray and wellplate position are
 * square. The item is offered only when wellplate information is enabled as diagnostic items and
 * the sampler reports IsHipAls. OnInit parses zero-based tray and wellplate indices from the item
 * ID. Reading takes two steps: FindWellplate locates the position in the current status, then
 * FindUnit looks up its unit definition by UnitIdentifier. IsSquare comes from that definition,
 * and a null at either step gives Unavailable.
 */
using System;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    /// <summary>
    /// Wellplate IsWellSquare
    /// </summary>
    public class DriverItem_Wellplate_IsWellSquare : ComplexAutomationItemBool<SamplerConfig, SamplerStatus>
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

        /// <summary>
        /// Both switches must be on. The diagnostics option is tested first and the HipAls
        /// capability second, before the base condition.
        /// </summary>
        public override bool ConfigConditionFulfilled()
        {
            if (!base.Config.DeviceCapability.ApplicationCustomization.ShowWellplateInformationAsDiagItems)
            {
                return false;
            }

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

            // Shared by ref between the two GetNumber calls, so the second parse starts where the
            // first left it.
            int dummy = 0;

            // parse for indices
            m_trayIndex = WellplateHelpers.GetNumber(base.ID, ref dummy) - 1; // convert to zero based
            m_wellplateIndex = WellplateHelpers.GetNumber(base.ID, ref dummy) - 1; // convert to zero based
        }

        #endregion

        #region IAutomationItemBool

        protected override bool GetDefault()
        {
            return false;
        }

        /// <summary>
        /// Writing is not supported; any call throws.
        /// </summary>
        protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueBool value, AutomationItemResultEnum rollbackSeverity)
        {
            // not applicable for read-only modeled tray units
            throw new Exception("The method or operation is not implemented.");
        }

        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Mirrors both lookups in GetCurrentValue, so the item is available only when a value can
        /// actually be read.
        /// </summary>
        protected override IAutomationItemResult CheckCurrent()
        {
            // read from status
            TrayUnitPositionType wellplateelement = WellplateHelpers.FindWellplate(base.CurrentDataRoot, m_trayIndex, m_wellplateIndex);
            if (wellplateelement == null)
            {
                return AutomationItemResult.Unavailable(base.ID);
            }
            // A position can exist while its unit identifier matches no definition, and in that
            // case the item is still Unavailable.
            TrayUnitDefinitionType unitDefinitionElement = base.CurrentDataRoot.FindUnit(wellplateelement.UnitIdentifier);            
            if (unitDefinitionElement == null)
            {
                // for identification
                return AutomationItemResult.Unavailable(base.ID);
            }

            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// The value comes from the unit definition, not the position, so every position sharing a
        /// UnitIdentifier reports the same IsSquare.
        /// </summary>
        protected override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
        {
            // init
            value = null;

            // read from status
            TrayUnitPositionType wellplateelement = WellplateHelpers.FindWellplate(base.CurrentDataRoot, m_trayIndex, m_wellplateIndex);
            if (wellplateelement == null)
            {
                return AutomationItemResult.Unavailable(base.ID);
            }
            TrayUnitDefinitionType unitDefinitionElement = base.CurrentDataRoot.FindUnit(wellplateelement.UnitIdentifier);
            if (unitDefinitionElement == null)
            {
                // for identification
                return AutomationItemResult.Unavailable(base.ID);
            }

            // store
            value = new AutomationItemValueBool(base.ID, unitDefinitionElement.IsSquare);

            return AutomationItemResult.Ok();
        }

        #endregion

        #region IAutomationItem

        public override string Name
        {
            // The display name is the ID with "@@" prepended.
            get { return "@@" + base.ID; }
        }

        #endregion
    }
}

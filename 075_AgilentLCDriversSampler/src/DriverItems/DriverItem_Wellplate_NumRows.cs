/*
 * Reports, read-only, the number of well rows of the unit at a given tray and wellplate position.
 * The item is offered only when wellplate information is enabled for diagnostics and the sampler
 * reports IsHipAls. OnInit parses zero-based tray and wellplate indices from the item ID. Each
 * read first finds the position with FindWellplate in the current status, then finds its unit
 * definition by UnitIdentifier with FindUnit. NumRows is taken from that definition, and a null at
 * either step makes the item Unavailable.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    /// <summary>
    /// Wellplate NumRows
    /// </summary>
    public class DriverItem_Wellplate_NumRows : ComplexAutomationItemInt<SamplerConfig, SamplerStatus>
    {
        /// <summary>
        /// Zero-based tray index from the first number parsed out of the ID.
        /// </summary>
        private int m_trayIndex;
        /// <summary>
        /// Zero-based wellplate index from the second number; for example, a parsed 3 becomes 2.
        /// </summary>
        private int m_wellplateIndex;
        
        #region IDriverItem

        /// <summary>
        /// The diagnostics option is checked first and the HipAls capability second; the base
        /// condition is consulted only when both pass.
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

            // Passed by ref to both parses, so the second call continues from the state the first
            // call left.
            int dummy = 0;

            // parse for indices
            m_trayIndex = WellplateHelpers.GetNumber(base.ID, ref dummy) - 1; // convert to zero based
            m_wellplateIndex = WellplateHelpers.GetNumber(base.ID, ref dummy) - 1; // convert to zero based
        }

        #endregion

        #region IAutomationItemInt

        /// <summary>
        /// The whole int range is returned with false, so no limits are reported.
        /// </summary>
        protected override bool GetLimits(out int min, out int max)
        {
            min = int.MinValue;
            max = int.MaxValue;
            return false;
        }

        /// <summary>
        /// The list is null and the method returns false, so no discrete values are offered.
        /// </summary>
        protected override bool GetDiscreteValues(out List<int> discreteValues)
        {
            discreteValues = null;
            return false;
        }

        /// <summary>
        /// The increment is 1 but the method returns false, so no formatting is reported.
        /// </summary>
        protected override bool GetFormatting(out int increment)
        {
            increment = 1;

            return false;
        }

        /// <summary>
        /// A row count has no unit, hence the empty string.
        /// </summary>
        protected override string GetUnits()
        {
            return string.Empty;
        }

        /// <summary>
        /// Defaults to 1 row.
        /// </summary>
        protected override int GetDefault()
        {
            return 1;
        }

        /// <summary>
        /// The row count belongs to the unit definition and can't be set; any call throws.
        /// </summary>
        protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueInt value, AutomationItemResultEnum rollbackSeverity)
        {
            // not applicable for modeled tray unit
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Nothing is ever written to the cache, so validation always succeeds.
        /// </summary>
        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Performs the same two lookups as GetCurrentValue so that availability and readability
        /// agree.
        /// </summary>
        protected override IAutomationItemResult CheckCurrent()
        {
            // read from status
            TrayUnitPositionType wellplateelement = WellplateHelpers.FindWellplate(base.CurrentDataRoot, m_trayIndex, m_wellplateIndex);
            if (wellplateelement == null)
            {
                return AutomationItemResult.Unavailable(base.ID);
            }
            // A found position whose UnitIdentifier has no matching definition still ends as
            // Unavailable.
            TrayUnitDefinitionType unitDefinitionelement = base.CurrentDataRoot.FindUnit(wellplateelement.UnitIdentifier);
            if (unitDefinitionelement == null)
            {
                return AutomationItemResult.Unavailable(base.ID);
            }

            return AutomationItemResult.Ok();
        }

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
            TrayUnitDefinitionType unitDefinitionelement = base.CurrentDataRoot.FindUnit(wellplateelement.UnitIdentifier);
            if (unitDefinitionelement == null)
            {
                return AutomationItemResult.Unavailable(base.ID);
            }

            // store
            value = new AutomationItemValueInt(base.ID, unitDefinitionelement.NumRows);

            // Positions sharing one unit definition all report the same row count.
            return AutomationItemResult.Ok();
        }
        
        #endregion

        #region IAutomationItem

        public override string Name
        {
            // The display name prefixes the ID with "@@".
            get { return "@@" + base.ID; }
        }

        #endregion
    }
}

/*
 * Reports, read-only, the well volume of the unit at a given tray and wellplate position as a
 * double. The item is offered only when wellplate information is shown as diagnostic items and the
 * sampler reports IsHipAls. OnInit parses zero-based tray and wellplate indices from the item ID.
 * The value is resolved in two steps: FindWellplate locates the position in the current status,
 * then FindUnit fetches the unit definition named by its UnitIdentifier. Volume is read from that
 * definition, and a null at either step gives Unavailable.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    /// <summary>
    /// Wellplate WellVolume
    /// </summary>
    public class DriverItem_Wellplate_WellVolume : ComplexAutomationItemDouble<SamplerConfig, SamplerStatus>
    {
        /// <summary>
        /// Zero-based tray index; for example, a parsed 2 becomes 1.
        /// </summary>
        private int m_trayIndex;
        /// <summary>
        /// Zero-based wellplate index, parsed after the tray index.
        /// </summary>
        private int m_wellplateIndex;

        #region IDriverItem

        /// <summary>
        /// Requires the diagnostics option first and the HipAls capability second before the base
        /// condition is asked.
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

            // The ref value is shared across both GetNumber calls, so the tray number has to be
            // parsed first.
            int dummy = 0;

            // parse for indices
            m_trayIndex = WellplateHelpers.GetNumber(base.ID, ref dummy) - 1; // convert to zero based
            m_wellplateIndex = WellplateHelpers.GetNumber(base.ID, ref dummy) - 1; // convert to zero based
        }

        #endregion

        #region IAUtomationItemDouble

        /// <summary>
        /// The full double range is returned with false, so no limits are reported.
        /// </summary>
        protected override bool GetLimits(out double min, out double max)
        {
            min = double.MinValue;
            max = double.MaxValue;
            return false;
        }

        /// <summary>
        /// No discrete values: the list is null and the method returns false.
        /// </summary>
        protected override bool GetDiscreteValues(out List<double> discreteValues)
        {
            discreteValues = null;
            return false;
        }

        /// <summary>
        /// Zero decimal places and a step of 1.0, but the false result means no formatting is
        /// reported.
        /// </summary>
        protected override bool GetFormatting(out int decimalPlaces, out double increment)
        {
            decimalPlaces = 0;
            increment = 1.0;

            return false;
        }

        /// <summary>
        /// The unit string is left empty; no unit is reported for the volume.
        /// </summary>
        protected override string GetUnits()
        {
            return string.Empty;
        }

        /// <summary>
        /// Defaults to 0.0.
        /// </summary>
        protected override double GetDefault()
        {
            return 0.0;
        }

        /// <summary>
        /// The volume belongs to the unit definition and can't be written; any call throws.
        /// </summary>
        protected override IAutomationItemResult SetWriteCacheValue(IAutomationItemValueDouble value, AutomationItemResultEnum rollbackSeverity)
        {
            // not applicable for modeled tray unit
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Validation always passes, because this item never fills the cache.
        /// </summary>
        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Performs the same two lookups as GetCurrentValue, so the item is available only when a
        /// volume can be read.
        /// </summary>
        protected override IAutomationItemResult CheckCurrent()
        {
            // read from status
            TrayUnitPositionType wellplateelement = WellplateHelpers.FindWellplate(base.CurrentDataRoot, m_trayIndex, m_wellplateIndex);
            if (wellplateelement == null)
            {
                return AutomationItemResult.Unavailable(base.ID);
            }
            // A position whose UnitIdentifier matches no definition still ends as Unavailable.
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
            value = new AutomationItemValueDouble(base.ID, unitDefinitionelement.Volume);

            // All positions that share one unit definition report the same volume.
            return AutomationItemResult.Ok();
        }
        
        #endregion

        #region IAutomationItem

        public override string Name
        {
            // The display name is the ID with "@@" in front.
            get { return "@@" + base.ID; }
        }

        #endregion
    }
}

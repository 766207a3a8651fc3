/*
 * Exposes the timetable entry that changes the peak detector threshold as an automation item with
 * one double argument. OnInit builds its descriptor from the method's threshold limits, default
 * and unit. GetValue, SetValue, CheckValidationResult and CreateElementValue then use that
 * descriptor's ID to move the value between entry, parameter dictionary and validation.
 */
namespace Agilent.LCDrivers.Fld.DriverItems
{
    #region Using Directives

    using System;
    using System.Collections.Generic;

    using Agilent.DriverBase.DriverItems;
    using Agilent.LCDrivers.Fld.BusinessObjects;

    using Resources = Agilent.LCDrivers.Fld.BusinessObjects.Resources.FldMethodResources;

    #endregion Using Directives

    /// <summary>
    /// Bound to the FLD config, the FLD method and the ChangePeakDetectorThreshold entry type.
    /// </summary>
    public sealed class TimeTableDriverItemPeakDetectorThreshold : ComplexTimeTableEntry<FldConfig, FldMethod, ChangePeakDetectorThreshold>
    {
        public override string ID
        {
            get
            {
                return "PeakDetectorThreshold";
            }
        }

        public override String Name
        {
            get
            {
                return Resources.TT_ChangePeakDetectorThreshold;
            }
        }

        /// <summary>
        /// Must run before the other overrides, because each of them reads m_thresholdDescriptor,
        /// which stays null until this method assigns it.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            // Bounds come from LowerLimit.Threshold and UpperLimit.Threshold, the default from
            // FullDefault.Threshold, and the unit from FullDefault.Threshold_Unit.
            this.m_thresholdDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Threshold",
                                                                                   Resources.Property_Timetable_TimetableEntry_Threshold,
                                                                                   this.FullDefault.Threshold_Unit,
                                                                                   this.LowerLimit.Threshold,
                                                                                   this.UpperLimit.Threshold,
                                                                                   this.FullDefault.Threshold,
                                                                                   false,
                                                                                   true);

            this.AddElement(this.m_thresholdDescriptor);
        }

        /// <summary>
        /// The base result is returned unchanged. The threshold is appended to entryValue after the
        /// base entries, e.g. a Threshold of 5 adds the double 5 under the descriptor's ID.
        /// </summary>
        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangePeakDetectorThreshold timeTableEntry)
        {
            IAutomationItemResult result = base.GetValue(entryValue, timeTableEntry);

            entryValue.AddEntry(new AutomationItemValueDouble(this.m_thresholdDescriptor.ID, timeTableEntry.Threshold));

            return result;
        }

        /// <summary>
        /// SetValue
        /// </summary>
        /// <param name="timeTableEntry">TimeTableEntry method part</param>
        /// <param name="paramDict">parameter dictionary</param>
        /// <param name="rollbackSeverity">rollback severity</param>
        /// <returns>
        /// IAutomationItemResult
        /// </returns>
        protected override IAutomationItemResult SetValue(ChangePeakDetectorThreshold timeTableEntry,
                                                          Dictionary<string, IAutomationItemValue> paramDict,
                                                          AutomationItemResultEnum rollbackSeverity)
        {
            // The base SetValue runs first, and its result decides whether this item writes
            // anything.
            IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // If the base result is at least as severe as rollbackSeverity, the method returns
            // before touching the entry. Threshold then keeps its old value, and its dictionary
            // entry stays in place.
            if (result.Enum >= rollbackSeverity)
            {
                return result;
            }
            // paramDict must hold an IAutomationItemValueDouble under the descriptor's ID. The
            // indexer throws KeyNotFoundException when the key is missing.
            timeTableEntry.Threshold = (paramDict[this.m_thresholdDescriptor.ID] as IAutomationItemValueDouble).Value;
            // The consumed entry is removed, so on return paramDict holds only entries this item
            // did not read.
            paramDict.Remove(this.m_thresholdDescriptor.ID);

            return result;
        }

        /// <summary>
        /// CheckValidationResult
        /// </summary>
        /// <param name="timeTableEntry">TimeTableEntry</param>
        /// <returns>
        /// IAutomationItemResult
        /// </returns>
        protected override IAutomationItemResult CheckValidationResult(ChangePeakDetectorThreshold timeTableEntry)
        {
            IAutomationItemResult result = base.CheckValidationResult(timeTableEntry);

            // "Threshold" must match the ChangePeakDetectorThreshold property name exactly,
            // because IDataErrorInfo is queried by that string.
            result = AutomationItemResult.Combine(result, ValidateValueUsingIDataErrorInfo(this.m_thresholdDescriptor.ID, timeTableEntry, "Threshold"));

            return result;
        }

        /// <summary>
        /// CreateElementValue
        /// </summary>
        /// <param name="entryID">entryId</param>
        /// <returns>
        /// IAutomationItemValue
        /// </returns>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // A request for the threshold ID gets a double holding FullDefault.Threshold.
            if (entryID == this.m_thresholdDescriptor.ID)
            {
                return new AutomationItemValueDouble(this.m_thresholdDescriptor.ID, this.FullDefault.Threshold);
            }

            // Any other ID is left to the base implementation.
            return base.CreateElementValue(entryID);
        }

        /// <summary>
        /// Assigned in OnInit. Its ID is the key shared by all four value and validation overrides.
        /// </summary>
        private AutomationItemArgumentDescriptorDouble m_thresholdDescriptor;
    }
}

/*
 * Exposes the timetable entry that changes the peak detector's peak width as an automation item
 * with one integer argument. OnInit builds its descriptor from the method's peak width limits and
 * default. GetValue, SetValue, CheckValidationResult and CreateElementValue then use that
 * descriptor's ID to carry the value between entry, parameter dictionary and validation.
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
    /// Bound to the FLD config, the FLD method and the ChangePeakwidthPeakDetector entry type.
    /// </summary>
    public sealed class TimeTableDriverItemPeakwidthPeakDetector : ComplexTimeTableEntry<FldConfig, FldMethod, ChangePeakwidthPeakDetector>
    {
        public override string ID
        {
            get
            {
                return "PeakwidthPeakDetector";
            }
        }

        public override String Name
        {
            get
            {
                return Resources.TT_ChangePeakwidthPeakDetector;
            }
        }

        /// <summary>
        /// Must run before the other overrides, because each of them reads m_peakwidthDescriptor,
        /// which stays null until this method assigns it.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            // An integer descriptor with string.Empty as its unit, so Peakwidth carries no unit
            // text. Its bounds and default come from LowerLimit, UpperLimit and FullDefault.
            this.m_peakwidthDescriptor = new AutomationItemArgumentDescriptorInt(this, "Peakwidth",
                                                                                 Resources.Property_Timetable_TimetableEntry_Peakwidth,
                                                                                 string.Empty,
                                                                                 this.LowerLimit.Peakwidth,
                                                                                 this.UpperLimit.Peakwidth,
                                                                                 this.FullDefault.Peakwidth,
                                                                                 false,
                                                                                 true);

            this.AddElement(this.m_peakwidthDescriptor);
        }

        /// <summary>
        /// The base result is returned unchanged. The peak width is appended to entryValue as an
        /// integer after the base entries, e.g. Peakwidth 3 adds the int 3 under the descriptor's
        /// ID.
        /// </summary>
        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangePeakwidthPeakDetector timeTableEntry)
        {
            IAutomationItemResult result = base.GetValue(entryValue, timeTableEntry);

            entryValue.AddEntry(new AutomationItemValueInt(this.m_peakwidthDescriptor.ID, timeTableEntry.Peakwidth));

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
        protected override IAutomationItemResult SetValue(ChangePeakwidthPeakDetector timeTableEntry,
                                                          Dictionary<string, IAutomationItemValue> paramDict,
                                                          AutomationItemResultEnum rollbackSeverity)
        {
            // The base SetValue runs first, and its result decides whether this item writes
            // anything.
            IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // If the base result is at least as severe as rollbackSeverity, the method returns
            // before touching the entry. Peakwidth then keeps its old value, and its dictionary
            // entry stays in place.
            if (result.Enum >= rollbackSeverity)
            {
                return result;
            }
            // paramDict must hold an IAutomationItemValueInt under the descriptor's ID, not a
            // double. The indexer throws KeyNotFoundException when the key is missing.
            timeTableEntry.Peakwidth = (paramDict[this.m_peakwidthDescriptor.ID] as IAutomationItemValueInt).Value;
            // The consumed entry is removed, so on return paramDict holds only entries this item
            // did not read.
            paramDict.Remove(this.m_peakwidthDescriptor.ID);

            return result;
        }

        /// <summary>
        /// CheckValidationResult
        /// </summary>
        /// <param name="timeTableEntry">TimeTableEntry</param>
        /// <returns>
        /// IAutomationItemResult
        /// </returns>
        protected override IAutomationItemResult CheckValidationResult(ChangePeakwidthPeakDetector timeTableEntry)
        {
            IAutomationItemResult result = base.CheckValidationResult(timeTableEntry);

            // "Peakwidth" must match the ChangePeakwidthPeakDetector property name exactly,
            // because IDataErrorInfo is queried by that string.
            result = AutomationItemResult.Combine(result, ValidateValueUsingIDataErrorInfo(this.m_peakwidthDescriptor.ID, timeTableEntry, "Peakwidth"));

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
            // A request for the peak width ID gets an integer holding FullDefault.Peakwidth.
            if (entryID == this.m_peakwidthDescriptor.ID)
            {
                return new AutomationItemValueInt(this.m_peakwidthDescriptor.ID, this.FullDefault.Peakwidth);
            }

            // Any other ID is left to the base implementation.
            return base.CreateElementValue(entryID);
        }

        /// <summary>
        /// Assigned in OnInit. Its ID is the key shared by all four value and validation overrides.
        /// </summary>
        private AutomationItemArgumentDescriptorInt m_peakwidthDescriptor;
    }
}

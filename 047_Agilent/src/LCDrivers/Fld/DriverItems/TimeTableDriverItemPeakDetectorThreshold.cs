using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Fld.DriverItems
{
    /// <summary>
    /// This class presents the document tree for Change PeakDetectorThreshold timetable entry'.
    /// </summary>
    public sealed class TimeTableDriverItemPeakDetectorThreshold : ComplexTimeTableEntry<FldConfig, FldMethod, ChangePeakDetectorThreshold>
    {
        AutomationItemArgumentDescriptorDouble m_thresholdDescriptor;

        /// <summary>
        /// Gets the ID of the timetable entry.
        /// </summary>
        public override string ID { get { return "PeakDetectorThreshold"; } }

        /// <summary>
        /// Gets the name of the timetable entry.
        /// </summary>
        public override string Name { get { return FldMethodResources.TT_ChangePeakDetectorThreshold; } }

        /// <summary>
        /// OnInit
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            // The "Threshold" ID is the key used by GetValue, SetValue and CreateElementValue.
            this.m_thresholdDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Threshold", FldMethodResources.Property_Timetable_TimetableEntry_Threshold, FullDefault.Threshold_Unit, LowerLimit.Threshold, UpperLimit.Threshold, FullDefault.Threshold, false, true);
            this.AddElement(m_thresholdDescriptor);

        }

        /// <summary>
        /// Get the argument values for the specified method.
        /// </summary>
        /// <param name="entryValue">The argument values list</param>
        /// <param name="timeTableEntry">The specified timetable entry</param>
        /// <returns>The status code indicating whether the action has succeeded</returns>
        protected internal override EventleRc GetValue(ComplexTimeTableEntryValue entryValue, ChangePeakDetectorThreshold timeTableEntry)
        {
            EventleRc status = base.GetValue(entryValue, timeTableEntry);

            entryValue.AddEntry(new AutomationDataItemDouble(this.m_thresholdDescriptor.ID, timeTableEntry.Threshold));
            return status;
        }

        /// <summary>
        /// Set argument values of method.
        /// </summary>
        /// <param name="timeTableEntry">Specified timetable entry</param>
        /// <param name="paramDict">The dictionary of arguments keyed by IDs</param>
        /// <param name="rollbackSeverity">The severity when it's necessary to rollback </param>
        /// <returns>The status code indicating whether the action has succeeded</returns>
        protected internal override EventleRc SetValue(ChangePeakDetectorThreshold timeTableEntry, Dictionary<string, AutomationDataItem> paramDict, StatusCode rollbackSeverity)
        {
            EventleRc status = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // The int cast compares status codes by their numeric value, so this relies on higher
            // values meaning higher severity. When the base result reaches rollbackSeverity,
            // Threshold is left unchanged and its argument stays in paramDict.
            if ((int)status.Enum >= (int)rollbackSeverity)
            {
                return status;
            }

            // Throws KeyNotFoundException if "Threshold" is missing, and the cast needs a double
            // data item.
            timeTableEntry.Threshold = ((AutomationDataItemDouble)paramDict[this.m_thresholdDescriptor.ID]).Value;
            paramDict.Remove(this.m_thresholdDescriptor.ID);
            return status;
        }

        /// <summary>
        /// Check validation result for method
        /// </summary>
        /// <param name="timeTableEntry">The specified timetable entry to check</param>
        /// <returns>The value of error indicator</returns>
        protected internal override EventleRc CheckValidationResult(ChangePeakDetectorThreshold timeTableEntry)
        {
            EventleRc status = base.CheckValidationResult(timeTableEntry);
            // "Threshold" must match the property name on ChangePeakDetectorThreshold for the
            // IDataErrorInfo check.
            status = EventleRc.Combine(status, ValidateValueUsingIDataErrorInfo(m_thresholdDescriptor.ID, timeTableEntry, "Threshold"));

            return status;

        }

        /// <summary>
        /// Create the element value based on element ItemID.
        /// </summary>
        /// <param name="entryID">The ID of timetable entry</param>
        /// <returns>The specified value item</returns>
        public override AutomationDataItem CreateElementValue(string entryID)
        {
            if (entryID == this.m_thresholdDescriptor.ID)
            {
                // A new entry starts from FullDefault.Threshold.
                return new AutomationDataItemDouble(this.m_thresholdDescriptor.ID, FullDefault.Threshold);
            }
            return base.CreateElementValue(entryID);
        }
    }
}

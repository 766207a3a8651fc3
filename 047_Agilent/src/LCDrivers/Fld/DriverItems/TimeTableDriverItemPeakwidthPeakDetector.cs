using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Fld.DriverItems
{
    /// <summary>
    /// This class presents the document tree for Change PeakwidthPeakDetector timetable entry'.
    /// </summary>
    public sealed class TimeTableDriverItemPeakwidthPeakDetector : ComplexTimeTableEntry<FldConfig, FldMethod, ChangePeakwidthPeakDetector>
    {
        AutomationItemArgumentDescriptorInt32 m_peakwidthDescriptor;

        /// <summary>
        /// Gets the ID of the timetable entry.
        /// </summary>
        public override string ID { get { return "PeakwidthPeakDetector"; } }

        /// <summary>
        /// Gets the name of the timetable entry.
        /// </summary>
        public override string Name { get { return FldMethodResources.TT_ChangePeakwidthPeakDetector; } }

        /// <summary>
        /// OnInit
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            // Peak width is an Int32 argument, and String.Empty is passed where the other entries
            // pass a unit.
            this.m_peakwidthDescriptor = new AutomationItemArgumentDescriptorInt32(this, "Peakwidth", FldMethodResources.Property_Timetable_TimetableEntry_Peakwidth, String.Empty, LowerLimit.Peakwidth, UpperLimit.Peakwidth, FullDefault.Peakwidth, false, true);
            this.AddElement(m_peakwidthDescriptor);

        }

        /// <summary>
        /// Get the argument values for the specified method.
        /// </summary>
        /// <param name="entryValue">The argument values list</param>
        /// <param name="timeTableEntry">The specified timetable entry</param>
        /// <returns>The status code indicating whether the action has succeeded</returns>
        protected internal override EventleRc GetValue(ComplexTimeTableEntryValue entryValue, ChangePeakwidthPeakDetector timeTableEntry)
        {
            EventleRc status = base.GetValue(entryValue, timeTableEntry);

            entryValue.AddEntry(new AutomationDataItemInt32(this.m_peakwidthDescriptor.ID, timeTableEntry.Peakwidth));
            return status;
        }

        /// <summary>
        /// Set argument values of method.
        /// </summary>
        /// <param name="timeTableEntry">Specified timetable entry</param>
        /// <param name="paramDict">The dictionary of arguments keyed by IDs</param>
        /// <param name="rollbackSeverity">The severity when it's necessary to rollback </param>
        /// <returns>The status code indicating whether the action has succeeded</returns>
        protected internal override EventleRc SetValue(ChangePeakwidthPeakDetector timeTableEntry, Dictionary<string, AutomationDataItem> paramDict, StatusCode rollbackSeverity)
        {
            EventleRc status = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // The int cast compares status codes by their numeric value. When the base result
            // reaches rollbackSeverity, Peakwidth is left unchanged and its argument stays in
            // paramDict.
            if ((int)status.Enum >= (int)rollbackSeverity)
            {
                return status;
            }

            // Throws KeyNotFoundException if "Peakwidth" is missing, and the cast needs an Int32
            // data item.
            timeTableEntry.Peakwidth = ((AutomationDataItemInt32)paramDict[this.m_peakwidthDescriptor.ID]).Value;
            paramDict.Remove(this.m_peakwidthDescriptor.ID);
            return status;
        }

        /// <summary>
        /// Check validation result for method
        /// </summary>
        /// <param name="timeTableEntry">The specified timetable entry to check</param>
        /// <returns>The value of error indicator</returns>
        protected internal override EventleRc CheckValidationResult(ChangePeakwidthPeakDetector timeTableEntry)
        {
            EventleRc status = base.CheckValidationResult(timeTableEntry);
            // "Peakwidth" must match the property name on ChangePeakwidthPeakDetector for the
            // IDataErrorInfo check.
            status = EventleRc.Combine(status , ValidateValueUsingIDataErrorInfo(m_peakwidthDescriptor.ID, timeTableEntry, "Peakwidth"));

            return status;

        }

        /// <summary>
        /// Create the element value based on element ItemID.
        /// </summary>
        /// <param name="entryID">The ID of timetable entry</param>
        /// <returns>The specified value item</returns>
        public override AutomationDataItem CreateElementValue(string entryID)
        {
            if (entryID == this.m_peakwidthDescriptor.ID)
            {
                return new AutomationDataItemInt32(this.m_peakwidthDescriptor.ID, FullDefault.Peakwidth);
            }
            return base.CreateElementValue(entryID);
        }
    }
}

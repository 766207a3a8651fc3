using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Fld.DriverItems
{
    /// <summary>
    /// This class presents the document tree for Change ExcitationSpectraVariables timetable entry'.
    /// </summary>
    public sealed class TimeTableDriverItemExcitationSpectraVariables : ComplexTimeTableEntry<FldConfig, FldMethod, ChangeExcitationSpectraVariables>
    {
        AutomationItemArgumentDescriptorDouble m_fromDescriptor;
        AutomationItemArgumentDescriptorDouble m_toDescriptor;
        AutomationItemArgumentDescriptorDouble m_stepDescriptor;

        /// <summary>
        /// Gets the ID of the timetable entry.
        /// </summary>
        public override string ID { get { return "ExcitationSpectraVariables"; } }

        /// <summary>
        /// Gets the name of the timetable entry.
        /// </summary>
        public override string Name { get { return FldMethodResources.TT_ChangeExcitationSpectraVariables; } }

        /// <summary>
        /// OnInit
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            // From, To and Step each carry their own unit, lower and upper limit and default from
            // the FullDefault, LowerLimit and UpperLimit sets.
            this.m_fromDescriptor = new AutomationItemArgumentDescriptorDouble(this, "From",FldMethodResources.Property_Timetable_TimetableEntry_WaveLengthFrom, FullDefault.WaveLengthFrom_Unit, LowerLimit.WaveLengthFrom, UpperLimit.WaveLengthFrom, FullDefault.WaveLengthFrom, false, true);
            this.AddElement(m_fromDescriptor);

            this.m_toDescriptor = new AutomationItemArgumentDescriptorDouble(this, "To", FldMethodResources.Property_Timetable_TimetableEntry_WaveLengthTo, FullDefault.WaveLengthTo_Unit, LowerLimit.WaveLengthTo, UpperLimit.WaveLengthTo, FullDefault.WaveLengthTo, false, true);
            this.AddElement(m_toDescriptor);

            this.m_stepDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Step", FldMethodResources.Property_Timetable_TimetableEntry_WaveLengthStep, FullDefault.WaveLengthStep_Unit, LowerLimit.WaveLengthStep, UpperLimit.WaveLengthStep, FullDefault.WaveLengthStep, false, true);
            this.AddElement(m_stepDescriptor);
        }

       
        /// <summary>
        /// Get the argument values for the specified method.
        /// </summary>
        /// <param name="entryValue">The argument values list</param>
        /// <param name="timeTableEntry">The specified timetable entry</param>
        /// <returns>The status code indicating whether the action has succeeded</returns>
        protected internal override EventleRc GetValue(ComplexTimeTableEntryValue entryValue, ChangeExcitationSpectraVariables timeTableEntry)
        {
            EventleRc status = base.GetValue(entryValue, timeTableEntry);

            // Values are added in the same From, To, Step order in which the descriptors were
            // registered in OnInit.
            entryValue.AddEntry(new AutomationDataItemDouble(this.m_fromDescriptor.ID, timeTableEntry.WaveLengthFrom));
            entryValue.AddEntry(new AutomationDataItemDouble(this.m_toDescriptor.ID, timeTableEntry.WaveLengthTo));
            entryValue.AddEntry(new AutomationDataItemDouble(this.m_stepDescriptor.ID, timeTableEntry.WaveLengthStep));
            return status;
        }

        /// <summary>
        /// Set argument values of method.
        /// </summary>
        /// <param name="timeTableEntry">Specified timetable entry</param>
        /// <param name="paramDict">The dictionary of arguments keyed by IDs</param>
        /// <param name="rollbackSeverity">The severity when it's necessary to rollback </param>
        /// <returns>The status code indicating whether the action has succeeded</returns>
        protected internal override EventleRc SetValue(ChangeExcitationSpectraVariables timeTableEntry, Dictionary<string, AutomationDataItem> paramDict, StatusCode rollbackSeverity)
        {
            EventleRc status = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            // Each lookup throws KeyNotFoundException if the argument is missing, and the cast
            // needs a double data item.
            timeTableEntry.WaveLengthFrom = ((AutomationDataItemDouble)paramDict[this.m_fromDescriptor.ID]).Value;
            // Removing the consumed key leaves only unclaimed arguments in paramDict for the
            // caller.
            paramDict.Remove(this.m_fromDescriptor.ID);

            timeTableEntry.WaveLengthTo = ((AutomationDataItemDouble)paramDict[this.m_toDescriptor.ID]).Value;
            paramDict.Remove(this.m_toDescriptor.ID);

            timeTableEntry.WaveLengthStep = ((AutomationDataItemDouble)paramDict[this.m_stepDescriptor.ID]).Value;
            paramDict.Remove(this.m_stepDescriptor.ID);
            return status;
        }

        /// <summary>
        /// Check validation result for method
        /// </summary>
        /// <param name="timeTableEntry">The specified timetable entry to check</param>
        /// <returns>The value of error indicator</returns>
        protected internal override EventleRc CheckValidationResult(ChangeExcitationSpectraVariables timeTableEntry)
        {
            EventleRc status = base.CheckValidationResult(timeTableEntry);
            // The last argument must equal the property name on ChangeExcitationSpectraVariables,
            // because validation goes through IDataErrorInfo by that name.
            status = EventleRc.Combine(status, ValidateValueUsingIDataErrorInfo(m_fromDescriptor.ID, timeTableEntry, "WaveLengthFrom"));
            status = EventleRc.Combine(status, ValidateValueUsingIDataErrorInfo(m_toDescriptor.ID, timeTableEntry, "WaveLengthTo"));
            status = EventleRc.Combine(status, ValidateValueUsingIDataErrorInfo(m_stepDescriptor.ID, timeTableEntry, "WaveLengthStep"));

            return status;

        }

        /// <summary>
        /// Create the element value based on element ItemID.
        /// </summary>
        /// <param name="entryID">The ID of timetable entry</param>
        /// <returns>The specified value item</returns>
        public override AutomationDataItem CreateElementValue(string entryID)
        {
            // Each ID returns its FullDefault value; any other ID falls through to the base.
            if (entryID == this.m_fromDescriptor.ID)
            {
                return new AutomationDataItemDouble(this.m_fromDescriptor.ID, FullDefault.WaveLengthFrom);
            }
            if (entryID == this.m_toDescriptor.ID)
            {
                return new AutomationDataItemDouble(this.m_toDescriptor.ID, FullDefault.WaveLengthTo);
            }
            if (entryID == this.m_stepDescriptor.ID)
            {
                return new AutomationDataItemDouble(this.m_stepDescriptor.ID, FullDefault.WaveLengthStep);
            }
            return base.CreateElementValue(entryID);
        }
    }
}

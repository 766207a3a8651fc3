using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Fld.DriverItems
{
    /// <summary>
    /// This class presents the document tree for Change ExcitationSpectraMode timetable entry'.
    /// </summary>
    public sealed class TimeTableDriverItemExcitationSpectraMode : ComplexTimeTableEntry<FldConfig, FldMethod, ChangeExcitationSpectraMode>
    {
        AutomationItemArgumentDescriptorEnum m_modeDescriptor;

        /// <summary>
        /// Gets the ID of the timetable entry.
        /// </summary>
        public override string ID { get { return "ExcitationSpectraMode"; } }

        /// <summary>
        /// Gets the name of the timetable entry.
        /// </summary>
        public override string Name { get { return FldMethodResources.TT_ChangeExcitationSpectraMode; } }

        /// <summary>
        /// OnInit
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            List<EnumEntry> enumList = new List<EnumEntry>();
            enumList.Add(new EnumEntry("All", SpectraAcquisitionModeEnum.All, FldMethodResources.Enum_SpectraAcquisitionModeEnum_All));
            // AllInPeak and Apex are offered only when the device capability does not limit
            // acquisition to full spectra; All and None are always offered.
            if (!Config.DeviceCapability.ApplicationCustomization.OnlyFullSpectraSupported)
            {
                enumList.Add(new EnumEntry("AllInPeak", SpectraAcquisitionModeEnum.AllInPeak, FldMethodResources.Enum_SpectraAcquisitionModeEnum_AllInPeak));
                enumList.Add(new EnumEntry("Apex", SpectraAcquisitionModeEnum.Apex, FldMethodResources.Enum_SpectraAcquisitionModeEnum_Apex));
            }
            enumList.Add(new EnumEntry("None", SpectraAcquisitionModeEnum.None, FldMethodResources.Enum_SpectraAcquisitionModeEnum_None));
            // The descriptor ID "Mode" is the key SetValue reads from paramDict and the key
            // CreateElementValue matches, so renaming it changes both lookups.
            m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Mode", FldMethodResources.Property_Timetable_TimetableEntry_Mode, FullDefault.Mode, enumList, false, true);
            this.AddElement(m_modeDescriptor);
        }

        /// <summary>
        /// Get the argument values for the specified method.
        /// </summary>
        /// <param name="entryValue">The argument values list</param>
        /// <param name="timeTableEntry">The specified timetable entry</param>
        /// <returns>The status code indicating whether the action has succeeded</returns>
        protected internal override EventleRc GetValue(ComplexTimeTableEntryValue entryValue, ChangeExcitationSpectraMode timeTableEntry)
        {
            EventleRc status = base.GetValue(entryValue, timeTableEntry);
            // The mode goes through the same descriptor so the stored enum maps to one of the
            // entries registered in OnInit.
            entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.Mode));
            return status;
        }

        /// <summary>
        /// Set argument values of method.
        /// </summary>
        /// <param name="timeTableEntry">Specified timetable entry</param>
        /// <param name="paramDict">The dictionary of arguments keyed by IDs</param>
        /// <param name="rollbackSeverity">The severity when it's necessary to rollback </param>
        /// <returns>The status code indicating whether the action has succeeded</returns>
        protected internal override EventleRc SetValue(ChangeExcitationSpectraMode timeTableEntry, Dictionary<string, AutomationDataItem> paramDict, StatusCode rollbackSeverity)
        {
            EventleRc status = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            // Throws KeyNotFoundException if the caller leaves out "Mode", and the cast needs an
            // enum data item.
            timeTableEntry.Mode = (SpectraAcquisitionModeEnum)m_modeDescriptor.MapValue((AutomationDataItemEnum)paramDict[m_modeDescriptor.ID]);
            // Each consumed argument is removed, so whatever is left in paramDict afterwards was
            // not claimed by this entry or its base.
            paramDict.Remove(m_modeDescriptor.ID);
            return status;
        }

        /// <summary>
        /// Check validation result for method
        /// </summary>
        /// <param name="timeTableEntry">The specified timetable entry to check</param>
        /// <returns>The value of error indicator</returns>
        protected internal override EventleRc CheckValidationResult(ChangeExcitationSpectraMode timeTableEntry)
        {
            EventleRc status = base.CheckValidationResult(timeTableEntry);
            // Combine keeps the base result as well, so a valid mode does not hide a failure found
            // by the base check.
            status = EventleRc.Combine(status, ValidateValueUsingIDataErrorInfo(this.m_modeDescriptor.ID, timeTableEntry, "Mode"));

            return status;

        }

        /// <summary>
        /// Create the element value based on element ItemID.
        /// </summary>
        /// <param name="entryID">The ID of timetable entry</param>
        /// <returns>The specified value item</returns>
        public override AutomationDataItem CreateElementValue(string entryID)
        {
            if (entryID == this.m_modeDescriptor.ID)
            {
                // A new entry starts from FullDefault.Mode, the same value given to the descriptor
                // as its default.
                return this.m_modeDescriptor.MapValue(FullDefault.Mode);
            }
            return base.CreateElementValue(entryID);
        }
    }
}

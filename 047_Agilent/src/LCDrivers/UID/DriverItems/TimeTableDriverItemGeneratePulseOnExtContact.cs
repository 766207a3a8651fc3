/*
 * Exposes a time-table entry of type GeneratePulseOnExtContactType as two automation arguments:
 * the external contact and the pulse duration. OnInit creates both argument descriptors, and every
 * other override reads them. It must therefore run before GetValue, SetValue,
 * CheckValidationResult or CreateElementValue. GetValue turns the entry's properties into argument
 * values, and SetValue writes them back from a parameter dictionary. Each override first calls its
 * base version and then handles the two arguments this class adds.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;


namespace Agilent.LCDrivers.UID.DriverItems
{
    public sealed class TimeTableDriverItemGeneratePulseOnExtContact : ComplexTimeTableEntry
        <UIDConfig, UIDMethod, GeneratePulseOnExtContactType>
    {
        public override string ID
        { get { return "GeneratePulseOnExtContact"; } }

        public override string Name
        { get { return UIDMethodResources.TT_GeneratePulseOnExtContact; } }

        protected override void OnInit()
        {
            base.OnInit();

            // Four entries pair the keys Contact1–Contact4 with ExtContact_A–ExtContact_D.
            // MapValue in the other methods converts between the enum and an argument value
            // through this list, so an enum value missing here cannot be mapped.
            List<EnumEntry> contactEntries = new List<EnumEntry>();
            contactEntries.Add(new EnumEntry("Contact1", ExtContactsEnum.ExtContact_A, "Contact A"));
            contactEntries.Add(new EnumEntry("Contact2", ExtContactsEnum.ExtContact_B, "Contact B"));
            contactEntries.Add(new EnumEntry("Contact3", ExtContactsEnum.ExtContact_C, "Contact C"));
            contactEntries.Add(new EnumEntry("Contact4", ExtContactsEnum.ExtContact_D, "Contact D"));

            // The contact argument has the ID "Contact" and defaults to FullDefault.Contact.
            m_contactDescriptor = new AutomationItemArgumentDescriptorEnum(this,
                                                                           "Contact",
                                                                           UIDMethodResources.
                                                                               Property_Timetable_TimetableEntry_Contact,
                                                                           FullDefault.Contact,
                                                                           contactEntries,
                                                                           false,
                                                                           true);
            AddElement(m_contactDescriptor);


            // The duration argument is bounded by LowerLimit.Time and UpperLimit.Time and carries
            // FullDefault.Duration_Unit as its unit.
            m_timeDescriptor = new AutomationItemArgumentDescriptorDouble(this
                , "Duration"
                , UIDMethodResources.Property_Timetable_TimetableEntry_Duration
                , FullDefault.Duration_Unit
                , LowerLimit.Time
                , UpperLimit.Time
                , FullDefault.Time
                , false
                , true);
            AddElement(m_timeDescriptor);

        }

        /** @see Agilent.DriverBase.DriverItems.ComplexTimeTableEntry::GetValue() */
        protected internal override DriverItemResult GetValue(ComplexTimeTableEntryValue entryValue, GeneratePulseOnExtContactType timeTableEntry)
        {
            // The base entries come first. The contact and then the duration are appended after
            // them, and the result comes from the base call alone.
            DriverItemResult overallResult = base.GetValue(entryValue, timeTableEntry);
            entryValue.AddEntry((DriverItemArgumentValue)m_contactDescriptor.MapValue(timeTableEntry.Contact));
            entryValue.AddEntry(new AutomationItemArgumentValueDouble(m_timeDescriptor.ID, 
                                                                      timeTableEntry.Duration));
            return overallResult;
        }

        /** @see Agilent.DriverBase.DriverItems.ComplexTimeTableEntry::SetValue() */
        protected internal override DriverItemResult SetValue(GeneratePulseOnExtContactType timeTableEntry, 
                                                              Dictionary<string, DriverItemArgumentValue> paramDict, 
                                                              RollbackSeverity rollbackSeverity)
        {
            // Both descriptor IDs must be present in paramDict with the expected value types.
            // Otherwise the dictionary indexer throws KeyNotFoundException or the cast fails.
            DriverItemResult overallResult = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            timeTableEntry.Contact = (ExtContactsEnum)m_contactDescriptor.MapValue((AutomationItemArgumentValueEnum)paramDict[m_contactDescriptor.ID]);
            // Each key is removed once it is consumed, so the caller's dictionary is left with
            // only entries this class did not handle.
            paramDict.Remove(m_contactDescriptor.ID);
            
            timeTableEntry.Duration = ((AutomationItemArgumentValueDouble)paramDict[m_timeDescriptor.ID]).Value;
            paramDict.Remove(m_timeDescriptor.ID);
            return overallResult;
        }

        /** @see Agilent.DriverBase.DriverItems.ComplexTimeTableEntry::CheckValidationResult() */
        protected internal override DriverItemResult CheckValidationResult(GeneratePulseOnExtContactType timeTableEntry)
        {
            DriverItemResult overallResult = base.CheckValidationResult(timeTableEntry);
            // Errors are looked up by the property names "Contact" and "Duration" but reported
            // under the descriptor IDs. Combine merges them with the base result.
            overallResult = DriverItemResult.Combine(overallResult, ValidateValueUsingIDataErrorInfo(m_contactDescriptor.ID, timeTableEntry, "Contact"));
            overallResult = DriverItemResult.Combine(overallResult, ValidateValueUsingIDataErrorInfo(m_timeDescriptor.ID, timeTableEntry, "Duration"));
            return overallResult;
        }

        /** @see Agilent.DriverBase.DriverItems.ComplexTimeTableEntry::CreateElementValue() */
        public override DriverItemArgumentValue CreateElementValue(string entryID)
        {
            // Supplies a default value for one of this class's argument IDs. Any other ID is
            // passed to the base class.
            if (entryID == m_contactDescriptor.ID)
            {
                return (DriverItemArgumentValueEnum)m_contactDescriptor.MapValue(FullDefault.Contact);
            }

            if (entryID == m_timeDescriptor.ID)
            {
                return new AutomationItemArgumentValueDouble(m_timeDescriptor.ID, FullDefault.Duration);
            }

            return base.CreateElementValue(entryID);
        }

        /// <summary>
        /// Both fields stay null until OnInit assigns them.
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_contactDescriptor;
        private AutomationItemArgumentDescriptorDouble m_timeDescriptor;
    }
}

/*
 * Maps the timetable entry that sends a pulse on one of four external contacts onto an automation
 * item with an enum Contact argument and a numeric Duration argument. OnInit creates both
 * descriptors, and the read, write, validation and default methods rely on them, so it has to run
 * before them. Contact values pass through the enum descriptor's mapping, while the duration is
 * copied as a plain double in both directions.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.UID.BusinessObjects;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.UID.DriverItems
{
    public sealed class TimeTableDriverItemGeneratePulseOnExtContact : ComplexTimeTableEntry<UIDConfig, UIDMethod, GeneratePulseOnExtContactType>
    {
        /// <summary>
        /// Both are null until OnInit assigns them.
        /// </summary>
        AutomationItemArgumentDescriptorEnum m_contactDescriptor;
        AutomationItemArgumentDescriptorDouble m_timeDescriptor;

        #region Overrides

        public override string ID { get { return "GeneratePulseOnExtContact"; } }

        public override string Name { get { return UIDMethodResources.TT_GeneratePulseOnExtContact; } }

        protected override void OnInit()
        {
            base.OnInit();

            // Uses the same four contact IDs and labels as the advanced contacts entry: Contact1
            // to Contact4, shown as Contact A to Contact D.
            var contactEntries = new List<EnumEntry> 
            { 
                new EnumEntry("Contact1", ExtContactsEnum.Contact1, "Contact A"),
                new EnumEntry("Contact2", ExtContactsEnum.Contact2, "Contact B"),
                new EnumEntry("Contact3", ExtContactsEnum.Contact3, "Contact C"),
                new EnumEntry("Contact4", ExtContactsEnum.Contact4, "Contact D")
            };

            m_contactDescriptor = new AutomationItemArgumentDescriptorEnum(
                this, // owner
                "Contact", // ItemID
                UIDMethodResources.Property_Timetable_TimetableEntry_Contact, // doc
                FullDefault.Contact,  // default value
                contactEntries, // definition of possible values
                false, // optional
                true); // writable
            AddElement(m_contactDescriptor);

            // Declares the duration's unit and uses the time limits as its allowed range.
            m_timeDescriptor = new AutomationItemArgumentDescriptorDouble(
                this, // owner
                "Duration", // ItemID
                UIDMethodResources.Property_Timetable_TimetableEntry_Duration, // doc
                FullDefault.Duration_Unit, // unit
                LowerLimit.Time, // lower limit
                UpperLimit.Time, // upper limit
                FullDefault.Time, // default value
                false, // is optional
                true); // is writable
            AddElement(m_timeDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, GeneratePulseOnExtContactType timeTableEntry)
        {
            var result = base.GetValue(entryValue, timeTableEntry);
            entryValue.AddEntry(m_contactDescriptor.MapValue(timeTableEntry.Contact));
            // Duration needs no mapping, so its value is wrapped directly under the descriptor's
            // ID.
            entryValue.AddEntry(new AutomationItemValueDouble(m_timeDescriptor.ID, timeTableEntry.Duration));
            return result;
        }

        protected override IAutomationItemResult SetValue(GeneratePulseOnExtContactType timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            // After the base call, each argument is taken from the dictionary and removed. The
            // duration cast needs a double value, and a missing key throws KeyNotFoundException.
            IAutomationItemResult rv = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            timeTableEntry.Contact = (ExtContactsEnum)m_contactDescriptor.MapValue((IAutomationItemValueString)paramDict[m_contactDescriptor.ID]);
            paramDict.Remove(m_contactDescriptor.ID);
            timeTableEntry.Duration = ((IAutomationItemValueDouble)paramDict[m_timeDescriptor.ID]).Value;
            paramDict.Remove(m_timeDescriptor.ID);

            return rv;
        }

        protected override IAutomationItemResult CheckValidationResult(GeneratePulseOnExtContactType timeTableEntry)
        {
            IAutomationItemResult result = base.CheckValidationResult(timeTableEntry);

            result = AutomationItemResult.Combine(result,
                ValidateValueUsingIDataErrorInfo(m_contactDescriptor.ID, timeTableEntry, "Contact"));
            // Both argument checks are merged into the base result, so a problem in either one is
            // reported along with anything the base found.
            result = AutomationItemResult.Combine(result,
                ValidateValueUsingIDataErrorInfo(m_timeDescriptor.ID, timeTableEntry, "Duration"));

            return result;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Defaults come from FullDefault for each argument ID; any other ID goes to the base
            // class.
            if (entryID == m_contactDescriptor.ID)
            {
                return m_contactDescriptor.MapValue(FullDefault.Contact);
            }
            else if (entryID == m_timeDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_timeDescriptor.ID, FullDefault.Duration);
            }
            else
            {
                return base.CreateElementValue(entryID);
            }
        }

        #endregion
    }
}

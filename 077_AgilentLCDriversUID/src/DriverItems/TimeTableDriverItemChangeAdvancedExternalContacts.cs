/*
 * Maps the timetable entry that sets one of four external contacts to an advanced state onto an
 * automation item with two enum arguments, Contact and AdvancedContactState. OnInit must run
 * first, since it creates the two descriptors that every other override reads. GetValue and
 * SetValue convert between the entry's enum properties and automation values through those
 * descriptors. CheckValidationResult adds per-property checks to the base result, and
 * CreateElementValue supplies each argument's default.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.UID.BusinessObjects;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.UID.DriverItems
{
    public sealed class TimeTableDriverItemChangeAdvancedExternalContacts : ComplexTimeTableEntry<UIDConfig, UIDMethod, ChangeAdvancedExternalContacts>
    {
        /// <summary>
        /// Both descriptors stay null until OnInit assigns them.
        /// </summary>
        AutomationItemArgumentDescriptorEnum m_contactDescriptor;
        AutomationItemArgumentDescriptorEnum m_stateDescriptor;

        #region Overrides

        public override string ID { get { return "AdvancedExternalContacts"; } }

        public override string Name { get { return UIDMethodResources.TT_ChangeAdvancedExternalContacts; } }

        protected override void OnInit()
        {
            base.OnInit();

            // Argument strings Contact1 to Contact4 map to ExtContactsEnum members shown as
            // Contact A to Contact D; for example, Contact2 selects ExtContactsEnum.Contact2,
            // displayed as Contact B.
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

            // Three allowed states, Unchanged, Open and Closed, each paired with an
            // AdvancedExtContactsModeEnum member and a localized display text.
            var stateModeEntries = new List<EnumEntry> 
            { 
                new EnumEntry("Unchanged", AdvancedExtContactsModeEnum.ExtCont_Unchanged, 
                    UIDMethodResources.Enum_AdvancedExtContactsModeEnum_ExtCont_Unchanged),
                new EnumEntry("Open", AdvancedExtContactsModeEnum.ExtCont_Open, 
                    UIDMethodResources.Enum_AdvancedExtContactsModeEnum_ExtCont_Open),
                new EnumEntry("Closed", AdvancedExtContactsModeEnum.ExtCont_Closed, 
                    UIDMethodResources.Enum_AdvancedExtContactsModeEnum_ExtCont_Closed)
            };

            m_stateDescriptor = new AutomationItemArgumentDescriptorEnum(
                this, // owner
                "AdvancedContactState", // ItemID
                UIDMethodResources.Property_Timetable_TimetableEntry_AdvancedContactState, // doc
                FullDefault.AdvancedContactState,  // default value
                stateModeEntries, // definition of possible values
                false, // optional
                true); // writable
            AddElement(m_stateDescriptor);
        }

        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeAdvancedExternalContacts timeTableEntry)
        {
            var result = base.GetValue(entryValue, timeTableEntry);
            // The two arguments are appended after whatever the base call added, in the same order
            // they were registered in OnInit.
            entryValue.AddEntry(m_contactDescriptor.MapValue(timeTableEntry.Contact));
            entryValue.AddEntry(m_stateDescriptor.MapValue(timeTableEntry.AdvancedContactState));
            return result;
        }

        protected override IAutomationItemResult SetValue(ChangeAdvancedExternalContacts timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            // The base call runs first and sees the full dictionary. Each argument is then read,
            // cast and removed, so the dictionary ends up holding only keys this class did not
            // use. A missing key throws KeyNotFoundException, and a value of another type throws
            // InvalidCastException.
            IAutomationItemResult rv = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            timeTableEntry.Contact = (ExtContactsEnum)m_contactDescriptor.MapValue((IAutomationItemValueString)paramDict[m_contactDescriptor.ID]);
            paramDict.Remove(m_contactDescriptor.ID);
            timeTableEntry.AdvancedContactState = (AdvancedExtContactsModeEnum)m_stateDescriptor.MapValue((IAutomationItemValueString)paramDict[m_stateDescriptor.ID]);
            paramDict.Remove(m_stateDescriptor.ID);

            return rv;
        }

        protected override IAutomationItemResult CheckValidationResult(ChangeAdvancedExternalContacts timeTableEntry)
        {
            IAutomationItemResult result = base.CheckValidationResult(timeTableEntry);

            // Each argument is checked through the entry's error information for the named
            // property; these names match the properties SetValue assigns, so they must change
            // together.
            result = AutomationItemResult.Combine(result,
                ValidateValueUsingIDataErrorInfo(m_contactDescriptor.ID, timeTableEntry, "Contact"));
            result = AutomationItemResult.Combine(result,
                ValidateValueUsingIDataErrorInfo(m_stateDescriptor.ID, timeTableEntry, "AdvancedContactState"));

            return result;
        }

        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Returns the default for either argument ID and leaves all other IDs to the base
            // class.
            if (entryID == m_contactDescriptor.ID)
            {
                return m_contactDescriptor.MapValue(FullDefault.Contact);
            }
            else if (entryID == m_stateDescriptor.ID)
            {
                return m_stateDescriptor.MapValue(FullDefault.AdvancedContactState);
            }
            else
            {
                return base.CreateElementValue(entryID);
            }
        }

        #endregion
    }
}

/*
 * Adds an external-contacts row type to the time table's possible rows, but only when the device
 * supports an external contacts board and one is installed. That row has two enum arguments, the
 * contact and its state. OnInit builds their descriptors with defaults from the full default
 * entry. GetValue maps an instruction's two fields to argument values, SetValue writes submitted
 * values back and consumes their keys, CheckValidationResult adds per-field error checks, and
 * CreateElementValue returns each argument's default.
 */
using System.Collections.Generic;

using Agilent.DriverBase.DriverItems;

namespace Agilent.LCDrivers.DriverItems
{
    using LCBaseBO;

    /// <summary>
    /// Abstract class for a time table collection with timetable instructions
    /// </summary>
    /// <typeparam name="TConfig"></typeparam>
    /// <typeparam name="TData"></typeparam>
    public abstract class LCTimeTableDriverItem<TConfig, TData> : TimeTableDriverItem<TConfig, TData>
        where TConfig : LCConfigBaseType
        where TData : LCMethodBaseType
    {
        /// <summary>
        /// Both conditions must hold, so a capable device without an installed board gets no
        /// external contacts row. The new row is appended after the entries from the base list.
        /// </summary>
        protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
        {
            List<ComplexTimeTableEntry> result = base.GetPossibleTableEntries();
            if (Config.DeviceCapability.IsExternalContactsBoardSupported &&
                Config.IsExternalContactsBoardInstalled)
            {
                result.Add(new TimeTableDriverItemExtContacts());
            }
            return result;
        }

    }

    /// <summary>
    /// Timed row that used to set external contacts
    /// </summary>
    public sealed class TimeTableDriverItemExtContacts : ComplexTimeTableEntry<LCConfigBaseType, LCMethodBaseType, ChangeExternalContacts>
    {
        /// <summary>
        /// These are created in OnInit and read by GetValue, SetValue, CheckValidationResult and
        /// CreateElementValue, so they are null until OnInit has run.
        /// </summary>
        AutomationItemArgumentDescriptorEnum m_contactDescriptor;
        AutomationItemArgumentDescriptorEnum m_stateDescriptor;

        public override string ID
        {
            get
            {
                return "ExternalContact";
            }
        }

        public override string Name
        {
            get
            {
                return "@@Change External Contacts"; // Identified by IAutomationItemDescriptor.ID
            }
        }

        /// <summary>
        /// FullDefault must already be set here, because both descriptors take their initial values
        /// from its Contact and ContactState.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            List<EnumEntry> contactEntries = new List<EnumEntry>();
            // Each entry pairs a string ID with an enum value and a display text: Contact1 to
            // Contact4 stand for ExtContact_A to ExtContact_D.
            contactEntries.Add(new EnumEntry("Contact1", ExtContactsEnum.ExtContact_A, "@@Contact A"));
            contactEntries.Add(new EnumEntry("Contact2", ExtContactsEnum.ExtContact_B, "@@Contact B"));
            contactEntries.Add(new EnumEntry("Contact3", ExtContactsEnum.ExtContact_C, "@@Contact C"));
            contactEntries.Add(new EnumEntry("Contact4", ExtContactsEnum.ExtContact_D, "@@Contact D"));
            m_contactDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Contact", "@@Contact",
                FullDefault.Contact, contactEntries, false, true);
            this.AddElement(m_contactDescriptor);

            List<EnumEntry> stateEntries = new List<EnumEntry>();
            stateEntries.Add(new EnumEntry("Open", ExtContactsModeEnum.ExtCont_Open, "Open"));
            stateEntries.Add(new EnumEntry("Closed", ExtContactsModeEnum.ExtCont_Closed, "Closed"));
            m_stateDescriptor = new AutomationItemArgumentDescriptorEnum(this, "ContactState", "@@State",
                FullDefault.ContactState, stateEntries, false, true);
            this.AddElement(m_stateDescriptor);
        }

        /// <summary>
        /// The base result is returned unchanged, but both values are added even when it reports a
        /// problem. The contact value is added before the state, which is the order the descriptors
        /// were added in OnInit.
        /// </summary>
        protected internal override ItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeExternalContacts timeTableEntry)
        {
            ItemResult result = base.GetValue(entryValue, timeTableEntry);
            entryValue.AddEntry(m_contactDescriptor.MapValue(timeTableEntry.Contact));
            entryValue.AddEntry(m_stateDescriptor.MapValue(timeTableEntry.ContactState));
            return result;
        }

        /// <summary>
        /// Each argument is looked up by its descriptor ID and removed from paramDict once used. A
        /// missing key throws KeyNotFoundException, and a value that is not an
        /// AutomationItemValueEnum throws InvalidCastException.
        /// </summary>
        protected internal override ItemResult SetValue(ChangeExternalContacts timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, ActivitySeverity rollbackSeverity)
        {
            ItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            timeTableEntry.Contact = (ExtContactsEnum)m_contactDescriptor.MapValue((AutomationItemValueEnum)paramDict[m_contactDescriptor.ID]);
            paramDict.Remove(m_contactDescriptor.ID);
            timeTableEntry.ContactState = (ExtContactsModeEnum)m_stateDescriptor.MapValue((AutomationItemValueEnum)paramDict[m_stateDescriptor.ID]);
            paramDict.Remove(m_stateDescriptor.ID);
            return result;
        }

        protected internal override ItemResult CheckValidationResult(ChangeExternalContacts timeTableEntry)
        {
            ItemResult validationResult = base.CheckValidationResult(timeTableEntry);

            // Contact errors are reported under the contact descriptor's ID, and state errors
            // under the state descriptor's ID.
            validationResult = ItemResult.Combine(validationResult, ValidateValueUsingIDataErrorInfo(m_contactDescriptor.ID, timeTableEntry, "Contact"));
            validationResult = ItemResult.Combine(validationResult, ValidateValueUsingIDataErrorInfo(m_stateDescriptor.ID, timeTableEntry, "ContactState"));
            return validationResult;
        }

        /// <summary>
        /// Create an IAutomationItemValue object (normally via constructor) with entries which
        /// contain the first value of each value ranges (Read from UCF file -&gt;  m_default).
        /// </summary>
        /// <returns></returns>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Only the two argument IDs get defaults here, both taken from FullDefault. Any other
            // ID goes to the base implementation.
            if (entryID == m_contactDescriptor.ID)
            {
                return m_contactDescriptor.MapValue(FullDefault.Contact);
            }
            else if (entryID == m_stateDescriptor.ID)
            {
                return m_stateDescriptor.MapValue(FullDefault.ContactState);
            }
            else
            {
                return base.CreateElementValue(entryID);
            }
        }
    }
}

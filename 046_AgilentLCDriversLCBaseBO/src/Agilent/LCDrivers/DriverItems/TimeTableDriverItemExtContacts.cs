/*
 * Exposes a ChangeExternalContacts time-table entry as two automation arguments: which contact (A
 * to D) and whether it is open or closed. OnInit builds and registers both enum descriptors.
 * GetValue, SetValue, CheckValidationResult and CreateElementValue read the descriptor fields, so
 * they depend on OnInit having run first. Each override calls its base first and then handles the
 * two contact arguments.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers;

namespace Agilent.LCDrivers.DriverItems
{
#pragma warning disable 1591

    public sealed class TimeTableDriverItemExtContacts : ComplexTimeTableEntry<LCConfigBaseType, LCMethodBaseType, ChangeExternalContacts>
	{
		private AutomationItemArgumentDescriptorEnum m_contactDescriptor;
		private AutomationItemArgumentDescriptorEnum m_stateDescriptor;
	
		public override string ID
		{
			get { return "ExternalContact"; }
		}
	
		public override string Name
		{
			get { return "@@Change External Contacts"; }
		}
	
		protected override void OnInit()
		{
			base.OnInit();
			var contactEntries = new List<EnumEntry>();
            // Each entry maps a string argument ID such as "Contact1" to an enum value and a
            // display label.
            contactEntries.Add(new EnumEntry("Contact1", ExtContactsEnum.ExtContact_A, "@@Contact A"));
            contactEntries.Add(new EnumEntry("Contact2", ExtContactsEnum.ExtContact_B, "@@Contact B"));
            contactEntries.Add(new EnumEntry("Contact3", ExtContactsEnum.ExtContact_C, "@@Contact C"));
            contactEntries.Add(new EnumEntry("Contact4", ExtContactsEnum.ExtContact_D, "@@Contact D"));
			// New arguments default to FullDefault.Contact; CreateElementValue reuses the same
			// default.
			m_contactDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Contact", "@@Contact", FullDefault.Contact, contactEntries, false, true);
			AddElement(m_contactDescriptor);
			var stateEntries = new List<EnumEntry>();
		    stateEntries.Add(new EnumEntry("Open", ExtContactsModeEnum.ExtCont_Open, "Open"));
		    stateEntries.Add(new EnumEntry("Closed", ExtContactsModeEnum.ExtCont_Closed, "Closed"));
			m_stateDescriptor = new AutomationItemArgumentDescriptorEnum(this, "ContactState", "@@State", FullDefault.ContactState, stateEntries, false, true);
			AddElement(m_stateDescriptor);
		}
	
		protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeExternalContacts timeTableEntry)
		{
			IAutomationItemResult result = base.GetValue(entryValue, timeTableEntry);
			// The contact and state entries are appended after whatever the base call added.
			entryValue.AddEntry(m_contactDescriptor.MapValue(timeTableEntry.Contact));
			entryValue.AddEntry(m_stateDescriptor.MapValue(timeTableEntry.ContactState));
			return result;
		}
	
		protected override IAutomationItemResult SetValue(ChangeExternalContacts timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
		{
			IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
			// The indexer throws if the key is absent, and the cast throws if the value is not a
			// string value. The returned result is the base result only.
			timeTableEntry.Contact = (ExtContactsEnum)m_contactDescriptor.MapValue((IAutomationItemValueString)paramDict[m_contactDescriptor.ID]);
			// Consumed keys are removed, so afterwards the dictionary holds only arguments this
			// method did not handle.
			paramDict.Remove(m_contactDescriptor.ID);
			timeTableEntry.ContactState = (ExtContactsModeEnum)m_stateDescriptor.MapValue((IAutomationItemValueString)paramDict[m_stateDescriptor.ID]);
			paramDict.Remove(m_stateDescriptor.ID);
			return result;
		}
	
		protected override IAutomationItemResult CheckValidationResult(ChangeExternalContacts timeTableEntry)
		{
			IAutomationItemResult result = base.CheckValidationResult(timeTableEntry);
			// The strings "Contact" and "ContactState" are property names on the entry and must
			// match them for the per-property error lookup.
			result = AutomationItemResult.Combine(result, ValidateValueUsingIDataErrorInfo(m_contactDescriptor.ID, timeTableEntry, "Contact"));
			result = AutomationItemResult.Combine(result, ValidateValueUsingIDataErrorInfo(m_stateDescriptor.ID, timeTableEntry, "ContactState"));
			return result;
		}
	
		public override IAutomationItemValue CreateElementValue(string entryID)
		{
			if (entryID == m_contactDescriptor.ID) return m_contactDescriptor.MapValue(FullDefault.Contact);
			if (entryID == m_stateDescriptor.ID) return m_stateDescriptor.MapValue(FullDefault.ContactState);
			// IDs this class does not own fall through to the base.
			return base.CreateElementValue(entryID);
		}
	}
#pragma warning restore 1591
}

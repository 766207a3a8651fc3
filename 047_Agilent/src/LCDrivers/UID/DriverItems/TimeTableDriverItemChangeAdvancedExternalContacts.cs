/*
 * Defines a time-table entry that sets an external contact (A to D) to unchanged, open or closed,
 * exposed as two enum arguments. OnInit builds both argument descriptors, and every later method
 * relies on them, so it must run first. GetValue, SetValue, CheckValidationResult and
 * CreateElementValue all call the base implementation first. They then map between the entry's
 * Contact and AdvancedContactState properties and argument values keyed by each descriptor's ID.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.UID.BusinessObjects;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.UID.DriverItems
{
  public sealed class TimeTableDriverItemChangeAdvancedExternalContacts : ComplexTimeTableEntry<UIDConfig, UIDMethod, ChangeAdvancedExternalContacts>
  {
    #region Members
    /// <summary>
    /// Both descriptors stay null until OnInit runs; the other methods dereference them without a
    /// check.
    /// </summary>
    private AutomationItemArgumentDescriptorEnum m_contactDescriptor = null;
    private AutomationItemArgumentDescriptorEnum m_stateDescriptor = null;
    #endregion

    #region Properties
    public override string ID { get { return "AdvancedExternalContacts"; } }
    public override string Name { get { return UIDMethodResources.TT_ChangeAdvancedExternalContacts; } }
    #endregion

    protected override void OnInit()
    {
      base.OnInit();

      // Four choices, each binding an enum member to a fixed label, in the order they are offered.
      List<EnumEntry> contacts = new List<EnumEntry>();
      contacts.Add(new EnumEntry("Contact1", ExtContactsEnum.ExtContact_A, "Contact A"));
      contacts.Add(new EnumEntry("Contact2", ExtContactsEnum.ExtContact_B, "Contact B"));
      contacts.Add(new EnumEntry("Contact3", ExtContactsEnum.ExtContact_C, "Contact C"));
      contacts.Add(new EnumEntry("Contact4", ExtContactsEnum.ExtContact_D, "Contact D"));

      // FullDefault.Contact is also what CreateElementValue returns for this argument, so new rows
      // and this descriptor share one default.
      m_contactDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Contact", UIDMethodResources.Property_Timetable_TimetableEntry_Contact, FullDefault.Contact, contacts, false, true);
      AddElement(m_contactDescriptor);

      List<EnumEntry> states = new List<EnumEntry>();
      states.Add(new EnumEntry("Unchanged", AdvancedExtContactsModeEnum.ExtCont_Unchanged, UIDMethodResources.Enum_AdvancedExtContactsModeEnum_ExtCont_Unchanged));
      states.Add(new EnumEntry("Open", AdvancedExtContactsModeEnum.ExtCont_Open, UIDMethodResources.Enum_AdvancedExtContactsModeEnum_ExtCont_Open));
      states.Add(new EnumEntry("Closed", AdvancedExtContactsModeEnum.ExtCont_Closed, UIDMethodResources.Enum_AdvancedExtContactsModeEnum_ExtCont_Closed));
      m_stateDescriptor = new AutomationItemArgumentDescriptorEnum(this, "AdvancedContactState", UIDMethodResources.Property_Timetable_TimetableEntry_AdvancedContactState, FullDefault.AdvancedContactState, states, false, true);
      AddElement(m_stateDescriptor);
    }
    #region Handling ComplexTimeTableEntry

    protected internal override p GetValue(ComplexTimeTableEntryValue entryValue, ChangeAdvancedExternalContacts timeTableEntry)
    {
      p getResult = base.GetValue(entryValue, timeTableEntry);

      // Appended after whatever the base added, contact before state, mapping each enum through
      // its descriptor.
      entryValue.AddEntry(m_contactDescriptor.MapValue(timeTableEntry.Contact));
      entryValue.AddEntry(m_stateDescriptor.MapValue(timeTableEntry.AdvancedContactState));

      return getResult;
    }
    protected internal override p SetValue(ChangeAdvancedExternalContacts timeTableEntry, Dictionary<string, l> paramDict, ap rollbackSeverity)
    {
      p setResult = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

      // Each value is read by descriptor ID and its key then removed, leaving only unconsumed
      // parameters in paramDict. A missing key makes the Dictionary indexer throw
      // KeyNotFoundException.
      timeTableEntry.Contact = (ExtContactsEnum)m_contactDescriptor.MapValue((al)paramDict[m_contactDescriptor.ID]); paramDict.Remove(m_contactDescriptor.ID);
      timeTableEntry.AdvancedContactState = (AdvancedExtContactsModeEnum)m_stateDescriptor.MapValue((al)paramDict[m_stateDescriptor.ID]); paramDict.Remove(m_stateDescriptor.ID);

      return setResult;
    }

    protected internal override p CheckValidationResult(ChangeAdvancedExternalContacts timeTableEntry)
    {
      p validationResult = base.CheckValidationResult(timeTableEntry);

      // The contact property's error check is folded into the base result rather than replacing
      // it.
      validationResult = q.Combine(validationResult,
        ValidateValueUsingIDataErrorInfo(m_contactDescriptor.ID, timeTableEntry, "Contact"));

      // The state check is folded in the same way, so the returned value reflects all three
      // checks.
      validationResult = q.Combine(validationResult,
        ValidateValueUsingIDataErrorInfo(m_stateDescriptor.ID, timeTableEntry, "AdvancedContactState"));

      return validationResult;
    }

    public override l CreateElementValue(string entryID)
    {
      // Only the two IDs built in OnInit get a local default; any other ID, such as one registered
      // by the base, falls through to base.CreateElementValue.
      if (entryID == m_contactDescriptor.ID)
      {
        return m_contactDescriptor.MapValue(FullDefault.Contact);
      }
      else if (entryID == m_stateDescriptor.ID)
      {
        return m_stateDescriptor.MapValue(FullDefault.AdvancedContactState);
      }
      return base.CreateElementValue(entryID);
    }
    #endregion
  }
}

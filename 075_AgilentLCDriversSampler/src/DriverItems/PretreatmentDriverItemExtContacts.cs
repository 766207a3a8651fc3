/*
 * Maps an external-contact instruction onto an automation table entry with two enum arguments:
 * which of four contacts to switch, and whether it is opened or closed. OnInit builds both
 * descriptors with their named values. GetValue turns the instruction's contact number and mode
 * into named entries, SetValue maps named entries back and consumes their keys, and
 * CreateElementValue gives the defaults for a new row. OnInit must run first, because each other
 * method reads the descriptors' IDs.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.DriverBase.DriverItems;




namespace Agilent.LCDrivers.Sampler.DriverItems
{
  public sealed class PretreatmentDriverItemExtContacts : 
    ComplexPretreatmentTableEntry<SamplerConfig, SamplerPretreatment, InstructionExtContacts>
  {
    #region --- Members ---

    /// <summary>
    /// Converts between the instruction's integer contact and the names "Contact1" to "Contact4".
    /// </summary>
    private AutomationItemArgumentDescriptorEnum m_contactDescriptor;
    private AutomationItemArgumentDescriptorEnum m_stateDescriptor;

    /// <summary>
    /// This local enum only gives the integer contact a typed value for mapping. A is 0, so contact
    /// number 0 becomes "Contact1" and 3 becomes "Contact4".
    /// </summary>
    private enum Contact
    {
      A = 0,
      B,
      C,
      D,
    };

    #endregion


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
        return SamplerPretreatmentResources.PT_InstructionExtContacts;
      }
    }

    protected override void OnInit()
    {
      base.OnInit();

      var contactPropertyDescriptionList = new List<EnumEntry>(4);
      contactPropertyDescriptionList.Add(new EnumEntry("Contact1", Contact.A, SamplerPretreatmentResources.String_Contacts_A));
      contactPropertyDescriptionList.Add(new EnumEntry("Contact2", Contact.B, SamplerPretreatmentResources.String_Contacts_B));
      contactPropertyDescriptionList.Add(new EnumEntry("Contact3", Contact.C, SamplerPretreatmentResources.String_Contacts_C));
      contactPropertyDescriptionList.Add(new EnumEntry("Contact4", Contact.D, SamplerPretreatmentResources.String_Contacts_D));
      // FullDefault.Contact is cast to Contact, as in GetValue, so the default is looked up among
      // the four entries built above.
      m_contactDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Contact",
          SamplerPretreatmentResources.Property_PretreatmentInstruction_Contact, (Contact)FullDefault.Contact,
          contactPropertyDescriptionList, false, true);

      AddElement(m_contactDescriptor);

      var statePropertyDescriptionList = new List<EnumEntry>(2);
      statePropertyDescriptionList.Add(new EnumEntry("Open", ExtContactsModeEnum.ExtCont_Open, SamplerPretreatmentResources.Enum_ExtContactsModeEnum_ExtCont_Open));
      statePropertyDescriptionList.Add(new EnumEntry("Closed", ExtContactsModeEnum.ExtCont_Closed, SamplerPretreatmentResources.Enum_ExtContactsModeEnum_ExtCont_Closed));
      m_stateDescriptor = new AutomationItemArgumentDescriptorEnum(this, "ContactState",
          SamplerPretreatmentResources.Property_PretreatmentInstruction_ContactMode, FullDefault.ContactMode,
          statePropertyDescriptionList, false, true);
      AddElement(m_stateDescriptor);
    }


    protected override IAutomationItemResult GetValue(ComplexPretreatmentTableEntryValue entryValue, 
      InstructionExtContacts pretreatmentInstruction)
    {
      IAutomationItemResult ret = base.GetValue(entryValue, pretreatmentInstruction);

      // The integer is cast to Contact before mapping; for example, Contact 2 becomes Contact.C
      // and is published as "Contact3". The enum cast does not check range, so only 0 to 3 match a
      // listed entry.
      entryValue.AddEntry(m_contactDescriptor.MapValue((Contact)pretreatmentInstruction.Contact));
      entryValue.AddEntry(m_stateDescriptor.MapValue(pretreatmentInstruction.ContactMode));

      return ret;
    }


    protected override IAutomationItemResult SetValue(InstructionExtContacts pretreatmentInstruction, 
      Dictionary<string, IAutomationItemValue> paramDict, 
      AutomationItemResultEnum rollbackSeverity)
    {
      IAutomationItemResult ret = base.SetValue(pretreatmentInstruction, paramDict, rollbackSeverity);

      // This reverses GetValue: "Contact3" maps to Contact.C, which the int cast stores as 2. A
      // missing key throws from the dictionary indexer.
      pretreatmentInstruction.Contact = (int)(Contact)m_contactDescriptor.MapValue((IAutomationItemValueString)paramDict[m_contactDescriptor.ID]);
      paramDict.Remove(m_contactDescriptor.ID);

      // The mode name "Open" or "Closed" maps back to the matching ExtContactsModeEnum value.
      pretreatmentInstruction.ContactMode = (ExtContactsModeEnum)m_stateDescriptor.MapValue((IAutomationItemValueString)paramDict[m_stateDescriptor.ID]);
      paramDict.Remove(m_stateDescriptor.ID);

      return ret;
    }


    public override IAutomationItemValue CreateElementValue(string entryID)
    {
      // The first branch returns, so the unpaired if ahead of the else chain still yields exactly
      // one result per ID.
      if (entryID == m_contactDescriptor.ID)
      {
        return m_contactDescriptor.MapValue((Contact)FullDefault.Contact);
      }
      if (entryID == m_stateDescriptor.ID)
      {
        return m_stateDescriptor.MapValue(FullDefault.ContactMode);
      }
      else
      {
        return base.CreateElementValue(entryID);
      }
    }

  }
}

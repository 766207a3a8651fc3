using System.Collections.Generic;

using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.DriverItems
{
    /// <summary>
    /// A time table entry for TimeTableEntryClusterExtContacts
    /// </summary>
    public sealed class TimeTableDriverItemClusterExtContacts : ComplexTimeTableEntry<PrepPumpClusterConfig, PrepPumpClusterMethod, ChangeClusterExternalContactsType>
    {
        /// <summary>
        /// The three descriptors are created in OnInit and read by every other member, so OnInit
        /// must run before GetValue, SetValue, CheckValidationResult or CreateElementValue.
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_pumpChannelDescriptor;
        private AutomationItemArgumentDescriptorEnum m_contactDescriptor;
        private AutomationItemArgumentDescriptorEnum m_stateDescriptor;

        /// <summary>
        /// Stable string identifier for method storage (hardcoded or derived from XML - do not change)
        /// </summary>
		override public string ID
		{
			get
			{
				return "ClusterExtContacts";
			}
		}

        /// <summary>
		/// Name to be displayed in the application UI (must be localized)
		/// </summary>
		override public string Name
		{
			get
			{
                return "@@Change External Contacts";
			}
		}
		
        /// <summary>
        /// Post-constructor initialization
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            // Only channels whose external contacts board is installed are offered, so on a
            // configuration with no boards this list stays empty and the descriptor has no
            // choices.
            List<EnumEntry> pumpChannels = new List<EnumEntry>();

            // Channel index 0 to 3 here matches ChannelIdEnum, where Channel_A is 0 and Channel_D
            // is 3.
            if (this.Config.IsExternalContactsBoardInstalledForChannel(0))
            {
                pumpChannels.Add(new EnumEntry("ChannelA", ChannelIdEnum.Channel_A, "@@Channel A"));
            }

            if (this.Config.IsExternalContactsBoardInstalledForChannel(1))
            {
                pumpChannels.Add(new EnumEntry("ChannelB", ChannelIdEnum.Channel_B, "@@Channel B"));
            }

            if (this.Config.IsExternalContactsBoardInstalledForChannel(2))
            {
                pumpChannels.Add(new EnumEntry("ChannelC", ChannelIdEnum.Channel_C, "@@Channel C"));
            }

            if (this.Config.IsExternalContactsBoardInstalledForChannel(3))
            {
                pumpChannels.Add(new EnumEntry("ChannelD", ChannelIdEnum.Channel_D, "@@Channel D"));
            }

            // The stored PumpChannel is an int, so it is cast to ChannelIdEnum before the
            // descriptor sees it; the default value may name a channel that was filtered out
            // above.
            m_pumpChannelDescriptor = new AutomationItemArgumentDescriptorEnum(this, 
                                                                        "PumpChannel", 
                                                                        "@@PumpChannel",
                                                                        (ChannelIdEnum)this.FullDefault.PumpChannel,
                                                                        pumpChannels, false, true);
            this.AddElement(m_pumpChannelDescriptor);

            // All four contacts are always offered, independent of which channel boards are
            // installed.
            List<EnumEntry> extContacts = new List<EnumEntry>();

            // The first argument is the stored key and must stay stable; only the display text
            // uses letters A to D.
            extContacts.Add(new EnumEntry("Contact1",   ExtContactsEnum.ExtContact_A,    "@@Contact A"));
            extContacts.Add(new EnumEntry("Contact2",   ExtContactsEnum.ExtContact_B,    "@@Contact B"));
            extContacts.Add(new EnumEntry("Contact3",   ExtContactsEnum.ExtContact_C,    "@@Contact C"));
            extContacts.Add(new EnumEntry("Contact4",   ExtContactsEnum.ExtContact_D,    "@@Contact D"));
            
            m_contactDescriptor = new AutomationItemArgumentDescriptorEnum(this, 
                                                                        "Contact", 
                                                                        "@@Contact",
                                                                        this.FullDefault.Contact,
                                                                        extContacts, false, true);
            this.AddElement(m_contactDescriptor);

            List<EnumEntry> states = new List<EnumEntry>();

            // These state labels are passed without the "@@" prefix used by the other display
            // texts here.
            states.Add(new EnumEntry("Open",    ExtContactsModeEnum.ExtCont_Open,       "Open"));
            states.Add(new EnumEntry("Closed",  ExtContactsModeEnum.ExtCont_Closed,     "Closed"));
            
            m_stateDescriptor = new AutomationItemArgumentDescriptorEnum(this, 
                                                                        "ContactState", 
                                                                        "@@State",
                                                                        this.FullDefault.ContactState,
                                                                        states, false, true);
            this.AddElement(m_stateDescriptor);
        }

        /// <summary>
        /// Create an IAutomationItemValueCollection using the information from the value.
        /// </summary>
        /// <param name="entryValue">object</param>
        /// <param name="timeTableEntry">value</param>
        /// <returns></returns>
        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeClusterExternalContactsType timeTableEntry)
        {
            IAutomationItemResult result;

            //Add Base class stuff
            result = base.GetValue(entryValue, timeTableEntry);

            // The int channel is cast to ChannelIdEnum so the descriptor maps the same enum type
            // it was built with.
            entryValue.AddEntry(m_pumpChannelDescriptor.MapValue((ChannelIdEnum)timeTableEntry.PumpChannel));
            entryValue.AddEntry(m_contactDescriptor.MapValue(timeTableEntry.Contact));
            entryValue.AddEntry(m_stateDescriptor.MapValue(timeTableEntry.ContactState));

            return result;
        }

        /// <summary>
        /// Populate timeTableEntry object from paramDict.
        /// </summary>
        /// <param name="timeTableEntry">Timetable entry to be set</param>
        /// <param name="paramDict">Dictionary of AutomationItemValue objects with details on values to set.</param>
        /// <param name="rollbackSeverity">Rollback severity for the calling context of this method. 
        ///     If the caller is a method then this is Minor.  If the caller is an app (such as notebook) then this is Major.
        ///     This is used when creating results, so TimeTableItems can return their own rollback severity information.
        /// </param>
        protected override IAutomationItemResult SetValue(ChangeClusterExternalContactsType timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult result;
           
            result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            // The indexer throws KeyNotFoundException if the key is absent, and the cast throws if
            // the value is not a string value, so the caller must supply all three entries.
            timeTableEntry.PumpChannel = (int)(ChannelIdEnum)m_pumpChannelDescriptor.MapValue((IAutomationItemValueString)paramDict[m_pumpChannelDescriptor.ID]);
            // Each consumed key is removed so that the entries left in paramDict are the ones no
            // level has handled yet.
            paramDict.Remove(m_pumpChannelDescriptor.ID);

            timeTableEntry.Contact = (ExtContactsEnum)m_contactDescriptor.MapValue((IAutomationItemValueString)paramDict[m_contactDescriptor.ID]);
            paramDict.Remove(m_contactDescriptor.ID);

            timeTableEntry.ContactState = (ExtContactsModeEnum)m_stateDescriptor.MapValue((IAutomationItemValueString)paramDict[m_stateDescriptor.ID]);
            paramDict.Remove(m_stateDescriptor.ID);

            return result;
        }

        /// <summary>
        /// Obtain results of business object validation for specified object.
        /// </summary>
        /// <param name="timeTableEntry">business object whose validation state is desired</param>
        protected override IAutomationItemResult CheckValidationResult(ChangeClusterExternalContactsType timeTableEntry)
        {
            IAutomationItemResult result;

            //Process base-timeTableEntry entries now to avoid having to deal with adjustments to messages returned from here
            result = base.CheckValidationResult(timeTableEntry);


            // Each check is combined with the earlier result rather than replacing it, so messages
            // from the base class and from every property are kept.
            result = AutomationItemResult.Combine(result, ValidateValueUsingIDataErrorInfo(m_pumpChannelDescriptor.ID, timeTableEntry, "PumpChannel"));

            result = AutomationItemResult.Combine(result, ValidateValueUsingIDataErrorInfo(m_contactDescriptor.ID, timeTableEntry, "Contact"));

            result = AutomationItemResult.Combine(result, ValidateValueUsingIDataErrorInfo(m_stateDescriptor.ID, timeTableEntry, "ContactState"));

            return result;
        }

        /// <summary>
        /// Create a method edit element from a method parameter ID.
        /// </summary>
        /// <param name="entryID">method paramater ID</param>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            //Have to check in reverse sequence since base class may not handle the call and return null,
            // so if we reverse the condition checks we can avoid calling the base when entry is one of ours.
            if (entryID == m_contactDescriptor.ID)
            {
                // The default value comes from FullDefault, so a new element starts with the same
                // values the descriptors were built with.
                return m_contactDescriptor.MapValue(FullDefault.Contact);
            }
            else if (entryID == m_stateDescriptor.ID)
            {
                return m_stateDescriptor.MapValue(FullDefault.ContactState);
            }
            else if (entryID == m_pumpChannelDescriptor.ID)
            {
                return m_pumpChannelDescriptor.MapValue((ChannelIdEnum)FullDefault.PumpChannel);
            }

            return base.CreateElementValue(entryID);
        }
    }
}

using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Fld.DriverItems
{
	/// <summary>
	/// Driver item for PMT Gain (FLD specific).
	/// </summary>
	public sealed class TimeTableDriverItemPMTGain
		: ComplexTimeTableEntry<FldConfig, FldMethod, ChangePMTGain>
	{
		/// <summary>
		/// Descriptor created in OnInit; its ID keys the entry in GetValue, SetValue,
		/// CheckValidationResult and CreateElementValue, so those must not run before OnInit.
		/// </summary>
		private AutomationItemArgumentDescriptorInt m_gainDescriptor;
		/// <summary>
		/// Unique identifier for driver item.
		/// </summary>
		public override string ID
		{
			// Fixed identifier of this entry type; changing it changes the key under which the
			// entry is addressed.
			get { return @"PMTGain"; }
		}

		/// <summary>
		/// Returns the localized name of the driver item.
		/// </summary>
		public override string Name
		{
			get { return FldMethodResources.TT_ChangePMTGain; }
		}

		/// <summary>
		/// Called when item is done initializing so driver should
		/// create the metadata for the driver item.
		/// </summary>
		protected override void OnInit()
		{
			// Base metadata is built first, then the gain argument is added on top of it.
			base.OnInit();
			// Add all the arguments for each property.
			m_gainDescriptor = new AutomationItemArgumentDescriptorInt(
				this, // Owner
				@"Gain", // ID
				FldMethodResources.Property_Timetable_TimetableEntry_PMTGain, // Friendly name
				FullDefault.PMTGain_Unit, // Unit
				LowerLimit.PMTGain,
				UpperLimit.PMTGain,
				FullDefault.PMTGain,
				false, // Read only
				true); // save the value of this parameter across program restarts
			// Now register the item
			AddElement(m_gainDescriptor);
		}

		/// <summary>
		/// Returns all current value of this timetable item.
		/// </summary>
		/// <param name="entryValue">Container for all current parameter values.</param>
		/// <param name="timeTableEntry">Entry to extract the values from</param>
		/// <returns>Returns success.</returns>
		protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue,
			ChangePMTGain timeTableEntry)
		{
			IAutomationItemResult result = base.GetValue(entryValue, timeTableEntry);
			// The value is published under the descriptor ID, the same key SetValue reads back, so
			// both sides stay in step.
			entryValue.AddEntry(new AutomationItemValueInt(m_gainDescriptor.ID, timeTableEntry.PMTGain));
			return result;
		}

		/// <summary>
		/// Called to set all value of the item.
		/// Do NOT seed the object created with input parameters! This method
		/// will be called multiple times until there are no more missing, too often or invalid parameters.
		/// </summary>
		/// <param name="timeTableEntry">Entry to set the values for</param>
		/// <param name="paramDict">Container of all parameter values.</param>
		/// <param name="rollbackSeverity">
		/// Package of failures which should fail the whole call (rollback not called),
		/// each call with higher failures should happen with item cloned before
		/// and throw away this clone. User should try to set as many values as possible
		/// before returning result with higher failures, so user will have many information
		/// in one call.</param>
		/// <returns>Returns success of the setter call.</returns>
		protected override IAutomationItemResult SetValue(ChangePMTGain timeTableEntry,
			System.Collections.Generic.Dictionary<string, IAutomationItemValue> paramDict,
			AutomationItemResultEnum rollbackSeverity)
		{
			// The base class handles its own parameters first and removes them from paramDict.
			IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
			// Stop before touching the gain when the base result already reaches the rollback
			// severity, so the entry is not changed by a call that will be thrown away.
			if(result.Enum >= rollbackSeverity)
				return result;
			// Get value if the argument was found and valid (if not done already above).
			// Must be removed if processed successfully.
			timeTableEntry.PMTGain = ((IAutomationItemValueInt)paramDict[m_gainDescriptor.ID]).Value;
			// Removing the processed key marks it as consumed; keys left behind count as unknown
			// or surplus for the caller.
			paramDict.Remove(m_gainDescriptor.ID);
			return result;
		}

		/// <summary>
		/// Called before SetValue is successfully called, to check overall validation result.
		/// </summary>
		/// <param name="timeTableEntry">Item to check for validation result.</param>
		/// <returns>Returns success of the validation: Validation, Failure or Ignore only.</returns>
		protected override IAutomationItemResult CheckValidationResult(ChangePMTGain timeTableEntry)
		{
			// Range checks come from the entry's IDataErrorInfo for the "PMTGain" property,
			// reported under the descriptor ID and combined with the base result.
			IAutomationItemResult result = base.CheckValidationResult(timeTableEntry);
			result = AutomationItemResult.Combine(result,
				ValidateValueUsingIDataErrorInfo(m_gainDescriptor.ID, timeTableEntry, @"PMTGain"));
			return result;
		}

		/// <summary>
		/// Creates a new instance of the IAutomationItemValue (elements of FullDefault and Container)
		/// initialized with default value.
		/// </summary>
		/// <param name="entryID">ID of the element</param>
		/// <returns>New instance or null if entryID not supported.</returns>
		public override IAutomationItemValue CreateElementValue(string entryID)
		{
			// Unknown IDs fall through to the base class, which returns null for unsupported ones.
			if(m_gainDescriptor.ID == entryID)
				return new AutomationItemValueInt(m_gainDescriptor.ID, FullDefault.PMTGain);
			else
				return base.CreateElementValue(entryID);
		}

	}
}

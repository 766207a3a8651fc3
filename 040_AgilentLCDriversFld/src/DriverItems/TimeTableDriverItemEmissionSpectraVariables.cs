using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Fld.DriverItems
{
	/// <summary>
	/// Driver item for SpectraVariables.
	/// </summary>
	public sealed class TimeTableDriverItemEmissionSpectraVariables
		: ComplexTimeTableEntry<FldConfig, FldMethod, ChangeEmissionSpectraVariables>
	{
		/// <summary>
		/// The three descriptors for From, To and Step are created in OnInit and are each checked
		/// only against their own limits here.
		/// </summary>
		private AutomationItemArgumentDescriptorDouble m_fromDescriptor;
		private AutomationItemArgumentDescriptorDouble m_toDescriptor;
		private AutomationItemArgumentDescriptorDouble m_stepDescriptor;

		/// <summary>
		/// Unique identifier for driver item.
		/// </summary>
		public override string ID
		{
			// Fixed identifier of this entry type; changing it changes the key under which the
			// entry is addressed.
			get { return @"EmissionSpectraVariables"; }
		}

		/// <summary>
		/// Returns the localized name of the driver item.
		/// </summary>
		public override string Name
		{
			get { return FldMethodResources.TT_ChangeEmissionSpectraVariables; }
		}

		/// <summary>
		/// Called when item is done initializing so driver should
		/// create the metadata for the driver item.
		/// </summary>
		protected override void OnInit()
		{
			// Base metadata is built first, then From, To and Step are added in that order.
			base.OnInit();
			// Add all the arguments for each property.
			m_fromDescriptor = new AutomationItemArgumentDescriptorDouble(
				this, // Owner
				@"From", // ID
				FldMethodResources.Property_Timetable_TimetableEntry_WaveLengthFrom, // Friendly name
				FullDefault.WaveLengthFrom_Unit, // Unit
				LowerLimit.WaveLengthFrom,
				UpperLimit.WaveLengthFrom,
				FullDefault.WaveLengthFrom,
				false, // Read only
				true); // save the value of this parameter across program restarts
			AddElement(m_fromDescriptor);
			// To has its own limits and default; nothing here requires it to be above From.
			m_toDescriptor = new AutomationItemArgumentDescriptorDouble(
				this, // Owner
				@"To", // ID
				FldMethodResources.Property_Timetable_TimetableEntry_WaveLengthTo, // Friendly name
				FullDefault.WaveLengthTo_Unit, // Unit
				LowerLimit.WaveLengthTo,
				UpperLimit.WaveLengthTo,
				FullDefault.WaveLengthTo,
				false, // Read only
				true); // save the value of this parameter across program restarts
			AddElement(m_toDescriptor);
			// Step limits are independent of the From and To range; any check that the step fits
			// the range is left to the entry's IDataErrorInfo.
			m_stepDescriptor = new AutomationItemArgumentDescriptorDouble(
				this, // Owner
				@"Step", // ID
				FldMethodResources.Property_Timetable_TimetableEntry_WaveLengthStep, // Friendly name
				FullDefault.WaveLengthStep_Unit, // Unit
				LowerLimit.WaveLengthStep,
				UpperLimit.WaveLengthStep,
				FullDefault.WaveLengthStep,
				false, // Read only
				true); // save the value of this parameter across program restarts
			AddElement(m_stepDescriptor);
		}

		/// <summary>
		/// Returns all current value of this timetable item.
		/// </summary>
		/// <param name="entryValue">Container for all current parameter values.</param>
		/// <param name="timeTableEntry">Entry to extract the values from</param>
		/// <returns>Returns success.</returns>
		protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue,
			ChangeEmissionSpectraVariables timeTableEntry)
		{
			IAutomationItemResult result = base.GetValue(entryValue, timeTableEntry);
			// All three values are published under the descriptor IDs, the keys SetValue reads
			// back.
			entryValue.AddEntry(new AutomationItemValueDouble(m_fromDescriptor.ID,
				timeTableEntry.WaveLengthFrom));
			entryValue.AddEntry(new AutomationItemValueDouble(m_toDescriptor.ID,
				timeTableEntry.WaveLengthTo));
			entryValue.AddEntry(new AutomationItemValueDouble(m_stepDescriptor.ID,
				timeTableEntry.WaveLengthStep));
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
		protected override IAutomationItemResult SetValue(ChangeEmissionSpectraVariables timeTableEntry,
			System.Collections.Generic.Dictionary<string, IAutomationItemValue> paramDict,
			AutomationItemResultEnum rollbackSeverity)
		{
			// There is no early return on rollbackSeverity; all three values are read even when
			// the base result is severe.
			IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
			// Get value if the argument was found and valid (if not done already above).
			// Must be removed if processed successfully.
			timeTableEntry.WaveLengthFrom = ((IAutomationItemValueDouble)paramDict[m_fromDescriptor.ID]).Value;
			paramDict.Remove(m_fromDescriptor.ID);

			// Each key is removed right after it is read, so the keys still left show exactly
			// where a failure stopped.
			timeTableEntry.WaveLengthTo = ((IAutomationItemValueDouble)paramDict[m_toDescriptor.ID]).Value;
			paramDict.Remove(m_toDescriptor.ID);

			timeTableEntry.WaveLengthStep = ((IAutomationItemValueDouble)paramDict[m_stepDescriptor.ID]).Value;
			paramDict.Remove(m_stepDescriptor.ID);
			return result;
		}

		/// <summary>
		/// Called before SetValue is successfully called, to check overall validation result.
		/// </summary>
		/// <param name="timeTableEntry">Item to check for validation result.</param>
		/// <returns>Returns success of the validation: Validation, Failure or Ignore only.</returns>
		protected override IAutomationItemResult CheckValidationResult(ChangeEmissionSpectraVariables timeTableEntry)
		{
			IAutomationItemResult result = base.CheckValidationResult(timeTableEntry);
			// Each property is validated separately through IDataErrorInfo, and the results are
			// combined so one call reports every faulty field.
			result = AutomationItemResult.Combine(result,
				ValidateValueUsingIDataErrorInfo(m_fromDescriptor.ID, timeTableEntry, @"WaveLengthFrom"));
			result = AutomationItemResult.Combine(result,
				ValidateValueUsingIDataErrorInfo(m_toDescriptor.ID, timeTableEntry, @"WaveLengthTo"));
			result = AutomationItemResult.Combine(result,
				ValidateValueUsingIDataErrorInfo(m_stepDescriptor.ID, timeTableEntry, @"WaveLengthStep"));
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
			if(m_fromDescriptor.ID == entryID)
				return new AutomationItemValueDouble(m_fromDescriptor.ID, FullDefault.WaveLengthFrom);
			else if(m_toDescriptor.ID == entryID)
				return new AutomationItemValueDouble(m_toDescriptor.ID, FullDefault.WaveLengthTo);
			else if(m_stepDescriptor.ID == entryID)
				return new AutomationItemValueDouble(m_stepDescriptor.ID, FullDefault.WaveLengthStep);
			else
				return base.CreateElementValue(entryID);
		}

	}
}

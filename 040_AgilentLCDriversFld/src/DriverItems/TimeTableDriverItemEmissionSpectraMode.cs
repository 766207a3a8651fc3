using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Fld.DriverItems
{
	/// <summary>
	/// Driver item for SpectraAcquisitionMode.
	/// </summary>
	public sealed class TimeTableDriverItemEmissionSpectraMode
		: ComplexTimeTableEntry<FldConfig, FldMethod, ChangeEmissionSpectraMode>
	{
		/// <summary>
		/// Enum descriptor built in OnInit; its offered entries depend on device capability.
		/// </summary>
		private AutomationItemArgumentDescriptorEnum m_modeDescriptor;

		/// <summary>
		/// Unique identifier for driver item.
		/// </summary>
		public override string ID
		{
			// Fixed identifier of this entry type; changing it changes the key under which the
			// entry is addressed.
			get { return @"EmissionSpectraMode"; }
		}

		/// <summary>
		/// Returns the localized name of the driver item.
		/// </summary>
		public override string Name
		{
			get { return FldMethodResources.TT_ChangeEmissionSpectraMode; }
		}

		/// <summary>
		/// Called when item is done initializing so driver should
		/// create the metadata for the driver item.
		/// </summary>
		protected override void OnInit()
		{
			// Base metadata is built first, then the mode argument is added on top of it.
			base.OnInit();
			// Add all the arguments for each property.
			// Acquisition Mode
			List<EnumEntry> modeItems = new List<EnumEntry>(4);
			modeItems.Add(new EnumEntry(SpectraAcquisitionModeEnum.All.ToString(),
				SpectraAcquisitionModeEnum.All, FldMethodResources.Enum_SpectraAcquisitionModeEnum_All));
			// Devices that support only full spectra offer All and None only; AllInPeak and Apex
			// are left out of the selectable list.
			if(!Config.DeviceCapability.ApplicationCustomization.OnlyFullSpectraSupported)
			{
				modeItems.Add(new EnumEntry(SpectraAcquisitionModeEnum.AllInPeak.ToString(),
					SpectraAcquisitionModeEnum.AllInPeak, FldMethodResources.Enum_SpectraAcquisitionModeEnum_AllInPeak));
				modeItems.Add(new EnumEntry(SpectraAcquisitionModeEnum.Apex.ToString(),
					SpectraAcquisitionModeEnum.Apex, FldMethodResources.Enum_SpectraAcquisitionModeEnum_Apex));
			}
			// None is always offered, after the optional modes, so the list order stays All,
			// [AllInPeak, Apex], None.
			modeItems.Add(new EnumEntry(SpectraAcquisitionModeEnum.None.ToString(),
				SpectraAcquisitionModeEnum.None, FldMethodResources.Enum_SpectraAcquisitionModeEnum_None));
			// FullDefault.Mode is the default; it should be one of the entries above, including on
			// devices limited to full spectra.
			m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, @"Mode",
				FldMethodResources.Property_Timetable_TimetableEntry_Mode,
				FullDefault.Mode, modeItems, false, true);
			AddElement(m_modeDescriptor);
		}

		/// <summary>
		/// Returns all current value of this timetable item.
		/// </summary>
		/// <param name="entryValue">Container for all current parameter values.</param>
		/// <param name="timeTableEntry">Entry to extract the values from</param>
		/// <returns>Returns success.</returns>
		protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue,
			ChangeEmissionSpectraMode timeTableEntry)
		{
			IAutomationItemResult result = base.GetValue(entryValue, timeTableEntry);
			// MapValue turns the enum into the descriptor's string value, the same form SetValue
			// casts back from.
			entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.Mode));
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
		protected override IAutomationItemResult SetValue(ChangeEmissionSpectraMode timeTableEntry,
			System.Collections.Generic.Dictionary<string, IAutomationItemValue> paramDict,
			AutomationItemResultEnum rollbackSeverity)
		{
			// Unlike the PMT gain item, there is no early return on rollbackSeverity; the mode is
			// read even when the base result is severe.
			IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
			// Get value if the argument was found and valid (if not done already above).
			// Must be removed if processed successfully.
			IAutomationItemValue modeValue;
			if(paramDict.TryGetValue(m_modeDescriptor.ID, out modeValue))
				timeTableEntry.Mode = (SpectraAcquisitionModeEnum)m_modeDescriptor.MapValue((IAutomationItemValueString)modeValue);
			else
				result = AutomationItemResult.Combine(result, MissingParameterResult(m_modeDescriptor.ID));
			// Removing the processed key marks it as consumed; keys left behind count as unknown
			// or surplus for the caller.
			paramDict.Remove(m_modeDescriptor.ID);
			return result;
		}

		/// <summary>
		/// Called before SetValue is successfully called, to check overall validation result.
		/// </summary>
		/// <param name="timeTableEntry">Item to check for validation result.</param>
		/// <returns>Returns success of the validation: Validation, Failure or Ignore only.</returns>
		protected override IAutomationItemResult CheckValidationResult(ChangeEmissionSpectraMode timeTableEntry)
		{
			IAutomationItemResult result = base.CheckValidationResult(timeTableEntry);
			// Validation goes through IDataErrorInfo for the "Mode" property, combined with the
			// base result.
			result = AutomationItemResult.Combine(result,
				ValidateValueUsingIDataErrorInfo(m_modeDescriptor.ID, timeTableEntry, @"Mode"));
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
			// The default goes through MapValue so it has the same string form as the values from
			// GetValue.
			if(m_modeDescriptor.ID == entryID)
				return m_modeDescriptor.MapValue(FullDefault.Mode);
			else
				return base.CreateElementValue(entryID);
		}

	}
}

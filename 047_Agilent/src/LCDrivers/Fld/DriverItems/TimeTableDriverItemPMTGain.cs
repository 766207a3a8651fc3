/*
 * Exposes a timetable entry that changes the PMT gain as a single integer "Gain" argument, bounded
 * by LowerLimit.PMTGain and UpperLimit.PMTGain and defaulting to FullDefault.PMTGain. OnInit
 * builds the descriptor whose ID keys the gain both in entry values and in paramDict. GetValue,
 * SetValue, CheckValidationResult and CreateElementValue all read, write, validate or default that
 * one value through it.
 */
using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Fld.BusinessObjects;
using FldResources = Agilent.LCDrivers.Fld.BusinessObjects.Resources.FldMethodResources;

namespace Agilent.LCDrivers.Fld.DriverItems
{
	/// <summary>
	/// A timetable entry change driver item describing how the driver behaves in a method.
	/// </summary>
	public sealed class TimeTableDriverItemPMTGain
		: ComplexTimeTableEntry<FldConfig, FldMethod, ChangePMTGain>
	{
		/// <summary>
		/// Created in OnInit; its ID is the only key this item reads from or writes to the
		/// parameter dictionary.
		/// </summary>
		private IntegerAutomationItemArgumentDescriptor m_gainDescriptor;

		public override String ID
		{
			get { return "PMTGain"; }
		}
		public override String Name
		{
			get { return FldResources.TT_ChangePMTGain; }
		}

		protected override void OnInit()
		{
			base.OnInit();

			m_gainDescriptor = new IntegerAutomationItemArgumentDescriptor(this,
				"Gain", FldResources.Property_Timetable_TimetableEntry_PMTGain,
				FullDefault.PMTGain_Unit,
				LowerLimit.PMTGain, UpperLimit.PMTGain,
				FullDefault.PMTGain);
			AddElement(m_gainDescriptor);
		}

		protected internal override ResultItem GetValue(ComplexTimeTableEntryValue entryValue,
			ChangePMTGain timeTableEntry)
		{
			ResultItem res = base.GetValue(entryValue, timeTableEntry);

			entryValue.AddEntry(new ElementValueInteger(m_gainDescriptor.ID,
				timeTableEntry.PMTGain));

			return res;
		}
		protected internal override ResultItem SetValue(ChangePMTGain timeTableEntry,
			Dictionary<String, ElementValue> paramDict,
			ResultItemSeverity rollbackSeverity)
		{
			ResultItem res = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
			// If the base result reaches rollbackSeverity, PMTGain is left unchanged and that
			// result is returned.
			if (res.Enum >= rollbackSeverity)
			{
				return res;
			}

			// A missing "Gain" key throws KeyNotFoundException, and a non-integer element throws
			// InvalidCastException. Once read, the key is removed from paramDict.
			timeTableEntry.PMTGain = ((ElementValueInteger)paramDict[m_gainDescriptor.ID]).Value;
			paramDict.Remove(m_gainDescriptor.ID);

			return res;
		}
		protected internal override ResultItem CheckValidationResult(
			ChangePMTGain timeTableEntry)
		{
			ResultItem result = base.CheckValidationResult(timeTableEntry);

			// Range checking of the stored gain is done through the entry's IDataErrorInfo for the
			// "PMTGain" property.
			result = ResultItem.Combine(result,
				ValidateValueUsingIDataErrorInfo(
					this.m_gainDescriptor.ID, timeTableEntry, "PMTGain"));

			return result;
		}

		public override ElementValue CreateElementValue(String entryID)
		{
			// For "Gain" this returns the default gain as an integer element; other IDs go to the
			// base class.
			if (entryID == m_gainDescriptor.ID)
			{
				return new ElementValueInteger(m_gainDescriptor.ID,
					FullDefault.PMTGain);
			}
			return base.CreateElementValue(entryID);
		}
	}
}

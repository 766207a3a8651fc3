/*
 * Exposes a timetable entry that changes the emission spectra acquisition mode as a single
 * enumerated "Mode" argument, and moves that value between the entry object and generic element
 * values. OnInit builds the argument descriptor. GetValue, SetValue, CheckValidationResult and
 * CreateElementValue all key on that descriptor's ID and map values through it, so they rely on
 * OnInit having run first.
 */
using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Fld.BusinessObjects;
using FullDefault = Agilent.LCDrivers.Fld.BusinessObjects.ChangeEmissionSpectraMode;
using FldResources = Agilent.LCDrivers.Fld.BusinessObjects.Resources.FldMethodResources;

namespace Agilent.LCDrivers.Fld.DriverItems
{
	/// <summary>
	/// A timetable entry change driver item describing how the driver behaves in a method.
	/// </summary>
	public sealed class TimeTableDriverItemEmissionSpectraMode
		: ComplexTimeTableEntry<FldConfig, FldMethod, FullDefault>
	{
		/// <summary>
		/// Created once in OnInit. Its ID is the key used in paramDict and in entry values, and its
		/// MapValue converts between SpectraAcquisitionModeEnum values and enum element values.
		/// </summary>
		private AutomationItemArgumentDescriptorEnum m_modeDescriptor;

		public override String ID
		{
			get { return "EmissionSpectraMode"; }
		}
		public override String Name
		{
			get { return FldResources.TT_ChangeEmissionSpectraMode; }
		}

		protected override void OnInit()
		{
			base.OnInit();

			List<EnumEntry> enumEntries;
			enumEntries = new List<EnumEntry>();
			enumEntries.Add(new EnumEntry("All",
				SpectraAcquisitionModeEnum.All,
				FldResources.Enum_SpectraAcquisitionModeEnum_All));
			// The choices offered depend on device capability. With OnlyFullSpectraSupported true
			// the list is All, None; otherwise it is All, AllInPeak, Apex, None, in that order.
			if (!Config.DeviceCapability.ApplicationCustomization.OnlyFullSpectraSupported)
			{

				enumEntries.Add(new EnumEntry("AllInPeak",
					SpectraAcquisitionModeEnum.AllInPeak,
					FldResources.Enum_SpectraAcquisitionModeEnum_AllInPeak));
				enumEntries.Add(new EnumEntry("Apex",
					SpectraAcquisitionModeEnum.Apex,
					FldResources.Enum_SpectraAcquisitionModeEnum_Apex));
			}
			enumEntries.Add(new EnumEntry("None",
				SpectraAcquisitionModeEnum.None,
				FldResources.Enum_SpectraAcquisitionModeEnum_None));
			m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this,
				"Mode", FldResources.Property_Timetable_TimetableEntry_Mode,
				FullDefault.Mode, enumEntries);
			AddElement(m_modeDescriptor);
		}

		protected internal override ResultItem GetValue(ComplexTimeTableEntryValue entryValue,
			FullDefault timeTableEntry)
		{
			ResultItem res = base.GetValue(entryValue, timeTableEntry);

			// The mode is always emitted, so readers of entryValue can expect the "Mode" key after
			// this call.
			entryValue.AddEntry(m_modeDescriptor.MapValue(
				timeTableEntry.Mode));

			return res;
		}
		protected internal override ResultItem SetValue(FullDefault timeTableEntry,
			Dictionary<String, ElementValue> paramDict,
			ResultItemSeverity rollbackSeverity)
		{
			ResultItem res = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

			// Indexing throws KeyNotFoundException if "Mode" is absent. The key is then removed,
			// so paramDict keeps only keys this item did not consume.
			timeTableEntry.Mode = (SpectraAcquisitionModeEnum)m_modeDescriptor.MapValue(
				(ElementValueEnum)paramDict[m_modeDescriptor.ID]);
			paramDict.Remove(m_modeDescriptor.ID);
			return res;
		}
		protected internal override ResultItem CheckValidationResult(
			FullDefault timeTableEntry)
		{
			ResultItem result = base.CheckValidationResult(timeTableEntry);

			result = ResultItem.Combine(result,
				ValidateValueUsingIDataErrorInfo(
					this.m_modeDescriptor.ID, timeTableEntry, "Mode"));

			return result;
		}

		/// <summary>
		/// For the "Mode" ID this returns the static default mode as an element value; any other ID
		/// is handled by the base class.
		/// </summary>
		public override ElementValue CreateElementValue(String entryID)
		{
			if (entryID == m_modeDescriptor.ID)
			{
				return m_modeDescriptor.MapValue(FullDefault.Mode);
			}
			return base.CreateElementValue(entryID);
		}
	}
}

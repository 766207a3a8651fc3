/*
 * Describes a timetable entry that changes one multi-wavelength excitation signal through four
 * arguments: signal, whether it is used, wavelength mode and wavelength value. OnInit builds the
 * descriptors, and their IDs key every exchange that follows. GetValue exports the entry, SetValue
 * imports it and strips each consumed key from paramDict, CheckValidationResult checks each of the
 * signal's properties, and CreateElementValue gives per-ID defaults. Signal and IsUsed always
 * travel, while mode and wavelength do so only when the signal's matching Specified flag is set.
 */
using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Fld.BusinessObjects;
using FullDefault = Agilent.LCDrivers.Fld.BusinessObjects.ChangeMultiWavelengthSignalExcitation;
using FldResources = Agilent.LCDrivers.Fld.BusinessObjects.Resources.FldMethodResources;

namespace Agilent.LCDrivers.Fld.DriverItems
{
	/// <summary>
	/// A timetable entry change driver item describing how the driver behaves in a method.
	/// </summary>
	public sealed class TimeTableDriverItemMultiWavelengthSignalExcitation
		: ComplexTimeTableEntry<FldConfig, FldMethod, FullDefault>
	{
		/// <summary>
		/// Maps the "Signal" argument to SignalIDEnum. Only SigB, SigC and SigD are listed, so SigA
		/// is not selectable here.
		/// </summary>
		private AutomationItemArgumentDescriptorEnum m_signalDescriptor;
		/// <summary>
		/// Boolean "IsUsed" argument for FldSignal.UseSignal, with an empty unit string.
		/// </summary>
		private BooleanAutomationItemArgumentDescriptor m_isUsedDescriptor;

		/// <summary>
		/// Optional arguments, exchanged only while the signal's WavelengthModeSpecified or
		/// WavelengthValueSpecified flag is true.
		/// </summary>
		private AutomationItemArgumentDescriptorEnum m_modeDescriptor;
		private DoubleAutomationItemArgumentDescriptor m_wavelengthDescriptor;

		public override String ID
		{
			get { return "MultiWavelengthSignalExcitation"; }
		}
		public override String Name
		{
			get { return FldResources.TT_ChangeMultiWavelengthSignalExcitation; }
		}

		protected override void OnInit()
		{
			base.OnInit();

			List<EnumEntry> enumEntries;
			enumEntries = new List<EnumEntry>();
			// External names "Signal2" to "Signal4" stand for SigB to SigD; MapValue converts both
			// ways.
			enumEntries.Add(new EnumEntry("Signal2",
				SignalIDEnum.SigB,
				FldResources.Enum_SignalIDEnum_SigB));
			enumEntries.Add(new EnumEntry("Signal3",
				SignalIDEnum.SigC,
				FldResources.Enum_SignalIDEnum_SigC));
			enumEntries.Add(new EnumEntry("Signal4",
				SignalIDEnum.SigD,
				FldResources.Enum_SignalIDEnum_SigD));
			m_signalDescriptor = new AutomationItemArgumentDescriptorEnum(this,
				"Signal", FldResources.Property_Timetable_TimetableEntry_Signal_ID,
				FullDefault.FldSignal.ID,
				enumEntries);
			AddElement(m_signalDescriptor);

			m_isUsedDescriptor = new BooleanAutomationItemArgumentDescriptor(this,
				"IsUsed", FldResources.Property_Timetable_TimetableEntry_Signal_UseSignal,
				String.Empty, FullDefault.FldSignal.UseSignal);
			AddElement(m_isUsedDescriptor);

			// A new list is assigned so the signal descriptor's entries stay untouched.
			enumEntries = new List<EnumEntry>();
			enumEntries.Add(new EnumEntry("ZeroOrder",
				WavelengthModeEnum.ZeroOrder,
				FldResources.Enum_WavelengthModeEnum_ZeroOrder));
			enumEntries.Add(new EnumEntry("Set",
				WavelengthModeEnum.WavelengthValueSet,
				FldResources.Enum_WavelengthModeEnum_WavelengthValueSet));
			m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this,
				"Mode", FldResources.Property_Timetable_TimetableEntry_FldSignal_WavelengthMode,
				FullDefault.FldSignal.WavelengthMode,
				enumEntries, true);
			AddElement(m_modeDescriptor);
			// Limits come from LowerLimit and UpperLimit for FldSignal.WavelengthValue, and the
			// default from FullDefault.
			m_wavelengthDescriptor = new DoubleAutomationItemArgumentDescriptor(this,
				"Wavelength", FldResources.Property_Timetable_TimetableEntry_FldSignal_WavelengthValue,
				FullDefault.FldSignal.WavelengthValue_Unit,
				LowerLimit.FldSignal.WavelengthValue, UpperLimit.FldSignal.WavelengthValue,
				FullDefault.FldSignal.WavelengthValue,
				true);
			AddElement(m_wavelengthDescriptor);
		}

		protected internal override ResultItem GetValue(ComplexTimeTableEntryValue entryValue,
			FullDefault timeTableEntry)
		{
			ResultItem res = base.GetValue(entryValue, timeTableEntry);

			entryValue.AddEntry(m_signalDescriptor.MapValue(
				timeTableEntry.FldSignal.ID));
			entryValue.AddEntry(new ElementValueBoolean(m_isUsedDescriptor.ID,
				timeTableEntry.FldSignal.UseSignal));
			// The "Mode" and "Wavelength" keys are present in entryValue only when the matching
			// Specified flag is true.
			if (timeTableEntry.FldSignal.WavelengthModeSpecified)
			{
				entryValue.AddEntry(m_modeDescriptor.MapValue(
					timeTableEntry.FldSignal.WavelengthMode));
			}
			if (timeTableEntry.FldSignal.WavelengthValueSpecified)
			{
				entryValue.AddEntry(new ElementValueDouble(m_wavelengthDescriptor.ID,
					timeTableEntry.FldSignal.WavelengthValue));
			}

			return res;
		}
		protected internal override ResultItem SetValue(FullDefault timeTableEntry,
			Dictionary<String, ElementValue> paramDict,
			ResultItemSeverity rollbackSeverity)
		{
			ResultItem res = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
			// A base result at or above rollbackSeverity stops the method before the entry is
			// modified.
			if (res.Enum >= rollbackSeverity)
			{
				return res;
			}

			// Signal and IsUsed keys must be present; a missing one makes the indexer throw
			// KeyNotFoundException.
			timeTableEntry.FldSignal.ID = (SignalIDEnum)m_signalDescriptor.MapValue(
				(ElementValueEnum)paramDict[m_signalDescriptor.ID]);
			paramDict.Remove(m_signalDescriptor.ID);

			timeTableEntry.FldSignal.UseSignal = ((ElementValueBoolean)paramDict[m_isUsedDescriptor.ID]).Value;
			paramDict.Remove(m_isUsedDescriptor.ID);

			// When the entry's flag is set but the key is missing, MissingParameterResult is
			// returned; Signal and UseSignal are already written by then.
			if (timeTableEntry.FldSignal.WavelengthModeSpecified)
			{
				if (!paramDict.ContainsKey(m_modeDescriptor.ID))
				{
					return MissingParameterResult(m_modeDescriptor.ID);
				}
				timeTableEntry.FldSignal.WavelengthMode = (WavelengthModeEnum)m_modeDescriptor.MapValue(
					(ElementValueEnum)paramDict[m_modeDescriptor.ID]);
				paramDict.Remove(m_modeDescriptor.ID);
			}
			if (timeTableEntry.FldSignal.WavelengthValueSpecified)
			{
				if (!paramDict.ContainsKey(m_wavelengthDescriptor.ID))
				{
					return MissingParameterResult(m_wavelengthDescriptor.ID);
				}
				// The default round-half-to-even rule applies, so 280.5 gives 280 and 281.5 gives
				// 282 after the int cast.
				timeTableEntry.FldSignal.WavelengthValue = (int)Math.Round(
					((ElementValueDouble)paramDict[m_wavelengthDescriptor.ID]).Value);
				paramDict.Remove(m_wavelengthDescriptor.ID);
			}

			return res;
		}
		protected internal override ResultItem CheckValidationResult(
			FullDefault timeTableEntry)
		{
			ResultItem result = base.CheckValidationResult(timeTableEntry);

			// Each property is validated even when its Specified flag is false, and all results
			// are merged with Combine.
			result = ResultItem.Combine(result,
				ValidateValueUsingIDataErrorInfo(
					this.m_signalDescriptor.ID, timeTableEntry.FldSignal, "ID"));
			result = ResultItem.Combine(result,
				ValidateValueUsingIDataErrorInfo(
					this.m_isUsedDescriptor.ID, timeTableEntry.FldSignal, "UseSignal"));
			result = ResultItem.Combine(result,
				ValidateValueUsingIDataErrorInfo(
					this.m_modeDescriptor.ID, timeTableEntry.FldSignal, "WavelengthMode"));
			result = ResultItem.Combine(result,
				ValidateValueUsingIDataErrorInfo(
					this.m_wavelengthDescriptor.ID, timeTableEntry.FldSignal, "WavelengthValue"));

			return result;
		}

		/// <summary>
		/// Gives defaults for the four known IDs and defers any other ID to the base class.
		/// </summary>
		public override ElementValue CreateElementValue(String entryID)
		{
			if (entryID == m_signalDescriptor.ID)
			{
				return m_signalDescriptor.MapValue(FullDefault.FldSignal.ID);
			}
			else if (entryID == m_isUsedDescriptor.ID)
			{
				return new ElementValueBoolean(m_isUsedDescriptor.ID,
					FullDefault.FldSignal.UseSignal);
			}
			else if (entryID == m_modeDescriptor.ID)
			{
				return m_modeDescriptor.MapValue(FullDefault.FldSignal.WavelengthMode);
			}
			else if (entryID == m_wavelengthDescriptor.ID)
			{
				return new ElementValueDouble(m_wavelengthDescriptor.ID,
					FullDefault.FldSignal.WavelengthValue);
			}
			return base.CreateElementValue(entryID);
		}
	}
}

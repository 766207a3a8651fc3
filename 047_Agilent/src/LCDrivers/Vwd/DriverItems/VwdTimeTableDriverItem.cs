/*
 * Defines the timetable entry kinds a VWD method offers and maps each between method data and
 * driver values. VwdTimeTableDriverItem adds Balance and Signal to the base list of possible
 * entries, and adds Scan only when the device customization enables it. Signal and Scan register
 * element descriptors in OnInit, with limits and defaults taken from LowerLimit, UpperLimit and
 * FullDefault. GetValue copies entry fields into named values, and SetValue copies them back and
 * removes the consumed keys. CreateElementValue builds a default value for an element ID, and all
 * three rely on OnInit having run first.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Vwd.DriverItems
{
	#region Public Class VwdTimeTableDriverItem

	/// <summary>
	/// Only the list of offered entry kinds is changed here; everything else comes from the shared
	/// LC timetable item.
	/// </summary>
	public sealed class VwdTimeTableDriverItem : LCTimeTableDriverItem<VwdConfig, VwdMethod>
	{
		protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
		{
			// Base entries come first, so Balance, Signal and, if enabled, Scan follow them in the
			// returned order.
			List<ComplexTimeTableEntry> retVal = base.GetPossibleTableEntries();
			
			retVal.Add(new TimeTableDriverItemBalance());
			retVal.Add(new TimeTableDriverItemSignal());

			// When this flag is false, the list holds only the base entries plus Balance and
			// Signal.
			if (Config.DeviceCapability.ApplicationCustomization.VWDScanEnabled)
			{
				retVal.Add(new TimeTableDriverItemScan());
			}

			return retVal;
		}
	}

	#endregion Public Class VwdTimeTableDriverItem

	#region Public Class TimeTableDriverItemBalance

	/// <summary>
	/// Balance adds no elements of its own, so its ChangeBalance fields are handled entirely by the
	/// generic base.
	/// </summary>
	public sealed class TimeTableDriverItemBalance : ComplexTimeTableEntry<VwdConfig, VwdMethod, ChangeBalance>
	{
		public override string ID
		{
			get
			{
				// The ID is a fixed key, while Name supplies the localized label.
				return "Balance";
			}
		}

		public override string Name
		{
			get
			{
				return VwdMethodResources.TT_ChangeBalance;
			}
		}
	}

	#endregion Public Class TimeTableDriverItemBalance

	#region Public Class TimeTableDriverItemSignal

	public sealed class TimeTableDriverItemSignal : ComplexTimeTableEntry<VwdConfig, VwdMethod, ChangeSignal>
	{
		/// <summary>
		/// Stays null until OnInit runs, yet GetValue, SetValue and CreateElementValue all read its
		/// ID.
		/// </summary>
		private DoubleAutomationDriverItem m_wavelengthDescriptor = null;

		public override string ID
		{
			get
			{
				return "Signal";
			}
		}

		public override string Name
		{
			get
			{
				return VwdMethodResources.TT_ChangeSignal;
			}
		}

		protected override void OnInit()
		{
			base.OnInit();

			// Limit and default values are converted to double whatever their stored type; the two
			// trailing flags are passed through as given.
			m_wavelengthDescriptor = new DoubleAutomationDriverItem(this,
				"Wavelength",
				VwdMethodResources.Property_Timetable_TimetableEntry_Signal_Wavelength,
				FullDefault.Signal.Wavelength_Unit,
				Convert.ToDouble(LowerLimit.Signal.Wavelength),
				Convert.ToDouble(UpperLimit.Signal.Wavelength),
				Convert.ToDouble(FullDefault.Signal.Wavelength),
				false,
				true
				);

			AddElement(m_wavelengthDescriptor);
		}

		protected internal override ParamSetterResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeSignal timeTableEntry)
		{
			// The base fills its own fields first, then the wavelength is added, and the base
			// result is returned unchanged.
			ParamSetterResult res = base.GetValue(entryValue, timeTableEntry);

			// Signals
			entryValue.AddEntry(new DoubleTableSettingsDriverItemLC(m_wavelengthDescriptor.ID, timeTableEntry.Signal.Wavelength));

			return res;
		}

		protected internal override ParamSetterResult SetValue(ChangeSignal timeTableEntry, Dictionary<string, IDriverItemValue> paramDict, ErrorSeverity rollbackSeverity)
		{
			ParamSetterResult res = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
			// A base result at or above the rollback severity stops here, leaving the entry's
			// wavelength untouched and its key still in the dictionary.
			if (res.Enum >= rollbackSeverity)
			{
				// error condition
				return res;
			}

			// Signals
			timeTableEntry.Signal.Wavelength = ((DoubleTableSettingsDriverItem)paramDict[m_wavelengthDescriptor.ID]).Value;
			// Removing the key marks it as consumed. The lookup above throws KeyNotFoundException
			// if the wavelength key is absent, and InvalidCastException if the value isn't a
			// DoubleTableSettingsDriverItem.
			paramDict.Remove(m_wavelengthDescriptor.ID);

			return res;
		}

		public override IDriverItemValue CreateElementValue(string entryID)
		{
			// Signals
			if (entryID == m_wavelengthDescriptor.ID)
			{
				// New wavelength elements start at the full default; any other ID falls through to
				// the base.
				return new DoubleTableSettingsDriverItemLC(
					m_wavelengthDescriptor.ID,
					FullDefault.Signal.Wavelength
				);
			}

			return base.CreateElementValue(entryID);
		}//Create...
	}

	#endregion Public Class TimeTableDriverItemSignal

	#region Public Class TimeTableDriverItemScan

	public sealed class TimeTableDriverItemScan : ComplexTimeTableEntry<VwdConfig, VwdMethod, ChangeScan>
	{
		/// <summary>
		/// These four descriptors are null until OnInit. Their IDs From, To, Step and Type are the
		/// keys that GetValue, SetValue and CreateElementValue use.
		/// </summary>
		private DoubleAutomationDriverItem m_fromDescriptor = null;
		private DoubleAutomationDriverItem m_toDescriptor = null;
		private DoubleAutomationDriverItem m_stepDescriptor = null;
		private EnumAutomationDriverItem m_typeDescriptor = null;

		public override string ID
		{
			get
			{
				return "Scan";
			}
		}

		public override string Name
		{
			get
			{
				return VwdMethodResources.TT_ChangeScan;
			}
		}

		protected override void OnInit()
		{
			base.OnInit();

			m_fromDescriptor = new DoubleAutomationDriverItem(this,
				"From",
				VwdMethodResources.Property_Timetable_TimetableEntry_ScanVariables_WavelengthFrom,
				FullDefault.ScanVariables.WavelengthFrom_Unit,
				Convert.ToDouble(LowerLimit.ScanVariables.WavelengthFrom),
				Convert.ToDouble(UpperLimit.ScanVariables.WavelengthFrom),
				Convert.ToDouble(FullDefault.ScanVariables.WavelengthFrom),
				false,
				true
				);

			AddElement(m_fromDescriptor);
			
			m_toDescriptor = new DoubleAutomationDriverItem(this,
				"To",
				VwdMethodResources.Property_Timetable_TimetableEntry_ScanVariables_WavelengthTo,
				FullDefault.ScanVariables.WavelengthTo_Unit,
				Convert.ToDouble(LowerLimit.ScanVariables.WavelengthTo),
				Convert.ToDouble(UpperLimit.ScanVariables.WavelengthTo),
				Convert.ToDouble(FullDefault.ScanVariables.WavelengthTo),
				false,
				true
				);

			AddElement(m_toDescriptor);

			m_stepDescriptor = new DoubleAutomationDriverItem(this,
				"Step",
				VwdMethodResources.Property_Timetable_TimetableEntry_ScanVariables_WavelengthStep,
				FullDefault.ScanVariables.WavelengthStep_Unit,
				Convert.ToDouble(LowerLimit.ScanVariables.WavelengthStep),
				Convert.ToDouble(UpperLimit.ScanVariables.WavelengthStep),
				Convert.ToDouble(FullDefault.ScanVariables.WavelengthStep),
				false,
				true
				);

			AddElement(m_stepDescriptor);
			
			// ScanType is an enum, so its limits and default are passed as integers and the unit
			// is empty.
			m_typeDescriptor = new EnumAutomationDriverItem(this,
				"Type",
				VwdMethodResources.Property_Timetable_TimetableEntry_ScanVariables_ScanType,
				string.Empty,
				(int)LowerLimit.ScanVariables.ScanType,
				(int)UpperLimit.ScanVariables.ScanType,
				(int)FullDefault.ScanVariables.ScanType,
				false,
				true
				);

			AddElement(m_typeDescriptor);
		}

		protected internal override ParamSetterResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeScan timeTableEntry)
		{
			ParamSetterResult res = base.GetValue(entryValue, timeTableEntry);

			entryValue.AddEntry(new DoubleTableSettingsDriverItemLC(m_fromDescriptor.ID, timeTableEntry.ScanVariables.WavelengthFrom));
			entryValue.AddEntry(new DoubleTableSettingsDriverItemLC(m_toDescriptor.ID, timeTableEntry.ScanVariables.WavelengthTo));
			entryValue.AddEntry(new DoubleTableSettingsDriverItemLC(m_stepDescriptor.ID, timeTableEntry.ScanVariables.WavelengthStep));
			// ScanType is passed as stored, with no cast here.
			entryValue.AddEntry(new EnumTableSettingsDriverItemLC (m_typeDescriptor.ID, timeTableEntry.ScanVariables.ScanType));

			return res;
		}

		protected internal override ParamSetterResult SetValue(ChangeScan timeTableEntry, Dictionary<string, IDriverItemValue> paramDict, ErrorSeverity rollbackSeverity)
		{
			ParamSetterResult res = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
			// Same rule as for Signal: a result at or above the rollback severity returns before
			// any scan field or key is touched.
			if (res.Enum >= rollbackSeverity)
			{
				// error condition
				return res;
			}

            // From, To and Step are rounded to whole numbers before storing, e.g. 254.6 becomes
            // 255. Math.Round defaults to rounding halves to even, so 254.5 becomes 254.
            timeTableEntry.ScanVariables.WavelengthFrom = (int)Math.Round(((DoubleTableSettingsDriverItem)paramDict[m_fromDescriptor.ID]).Value);
            paramDict.Remove(m_fromDescriptor.ID);
            timeTableEntry.ScanVariables.WavelengthTo = (int)Math.Round(((DoubleTableSettingsDriverItem)paramDict[m_toDescriptor.ID]).Value);
			paramDict.Remove(m_toDescriptor.ID);
            timeTableEntry.ScanVariables.WavelengthStep = (int)Math.Round(((DoubleTableSettingsDriverItem)paramDict[m_stepDescriptor.ID]).Value);
			paramDict.Remove(m_stepDescriptor.ID);
			// Type is copied without conversion, and each key is removed right after it is read.
			timeTableEntry.ScanVariables.ScanType = ((EnumTableSettingsDriverItem) paramDict[m_typeDescriptor.ID]).Value;
			paramDict.Remove(m_typeDescriptor.ID);

			return res;
		}

		public override IDriverItemValue CreateElementValue(string entryID)
		{
			if (entryID == m_fromDescriptor.ID)
			{
				return new DoubleTableSettingsDriverItemLC (
					m_fromDescriptor.ID,
					FullDefault.ScanVariables.WavelengthFrom
					);
			}

			if (entryID == m_toDescriptor.ID)
			{
				return new DoubleTableSettingsDriverItemLC (
					m_toDescriptor.ID,
					FullDefault.ScanVariables.WavelengthTo
					);
			}

			if (entryID == m_stepDescriptor.ID)
			{
				return new DoubleTableSettingsDriverItemLC (
					m_stepDescriptor.ID,
					FullDefault.ScanVariables.WavelengthStep
					);
			}

			if (entryID == m_typeDescriptor.ID)
			{
				// The ScanType default is cast to int, matching the integer limits given in
				// OnInit.
				return new EnumTableSettingsDriverItemLC(
					m_typeDescriptor.ID,
					(int)FullDefault.ScanVariables.ScanType
					);
			}

			// IDs not matched above, such as base elements, are created by the base.
			return base.CreateElementValue(entryID);
		}//Create...
	}

	#endregion Public Class TimeTableDriverItemScan
}

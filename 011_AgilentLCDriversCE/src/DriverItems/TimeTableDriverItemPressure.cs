using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Resources = Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.DriverItems
{
	/// <summary>
	/// this is used for driver communication, defines a pressure entry type.
	/// </summary>
	public sealed class TimeTableDriverItemPressure : ComplexTimeTableEntry<CEConfig,CEMethod,ChangePressureType>
    {
		/// <summary>
		/// Null unless external pressure is installed; every use below checks for null first, so
		/// this and the external pressure descriptor must only be touched behind that guard.
		/// </summary>
		private AutomationItemArgumentDescriptorEnum m_pressureModeDescriptor;
		private AutomationItemArgumentDescriptorEnum m_externalPressureModeDescriptor;
		private AutomationItemArgumentDescriptorDouble m_pressureDescriptor;
        private AutomationItemArgumentDescriptorDouble m_externalPressureDescriptor;
		/// <summary>
		/// ID of the entry, it is used in the communicated string to make the difference between entry types.
		/// </summary>
		public override string ID
		{
			get
			{
				return "Pressure" ;
			}
		}
		/// <summary>
		/// Name of the entry.
		/// </summary>
		public override string Name
		{
			get
			{
				return Resources.CEMethodResources.TT_ChangePressure;
			}
		}
		/// <summary>
		/// Initializes the entry descriptors.
		/// </summary>
		protected override void OnInit()
		{
			base.OnInit();
			List<EnumEntry> entries = new List<EnumEntry>();
			entries.Add(new EnumEntry("Off", PressureModeEnum.Off, Resources.CEMethodResources.Enum_PressureModeEnum_Off));
			entries.Add(new EnumEntry("Set", PressureModeEnum.PressureSet, Resources.CEMethodResources.Enum_PressureModeEnum_PressureSet));
			entries.Add(new EnumEntry("Flush", PressureModeEnum.Flush, Resources.CEMethodResources.Enum_PressureModeEnum_Flush));
			// The two external modes are offered only when the hardware reports external pressure,
			// so a method stored with one of them cannot be mapped on a configuration without it.
			if (Config.IsExternalPressureInstalled)
			{
                entries.Add(new EnumEntry("ExternalRaw", PressureModeEnum.PressureExternalRaw, Resources.CEMethodResources.Enum_PressureModeEnum_PressureExternalRaw));
                entries.Add(new EnumEntry("External", PressureModeEnum.PressureSetExternal, Resources.CEMethodResources.Enum_PressureModeEnum_PressureSetExternal));
			}
			// The enum list must be complete before the descriptor is built, because the
			// descriptor takes the list at construction.
			m_pressureModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "PressureMode",  Resources.CEMethodResources.Property_Timetable_TimetableEntry_Pressure_PressureMode, FullDefault.Pressure.PressureMode, entries, false, true);
			AddElement(m_pressureModeDescriptor);
			// The unit comes from the device capability; when no unit parameter is found the
			// descriptor gets an empty unit string instead of failing.
			UnitParameter  unitPresure =((DeviceCapabilityBaseType)Config.DeviceCapability).GetUnitParams(FullDefault.Pressure, "PressureValue");
			m_pressureDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Pressure",  Resources.CEMethodResources.Property_Timetable_TimetableEntry_Pressure_PressureValue,unitPresure == null ?string.Empty :unitPresure.UnitString,  LowerLimit.Pressure.PressureValue, UpperLimit.Pressure.PressureValue, FullDefault.Pressure.PressureValue, true, true);
			AddElement(m_pressureDescriptor);
			if (Config.IsExternalPressureInstalled)
			{
				unitPresure = ((DeviceCapabilityBaseType)Config.DeviceCapability).GetUnitParams(FullDefault.Pressure, "PressureValueExternal");
				m_externalPressureDescriptor = new AutomationItemArgumentDescriptorDouble(this, "ExternalPressure", Resources.CEMethodResources.Property_Timetable_TimetableEntry_Pressure_PressureValueExternal, unitPresure == null ? string.Empty : unitPresure.UnitString, LowerLimit.Pressure.PressureValueExternal, UpperLimit.Pressure.PressureValueExternal, FullDefault.Pressure.PressureValueExternal, true, true);
				AddElement(m_externalPressureDescriptor);

				// A fresh list is needed here; reusing the pressure mode list would mix the two
				// enums in one descriptor.
				entries = new List<EnumEntry>();
				entries.Add(new EnumEntry("ApplyToInlet", ExternalPressureModeEnum.ApplyToInlet, Resources.CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToInlet));
				entries.Add(new EnumEntry("ApplyToOutlet", ExternalPressureModeEnum.ApplyToOutlet, Resources.CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToOutlet));
				entries.Add(new EnumEntry("ApplyToBoth", ExternalPressureModeEnum.ApplyToBoth, Resources.CEMethodResources.Enum_ExternalPressureModeEnum_ApplyToBoth));
				m_externalPressureModeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "ExternalPressureMode", Resources.CEMethodResources.Property_Timetable_TimetableEntry_Pressure_ExternalPressureMode, FullDefault.Pressure.ExternalPressureMode, entries, true, true);
				AddElement(m_externalPressureModeDescriptor);
			}
		}
		/// <summary>
		/// Gets the value to be communicated from the business entry object, called at the beginning of communication with the driver.
		/// </summary>
		/// <param name="entryValue">the entry value container type.</param>
		/// <param name="timeTableEntry">the time table entry value.</param>
		/// <returns>Result of the operation.</returns>
		protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangePressureType timeTableEntry)
		{
			IAutomationItemResult retVal = base.GetValue(entryValue, timeTableEntry);
			entryValue.AddEntry(m_pressureModeDescriptor.MapValue(timeTableEntry.Pressure.PressureMode));
			// The external values are sent only when both the descriptor exists and the business
			// value is marked specified, so an installed module with an unspecified value sends
			// nothing for it.
			if (m_externalPressureModeDescriptor != null && timeTableEntry.Pressure.ExternalPressureModeSpecified)
				entryValue.AddEntry(m_externalPressureModeDescriptor.MapValue(timeTableEntry.Pressure.ExternalPressureMode));
			if(timeTableEntry.Pressure.PressureValueSpecified)
				entryValue.AddEntry(new AutomationItemValueDouble(m_pressureDescriptor.ID,timeTableEntry.Pressure.PressureValue));
			if (m_externalPressureDescriptor != null && timeTableEntry.Pressure.PressureValueExternalSpecified)
				entryValue.AddEntry(new AutomationItemValueDouble(m_externalPressureDescriptor.ID, timeTableEntry.Pressure.PressureValueExternal));
			return retVal;
		}
		/// <summary>
		/// Sets the value to business entry.
		/// </summary>
		/// <param name="timeTableEntry">the business entry object</param>
		/// <param name="paramDict">Dictionary with all pairs of id and value.</param>
		/// <param name="rollbackSeverity">Ignore errors with a error level lower than this level.</param>
		/// <returns>Result of the operation.</returns>
		/// <remarks>In the method all string value from the communication, the entries will be removed, until all string values are removed. all still 
		/// remained string values will be treated as errors.</remarks>
		protected override IAutomationItemResult SetValue(ChangePressureType timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
		{
			IAutomationItemResult retVal = base.SetValue(timeTableEntry, paramDict,rollbackSeverity);
			// Base failures at or above the rollback severity stop the conversion before any field
			// of the entry is changed.
			if (retVal.Enum >= rollbackSeverity)
				return retVal;
			// The pressure mode is read without a key check, so a parameter set lacking it throws
			// instead of returning a missing parameter result.
			timeTableEntry.Pressure.PressureMode = (PressureModeEnum)m_pressureModeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_pressureModeDescriptor.ID]);
			// Each consumed parameter is removed so that anything left in the dictionary
			// afterwards can be reported as unexpected.
			paramDict.Remove(m_pressureModeDescriptor.ID);
			// The value is read only when the entry already marks it specified; the incoming
			// parameters do not set the specified flag.
			if (timeTableEntry.Pressure.PressureValueSpecified)
			{
				if (paramDict.ContainsKey(m_pressureDescriptor.ID) == false)
					return MissingParameterResult(m_pressureDescriptor.ID);
				timeTableEntry.Pressure.PressureValue = ((IAutomationItemValueDouble)paramDict[m_pressureDescriptor.ID]).Value;
				paramDict.Remove(m_pressureDescriptor.ID);
			}

			// Returning early on a missing parameter leaves the mode and pressure already written,
			// so the entry can be partly updated.
			if (m_externalPressureDescriptor != null && timeTableEntry.Pressure.PressureValueExternalSpecified)
			{
				if (paramDict.ContainsKey(m_externalPressureDescriptor.ID) == false)
					return MissingParameterResult(m_externalPressureDescriptor.ID);
				timeTableEntry.Pressure.PressureValueExternal = ((IAutomationItemValueDouble)paramDict[m_externalPressureDescriptor.ID]).Value;
				paramDict.Remove(m_externalPressureDescriptor.ID);
			}
			if (m_externalPressureModeDescriptor != null && timeTableEntry.Pressure.ExternalPressureModeSpecified)
			{
				if (paramDict.ContainsKey(m_externalPressureModeDescriptor.ID) == false)
					return MissingParameterResult(m_externalPressureModeDescriptor.ID);
				timeTableEntry.Pressure.ExternalPressureMode = (ExternalPressureModeEnum)m_externalPressureModeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_externalPressureModeDescriptor.ID]);
				paramDict.Remove(m_externalPressureModeDescriptor.ID);
			}

			return retVal;
		}
		/// <summary>
		/// Creates an entry and returns it. it has to be same object type as it is usen in the SetValue.
		/// </summary>
		/// <param name="entryID">the entry id that has to be same as the entry ID set in the PropertyDescriptor</param>
		/// <returns>an instance of AutomationitemArgumentDescriptor.</returns>
		/// <remarks>Is Called on the driver, when an entry is created and added to a drivers parameterlist.</remarks>
		public override IAutomationItemValue CreateElementValue(string entryID)
		{
			// IDs must match those given in OnInit; an unknown ID, including an external one on a
			// configuration without external pressure, falls through to the base class.
			if (entryID == m_pressureModeDescriptor.ID)
				return m_pressureModeDescriptor.MapValue(FullDefault.Pressure.PressureMode);
			if (entryID == m_pressureDescriptor.ID)
				return new AutomationItemValueDouble(m_pressureDescriptor.ID, FullDefault.Pressure.PressureValue);
			if (m_externalPressureDescriptor != null && entryID == m_externalPressureDescriptor.ID)
				return new AutomationItemValueDouble(m_externalPressureDescriptor.ID, FullDefault.Pressure.PressureValueExternal);
			if (m_externalPressureModeDescriptor != null && entryID == m_externalPressureModeDescriptor.ID)
				return m_externalPressureModeDescriptor.MapValue(FullDefault.Pressure.ExternalPressureMode);
			return base.CreateElementValue(entryID);
		}
	}
}

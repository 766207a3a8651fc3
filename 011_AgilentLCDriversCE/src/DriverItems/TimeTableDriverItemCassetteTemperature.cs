using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects;
using Resources = Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.DriverItems
{
	/// <summary>
	/// this is used for driver communication, defines a cassette temperature entry type.
	/// </summary>
	public sealed class TimeTableDriverItemCassetteTemperature : ComplexTimeTableEntry<CEConfig,CEMethod,ChangeCassetteTemperatureType>
    {
		private AutomationItemArgumentDescriptorEnum m_modeDescriptor;
		private AutomationItemArgumentDescriptorDouble m_temperatureDescriptor;

		/// <summary>
		/// ID of the entry, it is used in the communicated string to make the difference between entry types.
		/// </summary>
		public override string ID
		{
			get
			{
				return "CassetteTemperature";
			}
		}
		/// <summary>
		/// Name of the entry.
		/// </summary>
		public override string Name
		{
			get
			{
                return Resources.CEMethodResources.TT_ChangeCassetteTemperature;
			}
		}

		/// <summary>
		/// Initializes the entry descriptors.
		/// </summary>
		protected override void OnInit()
		{
			base.OnInit();
			List<EnumEntry> entries = new List<EnumEntry>();
            entries.Add(new EnumEntry("NotControlled", CassetteTemperatureModeEnum.NotControlled, Resources.CEMethodResources.Enum_CassetteTemperatureModeEnum_NotControlled));
            entries.Add(new EnumEntry("Set", CassetteTemperatureModeEnum.TemperatureSet, Resources.CEMethodResources.Enum_CassetteTemperatureModeEnum_TemperatureSet));
			// The mode list has only two entries, so any other stored mode value cannot be mapped
			// by this descriptor.
			m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Mode", Resources.CEMethodResources.Property_Timetable_TimetableEntry_CassetteTemperature_CassetteTemperatureMode, FullDefault.CassetteTemperature.CassetteTemperatureMode, entries, false, true);
			AddElement(m_modeDescriptor);
			// Unlike pressure, the unit here comes from the default entry rather than from the
			// device capability.
			m_temperatureDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Temperature", Resources.CEMethodResources.Property_Timetable_TimetableEntry_CassetteTemperature_TemperatureValue, FullDefault.CassetteTemperature.TemperatureValue_Unit, LowerLimit.CassetteTemperature.TemperatureValue, UpperLimit.CassetteTemperature.TemperatureValue, FullDefault.CassetteTemperature.TemperatureValue, true, true);
			AddElement(m_temperatureDescriptor);
		}
		/// <summary>
		/// Gets the value to be communicated from the business entry object, called at the beginning of communication with the driver.
		/// </summary>
		/// <param name="entryValue">the entry value container type.</param>
		/// <param name="timeTableEntry">the time table entry value.</param>
		/// <returns>Result of the operation.</returns>
		protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeCassetteTemperatureType timeTableEntry)
		{
			IAutomationItemResult retVal = base.GetValue(entryValue, timeTableEntry);
			entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.CassetteTemperature.CassetteTemperatureMode));
			// The temperature is sent only when specified, so a not controlled step can travel
			// with the mode alone.
			if(timeTableEntry.CassetteTemperature.TemperatureValueSpecified)
				entryValue.AddEntry(new AutomationItemValueDouble(m_temperatureDescriptor.ID,timeTableEntry.CassetteTemperature.TemperatureValue));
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
		protected override IAutomationItemResult SetValue(ChangeCassetteTemperatureType timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
		{
			IAutomationItemResult retVal = base.SetValue(timeTableEntry, paramDict,rollbackSeverity);
			// Base failures at or above the rollback severity end the conversion before the entry
			// is touched.
			if (retVal.Enum >= rollbackSeverity)
				return retVal;
			// The mode key is expected to be present; a missing mode throws rather than giving a
			// missing parameter result.
			timeTableEntry.CassetteTemperature.CassetteTemperatureMode = (CassetteTemperatureModeEnum)m_modeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_modeDescriptor.ID]);
			paramDict.Remove(m_modeDescriptor.ID);
			// The temperature is read only when the entry already marks it specified; the incoming
			// data does not change that flag.
			if (timeTableEntry.CassetteTemperature.TemperatureValueSpecified)
			{
				// A missing temperature returns after the mode was already written, leaving the
				// entry partly updated.
				if (paramDict.ContainsKey(m_temperatureDescriptor.ID) == false)
					return MissingParameterResult(m_temperatureDescriptor.ID);
				timeTableEntry.CassetteTemperature.TemperatureValue = ((IAutomationItemValueDouble)paramDict[m_temperatureDescriptor.ID]).Value;
				paramDict.Remove(m_temperatureDescriptor.ID);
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
			// Anything other than Mode or Temperature is passed to the base class to create.
			if (entryID == m_modeDescriptor.ID)
				return m_modeDescriptor.MapValue(FullDefault.CassetteTemperature.CassetteTemperatureMode);
			if (entryID == m_temperatureDescriptor.ID)
				return new AutomationItemValueDouble(m_temperatureDescriptor.ID, FullDefault.CassetteTemperature.TemperatureValue);
			return base.CreateElementValue(entryID);
		}
	}
}

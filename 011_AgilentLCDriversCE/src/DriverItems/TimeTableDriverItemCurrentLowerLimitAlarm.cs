using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.CE.BusinessObjects;
using Resources = Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.DriverItems
{
	/// <summary>
	/// this is used for driver communication, defines a current lower limit alarm entry type.
	/// </summary>
	public sealed class TimeTableDriverItemCurrentLowerLimitAlarm : ComplexTimeTableEntry<CEConfig,CEMethod,ChangeCurrentLowerLimitAlarmType>
    {
		private AutomationItemArgumentDescriptorEnum m_modeDescriptor;
		private AutomationItemArgumentDescriptorDouble m_limitDescriptor;

		/// <summary>
		/// ID of the entry, it is used in the communicated string to make the difference between entry types.
		/// </summary>
		public override string ID
		{
			get
			{
				return "CurrentLowerLimitAlarm";
			}
		}
		/// <summary>
		/// Name of the entry.
		/// </summary>
		public override string Name
		{
			get
			{
                return Resources.CEMethodResources.TT_ChangeCurrentLowerLimitAlarm;
			}
		}

		/// <summary>
		/// Initializes the entry descriptors.
		/// </summary>
		protected override void OnInit()
		{
			base.OnInit();
			List<EnumEntry> entries = new List<EnumEntry>();
            entries.Add(new EnumEntry("Off", CurrentLowerLimitAlarmModeEnum.Off, Resources.CEMethodResources.Enum_CurrentLowerLimitAlarmModeEnum_Off));
            entries.Add(new EnumEntry("Set", CurrentLowerLimitAlarmModeEnum.LimitSet, Resources.CEMethodResources.Enum_CurrentLowerLimitAlarmModeEnum_LimitSet));
			// Only Off and Set are mapped, so any other stored mode value has no matching entry.
			m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Mode", Resources.CEMethodResources.Property_Timetable_TimetableEntry_CurrentLowerLimitAlarm_CurrentLowerLimitAlarmMode, FullDefault.CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode, entries, false, true);
			AddElement(m_modeDescriptor);
			// Range limits and default come from the lower, upper and full default method objects,
			// and the unit from the default entry.
			m_limitDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Limit", Resources.CEMethodResources.Property_Timetable_TimetableEntry_CurrentLowerLimitAlarm_CurrentLowerLimitValue, FullDefault.CurrentLowerLimitAlarm.CurrentLowerLimitValue_Unit, LowerLimit.CurrentLowerLimitAlarm.CurrentLowerLimitValue, UpperLimit.CurrentLowerLimitAlarm.CurrentLowerLimitValue, FullDefault.CurrentLowerLimitAlarm.CurrentLowerLimitValue, true, true);
			AddElement(m_limitDescriptor);
		}
		/// <summary>
		/// Gets the value to be communicated from the business entry object, called at the beginning of communication with the driver.
		/// </summary>
		/// <param name="entryValue">the entry value container type.</param>
		/// <param name="timeTableEntry">the time table entry value.</param>
		/// <returns>Result of the operation.</returns>
		protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeCurrentLowerLimitAlarmType timeTableEntry)
		{
			IAutomationItemResult retVal = base.GetValue(entryValue, timeTableEntry);
			entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode));
			// The limit travels only when specified, so an Off step may carry the mode alone.
			if(timeTableEntry.CurrentLowerLimitAlarm.CurrentLowerLimitValueSpecified)
				entryValue.AddEntry(new AutomationItemValueDouble(m_limitDescriptor.ID,timeTableEntry.CurrentLowerLimitAlarm.CurrentLowerLimitValue));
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
		protected override IAutomationItemResult SetValue(ChangeCurrentLowerLimitAlarmType timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
		{
			IAutomationItemResult retVal = base.SetValue(timeTableEntry, paramDict,rollbackSeverity);
			// Base failures at or above the rollback severity stop the conversion before the entry
			// is changed.
			if (retVal.Enum >= rollbackSeverity)
				return retVal;
			// The mode key is read without a check, so its absence throws instead of being
			// reported as missing.
			timeTableEntry.CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode = (CurrentLowerLimitAlarmModeEnum)m_modeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_modeDescriptor.ID]);
			paramDict.Remove(m_modeDescriptor.ID);
			// The limit is taken only when the entry already marks it specified; the flag is never
			// set from the parameters.
			if (timeTableEntry.CurrentLowerLimitAlarm.CurrentLowerLimitValueSpecified)
			{
				// An early return here keeps the mode already written, leaving a partly updated
				// entry.
				if (paramDict.ContainsKey(m_limitDescriptor.ID) == false)
					return MissingParameterResult(m_limitDescriptor.ID);
				timeTableEntry.CurrentLowerLimitAlarm.CurrentLowerLimitValue = ((IAutomationItemValueDouble)paramDict[m_limitDescriptor.ID]).Value;
				paramDict.Remove(m_limitDescriptor.ID);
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
			// IDs other than Mode and Limit are delegated to the base class.
			if (entryID == m_modeDescriptor.ID)
				return m_modeDescriptor.MapValue(FullDefault.CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode);
			if (entryID == m_limitDescriptor.ID)
				return new AutomationItemValueDouble(m_limitDescriptor.ID, FullDefault.CurrentLowerLimitAlarm.CurrentLowerLimitValue);
			return base.CreateElementValue(entryID);
		}
	}
}

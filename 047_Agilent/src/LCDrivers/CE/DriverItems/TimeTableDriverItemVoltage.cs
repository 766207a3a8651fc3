/*
 * Describes the timetable entry that changes the CE voltage as a single physical-quantity element,
 * and converts between it and Voltage.VoltageValue of a ChangeVoltageType entry. The field
 * m_currentDescriptor holds the voltage descriptor built in OnInit from the Voltage limits, unit
 * and default; GetValue, SetValue and CreateElementValue key their values by its ID, so OnInit
 * must run first.
 */
using Agilent.DriverBase.BaseTypes;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Agilent.LCDrivers.CE.DriverItems
{
	using Agilent.DriverBase.BaseTypes;
	using Agilent.DriverBase.DriverItems;
	using Agilent.LCDrivers.CE.BusinessObjects;
	using Agilent.LCDrivers.CE.BusinessObjects.Resources;
	
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	
	public sealed class TimeTableDriverItemVoltage : ComplexTimeTableEntry<CEConfig, CEMethod, ChangeVoltageType>
	{
	
		#region Methods
	
		#region Protected
		
		protected override void OnInit()
		{
			base.OnInit();
	
			// VoltageValue
			m_currentDescriptor = new PhysicalQuantityDescriptor(this, "Voltage", CEMethodResources.Property_Timetable_TimetableEntry_Voltage_VoltageValue, FullDefault.Voltage.VoltageValue_Unit, LowerLimit.Voltage.VoltageValue, UpperLimit.Voltage.VoltageValue, FullDefault.Voltage.VoltageValue, false, true);
			AddElement(m_currentDescriptor);
		}
		#endregion
		
		#region Internal
	
		internal protected override DriverItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeVoltageType timeTableEntry)
		{
			DriverItemResult value = base.GetValue(entryValue, timeTableEntry);
			
			// The voltage value is appended after whatever the base call added; the base result is
			// what the method returns.
			entryValue.AddEntry(new PhysicalQuantityElementValue(m_currentDescriptor.ID, timeTableEntry.Voltage.VoltageValue));
			return value;
		}
	
		internal protected override DriverItemResult SetValue(ChangeVoltageType timeTableEntry, Dictionary<string, ElementValue> paramDict, RollbackSeverity rollbackSeverity)
		{
			DriverItemResult entryValue = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
				
			// The key must be present with a PhysicalQuantityElementValue, otherwise the indexer
			// or the cast throws; the key is removed afterwards.
			timeTableEntry.Voltage.VoltageValue = ((PhysicalQuantityElementValue)paramDict[m_currentDescriptor.ID]).Value;
			paramDict.Remove(m_currentDescriptor.ID);
			return entryValue;
		}
	
		public override ElementValue CreateElementValue(string entryID)
		{
			// VoltageValue
			if (entryID == m_currentDescriptor.ID)
			{
				// The default is FullDefault.Voltage.VoltageValue, the same value the descriptor
				// was built with; other IDs go to the base.
				return new PhysicalQuantityElementValue(m_currentDescriptor.ID, FullDefault.Voltage.VoltageValue);
			}
			return base.CreateElementValue(entryID);
		}
		#endregion
		
		#endregion
	
		#region Properties
	
		#region Public
		
		public override string ID
		{
			get { return "Voltage"; }
		}
		
		public override string Name
		{
			get { return CEMethodResources.TT_ChangeVoltage; }
		}
		#endregion
	
		#region Private
		
		PhysicalQuantityDescriptor m_currentDescriptor;
		#endregion
		#endregion
	}
}

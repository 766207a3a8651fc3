/*
 * Describes the timetable entry that changes the CE current as a single physical-quantity element,
 * and converts between it and Current.CurrentValue of a ChangeCurrentType entry. OnInit builds the
 * descriptor from the Current limits, unit and default, and GetValue, SetValue and
 * CreateElementValue all key their values by that descriptor's ID, so OnInit must run first.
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
	
	public sealed class TimeTableDriverItemCurrent : ComplexTimeTableEntry<CEConfig, CEMethod, ChangeCurrentType>
	{
	
		#region Methods
	
		#region Protected
		
		protected override void OnInit()
		{
			base.OnInit();
	
			// CurrentValue
			m_currentDescriptor = new PhysicalQuantityDescriptor(this, "Current", CEMethodResources.Property_Timetable_TimetableEntry_Current_CurrentValue, FullDefault.Current.CurrentValue_Unit, LowerLimit.Current.CurrentValue, UpperLimit.Current.CurrentValue, FullDefault.Current.CurrentValue, false, true);
			AddElement(m_currentDescriptor);
		}
		#endregion
		
		#region Internal
	
		internal protected override DriverItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeCurrentType timeTableEntry)
		{
			DriverItemResult value = base.GetValue(entryValue, timeTableEntry);
			
			// The value is appended after whatever the base call added; the base result is what
			// the method returns.
			entryValue.AddEntry(new PhysicalQuantityElementValue(m_currentDescriptor.ID, timeTableEntry.Current.CurrentValue));
			return value;
		}
	
		internal protected override DriverItemResult SetValue(ChangeCurrentType timeTableEntry, Dictionary<string, ElementValue> paramDict, RollbackSeverity rollbackSeverity)
		{
			DriverItemResult entryValue = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
				
			// The key must be present with a PhysicalQuantityElementValue, otherwise the indexer
			// or the cast throws; the key is then removed from paramDict.
			timeTableEntry.Current.CurrentValue = ((PhysicalQuantityElementValue)paramDict[m_currentDescriptor.ID]).Value;
			paramDict.Remove(m_currentDescriptor.ID);
			return entryValue;
		}
	
		public override ElementValue CreateElementValue(string entryID)
		{
			// CurrentValue
			if (entryID == m_currentDescriptor.ID)
			{
				return new PhysicalQuantityElementValue(m_currentDescriptor.ID, FullDefault.Current.CurrentValue);
			}
			// IDs other than the current element are left to the base.
			return base.CreateElementValue(entryID);
		}
		#endregion
		
		#endregion
	
		#region Properties
	
		#region Public
		
		public override string ID
		{
			get { return "Current"; }
		}
		
		public override string Name
		{
			get { return CEMethodResources.TT_ChangeCurrent; }
		}
		#endregion
	
		#region Private
		
		PhysicalQuantityDescriptor m_currentDescriptor;
		#endregion
		#endregion
	}
}

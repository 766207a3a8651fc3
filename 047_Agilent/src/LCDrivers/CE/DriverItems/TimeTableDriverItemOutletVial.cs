/*
 * Describes the timetable entry that changes the outlet vial as a single vial-number element, and
 * converts between it and OutletVial.Vialnumber of a ChangeOutletVialType entry. The descriptor
 * built in OnInit, with an empty unit string and the OutletVial limits and default, keys the
 * values in GetValue, SetValue and CreateElementValue, so OnInit must run before them.
 */
using Agilent.DriverBase.BaseTypes;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Agilent.LCDrivers.CE.DriverItems
{
	using Agilent.DriverBase.BaseTypes;
	using Agilent.DriverBase.DriverItems;
	using Agilent.LCDrivers.CE.BusinessObjects;
	using Agilent.LCDrivers.CE.BusinessObjects.Resources;
	
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	
	public sealed class TimeTableDriverItemOutletVial : ComplexTimeTableEntry<CEConfig, CEMethod, ChangeOutletVialType>
	{
	
		#region Methods
	
		#region Protected
		
		protected override void OnInit()
		{
			base.OnInit();
	
			// VialNumber
			m_vialDescriptor = new VialNumberDescriptor(this, "VialNumber", CEMethodResources.Property_Timetable_TimetableEntry_OutletVial_Vialnumber, String.Empty, LowerLimit.OutletVial.Vialnumber, UpperLimit.OutletVial.Vialnumber, FullDefault.OutletVial.Vialnumber, false, true);
			AddElement(m_vialDescriptor);
		}
		#endregion
		
		#region Internal
	
		internal protected override DriverItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeOutletVialType timeTableEntry)
		{
			DriverItemResult value = base.GetValue(entryValue, timeTableEntry);
			
			// Added after the base entries; the base result is returned unchanged.
			entryValue.AddEntry(new NumberElementValue(m_vialDescriptor.ID, timeTableEntry.OutletVial.Vialnumber));
			return value;
		}
	
		internal protected override DriverItemResult SetValue(ChangeOutletVialType timeTableEntry, Dictionary<string, ElementValue> paramDict, RollbackSeverity rollbackSeverity)
		{
			DriverItemResult entryValue = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
				
			// Reads the VialNumber element with the indexer and a cast, so a missing key or a
			// non-number element throws; the key is removed after it is copied.
			timeTableEntry.OutletVial.Vialnumber = ((NumberElementValue)paramDict[m_vialDescriptor.ID]).Value;
			paramDict.Remove(m_vialDescriptor.ID);
			return entryValue;
		}
	
		public override ElementValue CreateElementValue(string entryID)
		{
			// VialNumber
			if (entryID == m_vialDescriptor.ID)
			{
				// The default comes from FullDefault.OutletVial, the same default the descriptor
				// was built with.
				return new NumberElementValue(m_vialDescriptor.ID, FullDefault.OutletVial.Vialnumber);
			}
			return base.CreateElementValue(entryID);
		}
		#endregion
		
		#endregion
	
		#region Properties
	
		#region Public
		
		public override string ID
		{
			get { return "OutletVial"; }
		}
		
		public override string Name
		{
			get { return CEMethodResources.TT_ChangeOutletVial; }
		}
		#endregion
	
		#region Private
		
		VialNumberDescriptor m_vialDescriptor;
		#endregion
		#endregion
	}
}

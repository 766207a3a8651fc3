/*
 * Extends the generic LC timetable driver item for the CE configuration and method by adding eight
 * CE-specific change entries to the set of entries a timetable may hold.
 */
using Agilent.DriverBase.BaseTypes;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Agilent.LCDrivers.CE.DriverItems
{
	using Agilent.DriverBase.BaseTypes;
	using Agilent.DriverBase.DriverItems;
	using Agilent.LCDrivers.CE.BusinessObjects;
	using Agilent.LCDrivers.DriverItems;
	
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	
	public sealed class CETimeTableDriverItem : LCTimeTableDriverItem<CEConfig, CEMethod>
	{
	
		#region Methods
	
		#region Protected
		
		protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
		{
			// Starts from the entries the base class offers so those stay available; the CE entry
			// types are appended after them, in the order below.
			List<ComplexTimeTableEntry> entries = base.GetPossibleTableEntries();
			
			entries.Add(new TimeTableDriverItemInletVial());
	
			entries.Add(new TimeTableDriverItemOutletVial());
	
			entries.Add(new TimeTableDriverItemCurrent());
	
			entries.Add(new TimeTableDriverItemVoltage());
	
			entries.Add(new TimeTableDriverItemPower());
	
			entries.Add(new TimeTableDriverItemPressure());
	
			entries.Add(new TimeTableDriverItemCassetteTemperature());
	
			entries.Add(new TimeTableDriverItemCurrentLowerLimitAlarm());
	
			return entries;
		}
		#endregion
		#endregion
	}
}

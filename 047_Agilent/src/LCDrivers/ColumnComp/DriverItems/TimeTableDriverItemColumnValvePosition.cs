/*
 * Exposes the valve position of a ChangeValvePosition timetable row as one enum-typed automation
 * argument. OnInit builds the list of selectable positions from the configured column valve
 * version, then registers that list in a single descriptor. GetValue, SetValue and
 * CreateElementValue each let the base class handle its own part first, then use the descriptor to
 * convert between the row's ColumnValvePosition and automation values. The static GetEnumEntries
 * is public, so any ColumnCompConfig can get the same position list without an entry instance.
 * OnInit must run before the three value overrides, because all of them read m_positionDescriptor.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;

namespace Agilent.LCDrivers.ColumnComp.DriverItems
{
	/// <summary>
	/// Represents a column valve position entry in a driver item.
	/// </summary>
	public sealed class TimeTableDriverItemColumnValvePosition : ComplexTimeTableEntry<ColumnCompConfig, ColumnCompMethod, ChangeValvePosition>
	{
		/// <summary>
		/// Holds the single Position argument descriptor. It is only assigned in OnInit, so it
		/// stays null until initialization has run.
		/// </summary>
		private AutomationItemArgumentDescriptorEnum m_positionDescriptor;

		#region ComplexTimeTableEntry<ColumnCompConfig,ColumnCompMethod,ChangeValvePosition> Members

		/// <summary>
		/// A fixed identifier string that does not depend on the valve configuration.
		/// </summary>
		public override string ID
		{
			get { return "ColumnSwitchingValve"; }
		}

		/// <summary>
		/// The display name comes from a resource, so it can vary with the localized resources
		/// loaded.
		/// </summary>
		public override string Name
		{
			get { return ColumnCompMethodResources.TT_ChangeValvePosition; }
		}

		/// <summary>
		/// Calls the base initialization first, then appends the Position descriptor, so Position
		/// comes after any elements the base adds.
		/// </summary>
		protected override void OnInit()
		{
			base.OnInit();

			// The choice list is built once here from the current Config. A later change to the
			// valve version does not reach this descriptor unless OnInit runs again.
			List<EnumEntry> enumEntries = new List<EnumEntry>();
			GetEnumEntries(enumEntries);

			// Add parameter descriptor.
			m_positionDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Position", ColumnCompMethodResources.Property_Timetable_TimetableEntry_ColumnValvePosition,
				FullDefault.ColumnValvePosition, enumEntries, false, true);
			// Registers the descriptor as an element of this entry. Its ID is the key that
			// SetValue reads from paramDict and that CreateElementValue compares against.
			this.AddElement(m_positionDescriptor);
		}

		/// <summary>
		/// Instance shortcut that passes this entry's own Config to the static builder.
		/// </summary>
		private void GetEnumEntries(List<EnumEntry> enumEntries)
		{
			GetEnumEntries(this.Config, enumEntries);
		}

		/// <summary>
		/// Appends to the caller's list and never clears it, so a list that already holds entries
		/// keeps them. Fixed positions are added in ascending order, and NextPosition always comes
		/// last. Example: a 10-port 2-position valve yields Position1, Position2 and NextPosition,
		/// which is three entries. A version not named in the switch yields only NextPosition.
		/// </summary>
		public static void GetEnumEntries(ColumnCompConfig config, List<EnumEntry> enumEntries)
		{
			// Valve versions are grouped by port and position layout, and each group shares one
			// set of labels.
			switch (config.ColumnValveVersion)
			{
				// Covers the 6-port, 2-position variants with two entries. They share the
				// Position1 label with the 10-port group but use a different resource for the
				// Position2 label.
				case ValveVersionEnum.Item6Port2Positions:
				case ValveVersionEnum.Item6Port2Positions1200Bar:
				case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
				case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
					enumEntries.Add(new EnumEntry("Position1", ValvePositionTTEnum.ValvePos_1, ColumnCompMethodResources.String_ValvePositionPort12));
					enumEntries.Add(new EnumEntry("Position2", ValvePositionTTEnum.ValvePos_2, ColumnCompMethodResources.String_ValvePositionPort16));
					break;
				// Covers the 10-port, 2-position variants. Values are the same as the 6-port
				// group, and only the Position2 label resource differs.
				case ValveVersionEnum.Item10Port2Positions:
				case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
				case ValveVersionEnum.Item10Port2Positions1200Bar:
				case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
				case ValveVersionEnum.Item10Port2Positions600Bar:
					enumEntries.Add(new EnumEntry("Position1", ValvePositionTTEnum.ValvePos_1, ColumnCompMethodResources.String_ValvePositionPort12));
					enumEntries.Add(new EnumEntry("Position2", ValvePositionTTEnum.ValvePos_2, ColumnCompMethodResources.String_ValvePositionPort110));
					break;
				// Covers the 9-port, 8-position variants with eight entries labeled by the C1 to
				// C8 port resources.
				case ValveVersionEnum.Item9Port8Positions:
				case ValveVersionEnum.Item9Port8Positions400Bar:
				case ValveVersionEnum.Item9Port8Positions1200Bar:
				case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
					enumEntries.Add(new EnumEntry("Position1", ValvePositionTTEnum.ValvePos_1, ColumnCompMethodResources.String_ValvePositionPortC1));
					enumEntries.Add(new EnumEntry("Position2", ValvePositionTTEnum.ValvePos_2, ColumnCompMethodResources.String_ValvePositionPortC2));
					enumEntries.Add(new EnumEntry("Position3", ValvePositionTTEnum.ValvePos_3, ColumnCompMethodResources.String_ValvePositionPortC3));
					enumEntries.Add(new EnumEntry("Position4", ValvePositionTTEnum.ValvePos_4, ColumnCompMethodResources.String_ValvePositionPortC4));
					enumEntries.Add(new EnumEntry("Position5", ValvePositionTTEnum.ValvePos_5, ColumnCompMethodResources.String_ValvePositionPortC5));
					enumEntries.Add(new EnumEntry("Position6", ValvePositionTTEnum.ValvePos_6, ColumnCompMethodResources.String_ValvePositionPortC6));
					enumEntries.Add(new EnumEntry("Position7", ValvePositionTTEnum.ValvePos_7, ColumnCompMethodResources.String_ValvePositionPortC7));
					enumEntries.Add(new EnumEntry("Position8", ValvePositionTTEnum.ValvePos_8, ColumnCompMethodResources.String_ValvePositionPortC8));
					break;
				// Covers the 14-port, 6-position variants with six entries labeled by the generic
				// Position1 to Position6 resources.
				case ValveVersionEnum.Item14Port6Positions600Bar:
				case ValveVersionEnum.Item14Port6Positions1200Bar:
				case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
					enumEntries.Add(new EnumEntry("Position1", ValvePositionTTEnum.ValvePos_1, ColumnCompMethodResources.String_ValvePositionPosition1));
					enumEntries.Add(new EnumEntry("Position2", ValvePositionTTEnum.ValvePos_2, ColumnCompMethodResources.String_ValvePositionPosition2));
					enumEntries.Add(new EnumEntry("Position3", ValvePositionTTEnum.ValvePos_3, ColumnCompMethodResources.String_ValvePositionPosition3));
					enumEntries.Add(new EnumEntry("Position4", ValvePositionTTEnum.ValvePos_4, ColumnCompMethodResources.String_ValvePositionPosition4));
					enumEntries.Add(new EnumEntry("Position5", ValvePositionTTEnum.ValvePos_5, ColumnCompMethodResources.String_ValvePositionPosition5));
					enumEntries.Add(new EnumEntry("Position6", ValvePositionTTEnum.ValvePos_6, ColumnCompMethodResources.String_ValvePositionPosition6));
					break;
				// Covers the 13-port, 12-position variants with twelve entries that reuse the
				// C-port label resources, extended to C12.
				case ValveVersionEnum.Item13Port12Positions200Bar:
				case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
					enumEntries.Add(new EnumEntry("Position1", ValvePositionTTEnum.ValvePos_1, ColumnCompMethodResources.String_ValvePositionPortC1));
					enumEntries.Add(new EnumEntry("Position2", ValvePositionTTEnum.ValvePos_2, ColumnCompMethodResources.String_ValvePositionPortC2));
					enumEntries.Add(new EnumEntry("Position3", ValvePositionTTEnum.ValvePos_3, ColumnCompMethodResources.String_ValvePositionPortC3));
					enumEntries.Add(new EnumEntry("Position4", ValvePositionTTEnum.ValvePos_4, ColumnCompMethodResources.String_ValvePositionPortC4));
					enumEntries.Add(new EnumEntry("Position5", ValvePositionTTEnum.ValvePos_5, ColumnCompMethodResources.String_ValvePositionPortC5));
					enumEntries.Add(new EnumEntry("Position6", ValvePositionTTEnum.ValvePos_6, ColumnCompMethodResources.String_ValvePositionPortC6));
					enumEntries.Add(new EnumEntry("Position7", ValvePositionTTEnum.ValvePos_7, ColumnCompMethodResources.String_ValvePositionPortC7));
					enumEntries.Add(new EnumEntry("Position8", ValvePositionTTEnum.ValvePos_8, ColumnCompMethodResources.String_ValvePositionPortC8));
					enumEntries.Add(new EnumEntry("Position9", ValvePositionTTEnum.ValvePos_9, ColumnCompMethodResources.String_ValvePositionPortC9));
					enumEntries.Add(new EnumEntry("Position10", ValvePositionTTEnum.ValvePos_10, ColumnCompMethodResources.String_ValvePositionPortC10));
					enumEntries.Add(new EnumEntry("Position11", ValvePositionTTEnum.ValvePos_11, ColumnCompMethodResources.String_ValvePositionPortC11));
					enumEntries.Add(new EnumEntry("Position12", ValvePositionTTEnum.ValvePos_12, ColumnCompMethodResources.String_ValvePositionPortC12));
					break;
				// The bio-inert 10-port, 4-position valve has its own case with four entries.
				case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
					enumEntries.Add(new EnumEntry("Position1", ValvePositionTTEnum.ValvePos_1, ColumnCompMethodResources.String_ValvePositionPosition1));
					enumEntries.Add(new EnumEntry("Position2", ValvePositionTTEnum.ValvePos_2, ColumnCompMethodResources.String_ValvePositionPosition2));
					enumEntries.Add(new EnumEntry("Position3", ValvePositionTTEnum.ValvePos_3, ColumnCompMethodResources.String_ValvePositionPosition3));
					enumEntries.Add(new EnumEntry("Position4", ValvePositionTTEnum.ValvePos_4, ColumnCompMethodResources.String_ValvePositionPosition4));
					break;
				// For 8-port, 2-position valves, the values ValvePos_1 and ValvePos_2 are shown
				// with the Position13 and Position17 label resources. The label number therefore
				// does not match the value number.
				case ValveVersionEnum.Item8Port2Positions1200Bar:
				case ValveVersionEnum.Item8Port2Positions600Bar:
					enumEntries.Add(new EnumEntry("Position1", ValvePositionTTEnum.ValvePos_1, ColumnCompMethodResources.String_ValvePositionPosition13));
					enumEntries.Add(new EnumEntry("Position2", ValvePositionTTEnum.ValvePos_2, ColumnCompMethodResources.String_ValvePositionPosition17));
					break;
				// For a generic valve, the configuration decides the count. Each of the 31 checks
				// runs on its own and adds one position when its threshold is met. Example: if the
				// config answers true for 1 through 5 and false from 6 on, the list gets Position1
				// through Position5, then NextPosition. No entry is produced beyond Position31.
				case ValveVersionEnum.GenericValve:
					if (config.HasAtLeastNumColumnValvePositions(1))
					{
						enumEntries.Add(new EnumEntry("Position1", ValvePositionTTEnum.ValvePos_1, ColumnCompMethodResources.String_ValvePositionPosition1));
					}
					if (config.HasAtLeastNumColumnValvePositions(2))
					{
						enumEntries.Add(new EnumEntry("Position2", ValvePositionTTEnum.ValvePos_2, ColumnCompMethodResources.String_ValvePositionPosition2));
					}
					if (config.HasAtLeastNumColumnValvePositions(3))
					{
						enumEntries.Add(new EnumEntry("Position3", ValvePositionTTEnum.ValvePos_3, ColumnCompMethodResources.String_ValvePositionPosition3));
					}
					if (config.HasAtLeastNumColumnValvePositions(4))
					{
						enumEntries.Add(new EnumEntry("Position4", ValvePositionTTEnum.ValvePos_4, ColumnCompMethodResources.String_ValvePositionPosition4));
					}
					if (config.HasAtLeastNumColumnValvePositions(5))
					{
						enumEntries.Add(new EnumEntry("Position5", ValvePositionTTEnum.ValvePos_5, ColumnCompMethodResources.String_ValvePositionPosition5));
					}
					if (config.HasAtLeastNumColumnValvePositions(6))
					{
						enumEntries.Add(new EnumEntry("Position6", ValvePositionTTEnum.ValvePos_6, ColumnCompMethodResources.String_ValvePositionPosition6));
					}
					if (config.HasAtLeastNumColumnValvePositions(7))
					{
						enumEntries.Add(new EnumEntry("Position7", ValvePositionTTEnum.ValvePos_7, ColumnCompMethodResources.String_ValvePositionPosition7));
					}
					if (config.HasAtLeastNumColumnValvePositions(8))
					{
						enumEntries.Add(new EnumEntry("Position8", ValvePositionTTEnum.ValvePos_8, ColumnCompMethodResources.String_ValvePositionPosition8));
					}
					if (config.HasAtLeastNumColumnValvePositions(9))
					{
						enumEntries.Add(new EnumEntry("Position9", ValvePositionTTEnum.ValvePos_9, ColumnCompMethodResources.String_ValvePositionPosition9));
					}
					if (config.HasAtLeastNumColumnValvePositions(10))
					{
						enumEntries.Add(new EnumEntry("Position10", ValvePositionTTEnum.ValvePos_10, ColumnCompMethodResources.String_ValvePositionPosition10));
					}
					if (config.HasAtLeastNumColumnValvePositions(11))
					{
						enumEntries.Add(new EnumEntry("Position11", ValvePositionTTEnum.ValvePos_11, ColumnCompMethodResources.String_ValvePositionPosition11));
					}
					if (config.HasAtLeastNumColumnValvePositions(12))
					{
						enumEntries.Add(new EnumEntry("Position12", ValvePositionTTEnum.ValvePos_12, ColumnCompMethodResources.String_ValvePositionPosition12));
					}
					if (config.HasAtLeastNumColumnValvePositions(13))
					{
						enumEntries.Add(new EnumEntry("Position13", ValvePositionTTEnum.ValvePos_13, ColumnCompMethodResources.String_ValvePositionPosition13));
					}
					if (config.HasAtLeastNumColumnValvePositions(14))
					{
						enumEntries.Add(new EnumEntry("Position14", ValvePositionTTEnum.ValvePos_14, ColumnCompMethodResources.String_ValvePositionPosition14));
					}
					if (config.HasAtLeastNumColumnValvePositions(15))
					{
						enumEntries.Add(new EnumEntry("Position15", ValvePositionTTEnum.ValvePos_15, ColumnCompMethodResources.String_ValvePositionPosition15));
					}
					if (config.HasAtLeastNumColumnValvePositions(16))
					{
						enumEntries.Add(new EnumEntry("Position16", ValvePositionTTEnum.ValvePos_16, ColumnCompMethodResources.String_ValvePositionPosition16));
					}
					if (config.HasAtLeastNumColumnValvePositions(17))
					{
						enumEntries.Add(new EnumEntry("Position17", ValvePositionTTEnum.ValvePos_17, ColumnCompMethodResources.String_ValvePositionPosition17));
					}
					if (config.HasAtLeastNumColumnValvePositions(18))
					{
						enumEntries.Add(new EnumEntry("Position18", ValvePositionTTEnum.ValvePos_18, ColumnCompMethodResources.String_ValvePositionPosition18));
					}
					if (config.HasAtLeastNumColumnValvePositions(19))
					{
						enumEntries.Add(new EnumEntry("Position19", ValvePositionTTEnum.ValvePos_19, ColumnCompMethodResources.String_ValvePositionPosition19));
					}
					if (config.HasAtLeastNumColumnValvePositions(20))
					{
						enumEntries.Add(new EnumEntry("Position20", ValvePositionTTEnum.ValvePos_20, ColumnCompMethodResources.String_ValvePositionPosition20));
					}
					if (config.HasAtLeastNumColumnValvePositions(21))
					{
						enumEntries.Add(new EnumEntry("Position21", ValvePositionTTEnum.ValvePos_21, ColumnCompMethodResources.String_ValvePositionPosition21));
					}
					if (config.HasAtLeastNumColumnValvePositions(22))
					{
						enumEntries.Add(new EnumEntry("Position22", ValvePositionTTEnum.ValvePos_22, ColumnCompMethodResources.String_ValvePositionPosition22));
					}
					if (config.HasAtLeastNumColumnValvePositions(23))
					{
						enumEntries.Add(new EnumEntry("Position23", ValvePositionTTEnum.ValvePos_23, ColumnCompMethodResources.String_ValvePositionPosition23));
					}
					if (config.HasAtLeastNumColumnValvePositions(24))
					{
						enumEntries.Add(new EnumEntry("Position24", ValvePositionTTEnum.ValvePos_24, ColumnCompMethodResources.String_ValvePositionPosition24));
					}
					if (config.HasAtLeastNumColumnValvePositions(25))
					{
						enumEntries.Add(new EnumEntry("Position25", ValvePositionTTEnum.ValvePos_25, ColumnCompMethodResources.String_ValvePositionPosition25));
					}
					if (config.HasAtLeastNumColumnValvePositions(26))
					{
						enumEntries.Add(new EnumEntry("Position26", ValvePositionTTEnum.ValvePos_26, ColumnCompMethodResources.String_ValvePositionPosition26));
					}
					if (config.HasAtLeastNumColumnValvePositions(27))
					{
						enumEntries.Add(new EnumEntry("Position27", ValvePositionTTEnum.ValvePos_27, ColumnCompMethodResources.String_ValvePositionPosition27));
					}
					if (config.HasAtLeastNumColumnValvePositions(28))
					{
						enumEntries.Add(new EnumEntry("Position28", ValvePositionTTEnum.ValvePos_28, ColumnCompMethodResources.String_ValvePositionPosition28));
					}
					if (config.HasAtLeastNumColumnValvePositions(29))
					{
						enumEntries.Add(new EnumEntry("Position29", ValvePositionTTEnum.ValvePos_29, ColumnCompMethodResources.String_ValvePositionPosition29));
					}
					if (config.HasAtLeastNumColumnValvePositions(30))
					{
						enumEntries.Add(new EnumEntry("Position30", ValvePositionTTEnum.ValvePos_30, ColumnCompMethodResources.String_ValvePositionPosition30));
					}
					if (config.HasAtLeastNumColumnValvePositions(31))
					{
						enumEntries.Add(new EnumEntry("Position31", ValvePositionTTEnum.ValvePos_31, ColumnCompMethodResources.String_ValvePositionPosition31));
					}
					break;
				// Unlisted versions add no fixed positions, which leaves NextPosition as the only
				// choice.
				default:
					break;
			}
			//	Add a next position entry in all cases!
			enumEntries.Add(new EnumEntry("NextPosition", ValvePositionTTEnum.ValvePos_Next,
				ColumnCompMethodResources.Enum_ValvePositionTTEnum_ValvePos_Next));
		}

		/// <summary>
		/// Lets the base fill its part of entryValue first, then appends the row's position, mapped
		/// through the descriptor. The returned result is the base's result unchanged, so the
		/// position mapping does not affect it.
		/// </summary>
		protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeValvePosition timeTableEntry)
		{
			IAutomationItemResult result = base.GetValue(entryValue, timeTableEntry);
			// Maps the stored enum value to the descriptor's automation value, which keeps it
			// within the choice list built in OnInit.
			entryValue.AddEntry(m_positionDescriptor.MapValue(timeTableEntry.ColumnValvePosition));

			return result;
		}

		/// <summary>
		/// Reads the Position parameter by the descriptor's ID and writes the mapped enum back to
		/// the row. If the key is missing, the Dictionary indexer throws KeyNotFoundException. A
		/// value that is not an IAutomationItemValueString throws InvalidCastException at the cast.
		/// </summary>
		protected override IAutomationItemResult SetValue(ChangeValvePosition timeTableEntry,
			Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
		{
			// The base applies its own parameters first. rollbackSeverity is passed only to the
			// base and is not used for the position.
			IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

			//position
			timeTableEntry.ColumnValvePosition = (ValvePositionTTEnum)
				m_positionDescriptor.MapValue((IAutomationItemValueString)paramDict[m_positionDescriptor.ID]);
			// Removes the consumed key, so paramDict keeps only the parameters nobody has handled
			// yet.
			paramDict.Remove(m_positionDescriptor.ID);

			return result;
		}

		/// <summary>
		/// Supplies the initial value for one element of a new entry, identified by element ID.
		/// </summary>
		public override IAutomationItemValue CreateElementValue(string entryID)
		{
			IAutomationItemValue elementValue;

			// Uses C# string equality, which is ordinal and case-sensitive, so only the exact
			// descriptor ID matches.
			if (entryID == m_positionDescriptor.ID)
			{
				// Uses the same FullDefault.ColumnValvePosition that OnInit gave the descriptor as
				// its default, so new entries start at that position.
				elementValue = m_positionDescriptor.MapValue(FullDefault.ColumnValvePosition);
			}
			else
			{
				// Any other element ID is handed to the base class unchanged.
				elementValue = base.CreateElementValue(entryID);
			}

			return elementValue;
		}

		#endregion
	}
}

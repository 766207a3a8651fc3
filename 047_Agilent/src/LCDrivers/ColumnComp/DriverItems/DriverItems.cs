/*
 * Builds the column compartment's time table entries and the two temperature entries that
 * translate between method objects and automation values. ColumnCompTimeTableDriverItem starts
 * from the base presets and appends a left temperature entry every time, plus right temperature
 * and column valve entries depending on device capability and configuration. Each temperature
 * entry declares a Mode and a Temperature element in OnInit. Its GetValue, SetValue and
 * CreateElementValue all read those two descriptor fields, so OnInit must run before any of them.
 * The left and right entries match except for their IDs, display texts and the
 * ChangeLeftTemperature or ChangeRightTemperature type they edit.
 */
namespace Agilent.LCDrivers.ColumnComp.DriverItems
{
   using System.Collections.Generic;
   using Agilent.DriverBase.DriverBaseBO;
   using Agilent.DriverBase.DriverItems;
   using Agilent.LCDrivers.ColumnComp.BusinessObjects;
   using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
   using Agilent.LCDrivers.DriverItems;

   /// <summary>
   /// <see cref="LCTimeTableDriverItem"/> for the column compartment.
   /// </summary>
   public sealed class ColumnCompTimeTableDriverItem : LCTimeTableDriverItem<ColumnCompConfig, ColumnCompMethod>
   {
      /// <see cref="LCTimeTableDriverItem{TConfig, TMethodInfo}.GetPossibleTableEntries"/>
      protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
      {
         // Get the presets...
         List<ComplexTimeTableEntry> timeTableEntries = base.GetPossibleTableEntries();

         // ...add the device specific ones
         timeTableEntries.Add(new TimeTableDriverItemLeftTemperature());
         // Right temperature control is offered only when the device capability reports it;
         // otherwise the table holds no right temperature entry at all.
         if (Config.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
         {
            timeTableEntries.Add(new TimeTableDriverItemRightTemperature());
         }
         // Both conditions must hold: a device whose capability supports a column switching valve
         // but whose configuration says none is installed gets no valve position entry.
         if (Config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported && Config.IsColumnSwitchingValveInstalled)
         {
            timeTableEntries.Add(new TimeTableDriverItemColumnValvePosition());
         }
         // This is the same list the base call returned, now extended, so the presets stay ahead
         // of the device specific entries.
         return timeTableEntries;
      }
   }

   /// <summary>
   /// Represents a left temperature time table entry.
   /// </summary>
   public sealed class TimeTableDriverItemLeftTemperature : ComplexTimeTableEntry<ColumnCompConfig, ColumnCompMethod, ChangeLeftTemperature>
   {
      /// <summary>
      /// Descriptor for the temperature control mode.
      /// </summary>
      private AutomationItemArgumentDescriptorEnum m_modeDescriptor;
      /// <summary>
      /// ArgumentDescriptor for the desired temperature.
      /// </summary>
      private AutomationItemArgumentDescriptorDouble m_temperatureDescriptor;

      /// <see cref="DriverItems.AutomationItem.ID"/>
      public override string ID
      {
         get { return "TemperatureControl"; }
      }

      /// <see cref="DriverItems.AutomationItem.Name"/>
      public override string Name
      {
         get { return ColumnCompMethodResources.TT_ChangeLeftTemperature; }
      }

      /// <see cref="DriverItems.AutomationItem.OnInit"/>
      protected override void OnInit()
      {
         // Base initialization runs first, then the two elements are added in the order Mode,
         // Temperature.
         base.OnInit();

         // Mode
         List<EnumEntry> temperatureControlModes = new List<EnumEntry>();
         temperatureControlModes.Add(new EnumEntry(TemperatureControlModeEnum.NotControlled.ToString(), TemperatureControlModeEnum.NotControlled, ColumnCompMethodResources.Enum_TemperatureControlModeEnum_NotControlled));
         // NotControlled is keyed by its enum name, but TemperatureSet is keyed by the shorter
         // string "Set" rather than by its enum name.
         temperatureControlModes.Add(new EnumEntry("Set", TemperatureControlModeEnum.TemperatureSet, ColumnCompMethodResources.Enum_TemperatureControlModeEnum_TemperatureSet));
         // The mode element defaults to the full default temperature control mode.
         m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Mode", ColumnCompMethodResources.Property_LeftTemperatureControl_TemperatureControlMode, FullDefault.TemperatureControl.TemperatureControlMode, temperatureControlModes, false, true);
         AddElement(m_modeDescriptor);

         // Temperature
         m_temperatureDescriptor = new AutomationItemArgumentDescriptorDouble(this,
            "Temperature",
            ColumnCompMethodResources.Property_LeftTemperatureControl_Temperature,
            FullDefault.TemperatureControl.Temperature_Unit,
            LowerLimit.TemperatureControl.Temperature, UpperLimit.TemperatureControl.Temperature, FullDefault.TemperatureControl.Temperature,
            true, true);
         // The temperature element is bounded by the lower and upper temperature control limits
         // and defaults to the full default temperature, in the default unit.
         AddElement(m_temperatureDescriptor);
      }

      /// <see cref="ComplexTimeTableEntry{TConfig,TMethodInfo,TTimeTableEntry}.GetValue(ComplexTimeTableEntryValue, object)"/>
      protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeLeftTemperature timeTableEntry)
      {
         // Base values are collected first; the mode and, when present, the temperature are
         // appended after them, and the base result is returned unchanged.
         IAutomationItemResult result = base.GetValue(entryValue, timeTableEntry);
         entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.TemperatureControl.TemperatureControlMode));
         // A temperature value is emitted only when the entry has one specified, so entryValue can
         // hold Mode without Temperature.
         if (timeTableEntry.TemperatureControl.TemperatureSpecified)
         {
            entryValue.AddEntry(new AutomationItemValueDouble(m_temperatureDescriptor.ID, timeTableEntry.TemperatureControl.Temperature));
         }
         return result;
      }

      /// <see cref="ComplexTimeTableEntry{TConfig,TMethodInfo,TTimeTableEntry}.SetValue(object, Dictionary{string,ArgumentValue}, RollbackSeverity)" />
      protected override IAutomationItemResult SetValue(ChangeLeftTemperature timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
      {
         // The base result is what this method returns, unless the temperature turns out to be
         // missing.
         IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
         // Mode is read without a presence check, so paramDict must contain the mode descriptor's
         // ID; a missing key makes the indexer throw KeyNotFoundException, and a value that is not
         // a string value fails the cast.
         timeTableEntry.TemperatureControl.TemperatureControlMode = (TemperatureControlModeEnum)m_modeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_modeDescriptor.ID]);
         // Consumed keys are removed, leaving in paramDict only values this override did not take.
         paramDict.Remove(m_modeDescriptor.ID);
         // The check runs after the new mode has been written, so it sees the updated entry; when
         // no temperature is specified, any temperature value in paramDict is left in place.
         if (timeTableEntry.TemperatureControl.TemperatureSpecified)
         {
            // When a temperature is expected but absent, the method returns early with a missing
            // parameter result, after the mode has already been written to timeTableEntry.
            if (!paramDict.ContainsKey(m_temperatureDescriptor.ID)) { return MissingParameterResult(m_temperatureDescriptor.ID); }
            timeTableEntry.TemperatureControl.Temperature = ((IAutomationItemValueDouble)paramDict[m_temperatureDescriptor.ID]).Value;
            paramDict.Remove(m_temperatureDescriptor.ID);
         }
         return result;
      }

      /// <see cref="ComplexTimeTableEntry{TConfig,TMethodInfo,TTimeTableEntry}.CreateElementValue"/>
      public override IAutomationItemValue CreateElementValue(string entryID)
      {
         // Supplies a default per element: the default mode for the Mode descriptor's ID, the
         // default temperature for the Temperature descriptor's ID, and whatever the base returns
         // for any other ID.
         if (entryID == m_modeDescriptor.ID) { return m_modeDescriptor.MapValue(FullDefault.TemperatureControl.TemperatureControlMode); }
         if (entryID == m_temperatureDescriptor.ID) { return new AutomationItemValueDouble(m_temperatureDescriptor.ID, FullDefault.TemperatureControl.Temperature); }
         return base.CreateElementValue(entryID);
      }
   }

   /// <summary>
   /// Represents a right temperature time table entry.
   /// </summary>
   public sealed class TimeTableDriverItemRightTemperature : ComplexTimeTableEntry<ColumnCompConfig, ColumnCompMethod, ChangeRightTemperature>
   {
      /// <summary>
      /// ArgumentDescriptor for the temperature control mode.
      /// </summary>
      private AutomationItemArgumentDescriptorEnum m_modeDescriptor;
      /// <summary>
      /// ArgumentDescriptor for the desired temperature.
      /// </summary>
      private AutomationItemArgumentDescriptorDouble m_temperatureDescriptor;

      /// <see cref="DriverItems.AutomationItem.ID"/>
      public override string ID
      {
         // Differs from the left entry's ID "TemperatureControl", so the two entries stay
         // distinguishable in one table.
         get { return "TemperatureControl2"; }
      }
      /// <see cref="DriverItems.AutomationItem.Name"/>
      public override string Name
      {
         get { return ColumnCompMethodResources.TT_ChangeRightTemperature; }
      }

      /// <see cref="DriverItems.AutomationItem.OnInit"/>
      protected override void OnInit()
      {
         // Mirrors the left entry's initialization; only the property display texts differ, while
         // the default mode, limits and default temperature come from the same FullDefault,
         // LowerLimit and UpperLimit temperature control values.
         base.OnInit();

         // Mode
         List<EnumEntry> temperatureControlModes = new List<EnumEntry>();
         temperatureControlModes.Add(new EnumEntry(TemperatureControlModeEnum.NotControlled.ToString(), TemperatureControlModeEnum.NotControlled, ColumnCompMethodResources.Enum_TemperatureControlModeEnum_NotControlled));
         // As on the left, TemperatureSet is keyed "Set" instead of its enum name.
         temperatureControlModes.Add(new EnumEntry("Set", TemperatureControlModeEnum.TemperatureSet, ColumnCompMethodResources.Enum_TemperatureControlModeEnum_TemperatureSet));
         m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Mode", ColumnCompMethodResources.Property_RightTemperatureControl_TemperatureControlMode, FullDefault.TemperatureControl.TemperatureControlMode, temperatureControlModes, false, true);
         AddElement(m_modeDescriptor);

         // Temperature
         m_temperatureDescriptor = new AutomationItemArgumentDescriptorDouble(this,
            "Temperature",
            ColumnCompMethodResources.Property_RightTemperatureControl_Temperature,
            FullDefault.TemperatureControl.Temperature_Unit,
            LowerLimit.TemperatureControl.Temperature, UpperLimit.TemperatureControl.Temperature, FullDefault.TemperatureControl.Temperature,
            true, true);
         AddElement(m_temperatureDescriptor);
      }

      /// <see cref="ComplexTimeTableEntry{TConfig,TMethodInfo,TTimeTableEntry}.GetValue(ComplexTimeTableEntryValue, object)"/>
      protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeRightTemperature timeTableEntry)
      {
         // As on the left: the mode is always added, the temperature only when specified, both
         // after the base values.
         IAutomationItemResult result = base.GetValue(entryValue, timeTableEntry);
         entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.TemperatureControl.TemperatureControlMode));
         if (timeTableEntry.TemperatureControl.TemperatureSpecified)
         {
            entryValue.AddEntry(new AutomationItemValueDouble(m_temperatureDescriptor.ID, timeTableEntry.TemperatureControl.Temperature));
         }
         return result;
      }

      /// <see cref="ComplexTimeTableEntry{TConfig,TMethodInfo,TTimeTableEntry}.SetValue(object, Dictionary{string,ArgumentValue}, RollbackSeverity)" />
      protected override IAutomationItemResult SetValue(ChangeRightTemperature timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
      {
         IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
         // Same precondition as the left entry: the mode key must be present and hold a string
         // value, or this line throws.
         timeTableEntry.TemperatureControl.TemperatureControlMode = (TemperatureControlModeEnum)m_modeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_modeDescriptor.ID]);
         paramDict.Remove(m_modeDescriptor.ID);
         // Evaluated on the entry after its mode was updated; an unspecified temperature leaves
         // any supplied temperature value in paramDict.
         if (timeTableEntry.TemperatureControl.TemperatureSpecified)
         {
            // This early return leaves the new mode already applied to the right temperature
            // entry.
            if (!paramDict.ContainsKey(m_temperatureDescriptor.ID)) { return MissingParameterResult(m_temperatureDescriptor.ID); }
            timeTableEntry.TemperatureControl.Temperature = ((IAutomationItemValueDouble)paramDict[m_temperatureDescriptor.ID]).Value;
            paramDict.Remove(m_temperatureDescriptor.ID);
         }
         return result;
      }

      /// <see cref="ComplexTimeTableEntry{TConfig,TMethodInfo,TTimeTableEntry}.CreateElementValue"/>
      public override IAutomationItemValue CreateElementValue(string entryID)
      {
         // The defaults returned here are the same values the left entry uses.
         if (entryID == m_modeDescriptor.ID) { return m_modeDescriptor.MapValue(FullDefault.TemperatureControl.TemperatureControlMode); }
         if (entryID == m_temperatureDescriptor.ID) { return new AutomationItemValueDouble(m_temperatureDescriptor.ID, FullDefault.TemperatureControl.Temperature); }
         return base.CreateElementValue(entryID);
      }
   }
}

/*
 * Describes the driver items for a fraction collector method timetable. The outer timetable item
 * builds the list of entry kinds that may appear in a timetable, and each entry class does three
 * things: it describes its arguments, copies values between a method timetable entry and a driver
 * entry value in both directions, and supplies default values. The trigger-mode entry is always
 * offered. The contact-control entry is offered only when the current timetable maps that
 * function. OnInit must run before GetValue, SetValue or CreateElementValue, because those methods
 * read the descriptor fields it creates.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FractionCollector.DriverItems
{
   #region Timetable driver item
   /// <summary>
   /// The timetable driver item is a complex driver for composing a FractionCollector method timetable.
   /// It is made up of 1 + X discrete driver items. The outer DriverItem must always
   /// be supplied when using Timetables and represents the full Timetable, the inner driver items
   /// represent the various TimetableEntries that can be supplied within the Timetable.
   /// For documentation on all classes and interfaces, please refer to the driver item library
   /// </summary>
   public sealed class FractionCollectorTimeTableDriverItem : LCTimeTableDriverItem<FractionCollectorConfig, FractionCollectorMethod>
   {
      /// <summary>
      /// Starts from the entries the base class offers and appends this module's own entries; the
      /// returned list is the full set of entry kinds the timetable accepts.
      /// </summary>
      protected override List<ComplexTimeTableEntry> GetPossibleTableEntries()
      {
         List<ComplexTimeTableEntry> retVal = base.GetPossibleTableEntries();

         //Add our module specific time table entries.
         retVal.Add(new TimeTableDriverItemTriggerMode());

         // The function mappings of the current timetable decide whether the contact-control entry
         // is offered at all.
         List<TimetableFunctionMapping> tableFunctions = CurrentDataRoot.Timetable.GetFunctionMappings();
         foreach (TimetableFunctionMapping mapping in tableFunctions)
         {
            // The first mapping whose function type is ChangeContactControlAdjustment adds the
            // entry, and the break stops it from being added a second time when several mappings
            // match.
            if (mapping.FunctionType == typeof (ChangeContactControlAdjustment))
            {
               retVal.Add(new TimeTableDriverItemContactControlAdjustment());
               break;
            }
         }

         return retVal;
      }

   }
   #endregion
   #region TimeTable Baseline value

   /// <summary>
   /// Place holder for trigger mode settings.
   /// </summary>
   public sealed class TimeTableDriverItemTriggerMode : ComplexTimeTableEntry<FractionCollectorConfig, FractionCollectorMethod, ChangeTriggerMode>
   {
      /// <summary>
      /// Created in OnInit; their ID strings are the keys used both in the parameter dictionary
      /// given to SetValue and in the entry value filled by GetValue.
      /// </summary>
      private AutomationItemArgumentDescriptorEnum m_modeDescriptor;
      private AutomationItemArgumentDescriptorInt m_maximumPeakDurationDescriptor;
      private AutomationItemArgumentDescriptorLong m_numberOfFractionsDescriptor;
      private AutomationItemArgumentDescriptorInt m_timeslicesDescriptor;

      public override string ID
      {
         get { return "TriggerMode"; }
      }

      public override string Name
      {
         get { return FractionCollectorMethodResources.TT_ChangeTriggerMode; }
      }

      /// <summary>
      /// Registers four arguments. The first is the mode, an enum with four choices. The other
      /// three are numeric, each bounded by its LowerLimit and UpperLimit values and defaulting to
      /// its FullDefault value.
      /// </summary>
      protected override void OnInit()
      {
         base.OnInit();

         // Each EnumEntry pairs three things: the enum member's name as its key, the enum value
         // itself, and a localized display text.
         List<EnumEntry> modeEnums = new List<EnumEntry>();
         modeEnums.Add(new EnumEntry(MethodTriggerModeEnum.Off.ToString(), MethodTriggerModeEnum.Off,
                                     FractionCollectorMethodResources.Enum_MethodTriggerModeEnum_Off));
         modeEnums.Add(new EnumEntry(MethodTriggerModeEnum.Peak_Based.ToString(), MethodTriggerModeEnum.Peak_Based,
                                     FractionCollectorMethodResources.Enum_MethodTriggerModeEnum_Peak_Based));
         modeEnums.Add(new EnumEntry(MethodTriggerModeEnum.Time_Based_Number_Of_Fractions.ToString(), MethodTriggerModeEnum.Time_Based_Number_Of_Fractions,
                                     FractionCollectorMethodResources.Enum_MethodTriggerModeEnum_Number_Of_Fractions));
         modeEnums.Add(new EnumEntry(MethodTriggerModeEnum.Time_Based_Timeslices.ToString(), MethodTriggerModeEnum.Time_Based_Timeslices,
                                     FractionCollectorMethodResources.Enum_MethodTriggerModeEnum_Timeslices));
         m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, 
            "Mode",
            FractionCollectorMethodResources.Property_Timetable_TimetableEntry_TriggerMode_Mode,
             FullDefault.Mode,
            modeEnums, 
            false, 
            true);
         AddElement(m_modeDescriptor);

         m_maximumPeakDurationDescriptor = new AutomationItemArgumentDescriptorInt(this,
             "MaximumPeakDuration",
             FractionCollectorMethodResources.Property_Timetable_TimetableEntry_TriggerMode_MaximumPeakDuration,
             string.Empty,
             LowerLimit.MaximumPeakDuration,
             UpperLimit.MaximumPeakDuration,
             FullDefault.MaximumPeakDuration,
             true,
             true);
         AddElement(m_maximumPeakDurationDescriptor);

         m_numberOfFractionsDescriptor = new AutomationItemArgumentDescriptorLong(this,
             "NumberOfFractions",
             FractionCollectorMethodResources.Property_Timetable_TimetableEntry_TriggerMode_NumberOfFractions,
             string.Empty,
             LowerLimit.NumberOfFractions,
             UpperLimit.NumberOfFractions,
             FullDefault.NumberOfFractions,
             true,
             true);
         AddElement(m_numberOfFractionsDescriptor);

         m_timeslicesDescriptor = new AutomationItemArgumentDescriptorInt(this,
             "Timeslices",
             FractionCollectorMethodResources.Property_Timetable_TimetableEntry_TriggerMode_Timeslices,
             string.Empty,
             LowerLimit.Timeslices,
             UpperLimit.Timeslices,
             FullDefault.Timeslices,
             true,
             true);
         AddElement(m_timeslicesDescriptor);
      }


      /// <summary>
      /// The mode is always added. Each numeric value is added only when its Specified flag is set
      /// on the entry. For example, an entry with only NumberOfFractionsSpecified set produces two
      /// items: Mode and NumberOfFractions.
      /// </summary>
      protected internal override DriverResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeTriggerMode timeTableEntry)
      {
         DriverResult result = base.GetValue(entryValue, timeTableEntry);
         entryValue.AddEntry(m_modeDescriptor.MapValue((System.Enum)timeTableEntry.Mode));
         if (timeTableEntry.MaximumPeakDurationSpecified)
         {
             entryValue.AddEntry(new DriverItemValueInt(m_maximumPeakDurationDescriptor.ID, timeTableEntry.MaximumPeakDuration));
         }

         if (timeTableEntry.NumberOfFractionsSpecified)
         {
             entryValue.AddEntry(new DriverItemValueLong(m_numberOfFractionsDescriptor.ID, timeTableEntry.NumberOfFractions));
         }

         if (timeTableEntry.TimeslicesSpecified)
         {
             entryValue.AddEntry(new DriverItemValueInt(m_timeslicesDescriptor.ID, timeTableEntry.Timeslices));
         }

         return result;
      }

      protected internal override DriverResult SetValue(ChangeTriggerMode timeTableEntry, 
          Dictionary<string, IDriverItemValue> paramDict, 
          RollbackSeverity rollbackSeverity)
      {
         DriverResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
         // When the base result is at or above the given rollback severity, the entry is returned
         // untouched.
         if (result.Enum >= rollbackSeverity)
         {
            return (result);
         }

         // The mode is read with no presence check, so the dictionary must contain the mode key;
         // otherwise the indexer throws KeyNotFoundException.
         timeTableEntry.Mode = (MethodTriggerModeEnum)m_modeDescriptor.MapValue((IDriverItemValueString)paramDict[m_modeDescriptor.ID]);
         // Each value this entry consumes is removed, so the dictionary is left holding only the
         // parameters it did not handle.
         paramDict.Remove(m_modeDescriptor.ID);

         // Which numeric values are required depends on the Specified flags already set on the
         // entry, not on which keys the dictionary holds. A required key that is absent returns
         // MissingParameterResult at once, after the mode has already been written. A supplied key
         // whose flag is not set stays in the dictionary.
         if (timeTableEntry.MaximumPeakDurationSpecified)
         {
             if (!paramDict.ContainsKey(m_maximumPeakDurationDescriptor.ID))
             {
                 return MissingParameterResult(m_maximumPeakDurationDescriptor.ID);
             }
             timeTableEntry.MaximumPeakDuration = ((IDriverItemValueInt)paramDict[m_maximumPeakDurationDescriptor.ID]).Value;
             paramDict.Remove(m_maximumPeakDurationDescriptor.ID);
         }

         if (timeTableEntry.NumberOfFractionsSpecified)
         {
             if (!paramDict.ContainsKey(m_numberOfFractionsDescriptor.ID))
             {
                 return MissingParameterResult(m_numberOfFractionsDescriptor.ID);
             }
             timeTableEntry.NumberOfFractions = ((IDriverItemValueLong)paramDict[m_numberOfFractionsDescriptor.ID]).Value;
             paramDict.Remove(m_numberOfFractionsDescriptor.ID);
         }

         if (timeTableEntry.TimeslicesSpecified)
         {
             if (!paramDict.ContainsKey(m_timeslicesDescriptor.ID))
             {
                 return MissingParameterResult(m_timeslicesDescriptor.ID);
             }
             timeTableEntry.Timeslices = ((IDriverItemValueInt)paramDict[m_timeslicesDescriptor.ID]).Value;
             paramDict.Remove(m_timeslicesDescriptor.ID);
         }

         return result;
      }

      /// <summary>
      /// For a known argument ID, returns a value built from FullDefault, checking the IDs in the
      /// order mode, peak duration, fractions, timeslices. Any other ID is passed on to the base
      /// class.
      /// </summary>
      public override IDriverItemValue CreateElementValue(string entryID)
      {
         if (entryID == m_modeDescriptor.ID)
         {
            return m_modeDescriptor.MapValue((System.Enum)FullDefault.Mode);
         }

         if (entryID == m_maximumPeakDurationDescriptor.ID)
         {
            return new DriverItemValueInt(m_maximumPeakDurationDescriptor.ID, FullDefault.MaximumPeakDuration);
         }

         if (entryID == m_numberOfFractionsDescriptor.ID)
         {
            return new DriverItemValueLong(m_numberOfFractionsDescriptor.ID, FullDefault.NumberOfFractions);
         }

         if (entryID == m_timeslicesDescriptor.ID)
         {
            return new DriverItemValueInt(m_timeslicesDescriptor.ID, FullDefault.Timeslices);
         }

         return base.CreateElementValue(entryID);
      }
   }

   /// <summary>
   /// Place holder for ContactControlAdjustment
   /// </summary>
   public sealed class TimeTableDriverItemContactControlAdjustment : ComplexTimeTableEntry<FractionCollectorConfig, FractionCollectorMethod, ChangeContactControlAdjustment>
   {
      /// <summary>
      /// Created in OnInit; its ID is the dictionary key that SetValue reads and removes.
      /// </summary>
      private AutomationItemArgumentDescriptorInt m_contactControlAdjustmentDescriptor;
 
      public override string ID
      {
         get { return "ContactControlAdjustment"; }
      }

      public override string Name
      {
         get { return FractionCollectorMethodResources.TT_ChangeContactControlAdjustment; }
      }

      /// <summary>
      /// Registers a single bounded integer argument, defaulting to
      /// FullDefault.ContactControlAdjustment.
      /// </summary>
      protected override void OnInit()
      {
         base.OnInit();

         m_contactControlAdjustmentDescriptor = new AutomationItemArgumentDescriptorInt(this,
             "ContactControlAdjustment",
             FractionCollectorMethodResources.Property_Timetable_TimetableEntry_ContactControlAdjustment,
             string.Empty,
             LowerLimit.ContactControlAdjustment,
             UpperLimit.ContactControlAdjustment,
             FullDefault.ContactControlAdjustment,
             false,
             true);
         AddElement(m_contactControlAdjustmentDescriptor);
      }

      protected internal override DriverResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeContactControlAdjustment timeTableEntry)
      {
         DriverResult result = base.GetValue(entryValue, timeTableEntry);
         // The adjustment has no Specified flag, so it is always added.
         entryValue.AddEntry(new DriverItemValueInt(m_contactControlAdjustmentDescriptor.ID, timeTableEntry.ContactControlAdjustment));
         return result;
      }

      protected internal override DriverResult SetValue(ChangeContactControlAdjustment timeTableEntry, 
          Dictionary<string, IDriverItemValue> paramDict, 
          RollbackSeverity rollbackSeverity)
      {
         DriverResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
         // When the base result is at or above the rollback severity, the entry is returned
         // unchanged.
         if (result.Enum >= rollbackSeverity)
         {
            return (result);
         }
         // There is no presence check here, so the dictionary must hold this key; otherwise the
         // indexer throws KeyNotFoundException.
         timeTableEntry.ContactControlAdjustment = ((IDriverItemValueInt)paramDict[m_contactControlAdjustmentDescriptor.ID]).Value;
         paramDict.Remove(m_contactControlAdjustmentDescriptor.ID);
         return result;
      }

      public override IDriverItemValue CreateElementValue(string entryID)
      {
         if (entryID == m_contactControlAdjustmentDescriptor.ID)
         {
            return new DriverItemValueInt(m_contactControlAdjustmentDescriptor.ID, FullDefault.ContactControlAdjustment);
         }
         return base.CreateElementValue(entryID);
      }
   }
   #endregion
}

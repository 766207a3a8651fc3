using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;

namespace Agilent.LCDrivers.FractionCollector.DriverItems
{
   #region Complex driver item: InstalledWellplates.Wellplate.Installed
   /// <summary>
   /// ID = 'InstalledWellplates.Wellplate[No].Installed',  Name = '@@ID',
   /// Type = bool, CacheType = Capability, (RWAccess)
   /// </summary>
   public class DriverItem_InstalledWellplates_Wellplate_Installed :
      ComplexAutomationItemBool<FractionCollectorConfig, InstalledWellplates>
   {
      #region Interface implementations
      /// <summary>
      /// @@ID
      /// </summary>
      public override string Name
      {
         get { return "@@" + ID; }
      }

      //  Override this if your driver supports some variant that you
      //    might not want to show based on a configuration bool, etc.
      public override bool ConfigConditionFulfilled()
      {
         return (base.ConfigConditionFulfilled());
      }
      #endregion

      private int m_wellplateIndex;

      protected override void OnInit()
      {
         base.OnInit();
         int number = 0;
         // The ID carries a one-based plate number, so subtracting one gives the slot index; for
         // "Wellplate[2]" the index is 1. A missing or zero number yields a negative index, which
         // every accessor below reports as Unavailable.
         m_wellplateIndex = WellplateHelpers.GetNumber(ID, ref number) - 1;
      }

      protected override bool GetDefault()
      {
         return false;
      }

      protected override DriverResult SetWriteCacheValue(IDriverItemValueBool value, RollbackSeverity rollbackSeverity)
      {
         // Guards against IDs whose number exceeds the configured slots, so a write never indexes
         // past the list.
         if (m_wellplateIndex < 0 || m_wellplateIndex >= DataRootWriteCache.Slots.Count)
         {
            return DriverResult.Unavailable(this.ID);
         }

         // Only the slot addressed by this item changes; other slots keep their installed flag.
         DataRootWriteCache.Slots[m_wellplateIndex].WellplateInstalled = value.Value;

         return DriverResult.Ok();
      }

      protected override DriverResult CheckWriteCacheValidationResult()
      {
         return DriverResult.Ok();
      }

      protected override DriverResult CheckCurrent()
      {
         // The installed flag is available for every existing slot, whether or not a plate is
         // installed there.
         if (m_wellplateIndex < 0 || m_wellplateIndex >= CurrentDataRoot.Slots.Count)
         {
            return DriverResult.Unavailable(this.ID);
         }

         return DriverResult.Ok();
      }

      protected override DriverResult GetCurrentValue(out IDriverItemValue value)
      {
         value = null;

         // Same bounds rule as CheckCurrent, so reading never throws for an out-of-range plate
         // number.
         if (m_wellplateIndex < 0 || m_wellplateIndex >= CurrentDataRoot.Slots.Count)
         {
            return DriverResult.Unavailable(this.ID);
         }

         value = new DriverItemValueBool(ID, CurrentDataRoot.Slots[m_wellplateIndex].WellplateInstalled);
         return DriverResult.Ok();
      }

   }
   #endregion

   #region Complex driver item: InstalledWellplates.Wellplate.ID
   /// <summary>
   /// ID = 'InstalledWellplates.Wellplate[No].ID',  Name = '@@ID',
   /// Type = string, CacheType = Capability, Discrete Values = False, (RWAccess)
   /// </summary>
   public class DriverItem_InstalledWellplates_Wellplate_ID :
      ComplexAutomationItemString<FractionCollectorConfig, InstalledWellplates>
   {
      #region Interface implementations
      /// <summary>
      /// @@ID
      /// </summary>
      public override string Name
      {
         get { return "@@" + ID; }
      }

      //  Override this if your driver supports some variant that you
      //    might not want to show based on a configuration bool, etc.
      public override bool ConfigConditionFulfilled()
      {
         return (base.ConfigConditionFulfilled());
      }
      #endregion

      private int m_wellplateIndex;

      protected override void OnInit()
      {
         base.OnInit();
         int number = 0;
         // One-based plate number from the ID turned into a zero-based slot index, as for the
         // Installed item.
         m_wellplateIndex = WellplateHelpers.GetNumber(ID, ref number) - 1;
      }

      protected override string GetDefault()
      {
         return String.Empty;
      }

      /// <summary>
      /// discreteValues should be the valid values. This is only required for a Set() call, to validate
      /// the value to be set.
      /// discreteValueNames should be the user-friendly names of the valid values. This is used for
      /// presentation of the values to the user with the GetAvailableValues() API.
      /// If discreteValueNames is not filled in, the user-friendly names will be set to the values.
      /// Return false to default to true the DriverItem validating itself against the current configuration.
      /// </summary>
      /// <param name="discreteValues"></param>
      /// <param name="discreteValueNames"></param>
      /// <returns>
      /// Return true to take full control over validation.
      /// Return false to default to true the DriverItem validating itself against the current configuration.</returns>
      protected override bool GetDiscreteValues(out List<string> discreteValues, out List<string> discreteValueNames)
      {
         discreteValues = null;
         discreteValueNames = null;
         return false;
      }

      protected override DriverResult SetWriteCacheValue(IDriverItemValueString value, RollbackSeverity rollbackSeverity)
      {
         // The index only gates the write; the value itself is applied to every slot below.
         if (m_wellplateIndex < 0 || m_wellplateIndex >= DataRootWriteCache.Slots.Count)
         {
            return DriverResult.Unavailable(this.ID);
         }
         // All slots share one wellplate ID, so writing through any plate number sets it
         // everywhere.
         foreach (WellplateSlot slot in DataRootWriteCache.Slots)
         {
            slot.Wellplate.WellplateID = value.Value;
         }
         return DriverResult.Ok();
      }

      protected override DriverResult CheckWriteCacheValidationResult()
      {
         // Validation happens against the write cache, after all pending values were set.
         if (m_wellplateIndex < 0 || m_wellplateIndex >= DataRootWriteCache.Slots.Count)
         {
            return DriverResult.Unavailable(this.ID);
         }

         // We check that at least one Wellplate is installed.
         bool fAtLeastOneWPInstalled = false;
         // With no plate installed the shared ID has no meaning, so the whole write is refused.
         foreach (WellplateSlot slot in DataRootWriteCache.Slots)
         {
            fAtLeastOneWPInstalled = fAtLeastOneWPInstalled || slot.WellplateInstalled;
         }
 
         if(fAtLeastOneWPInstalled == false)
         {
            return DriverResult.Unavailable(this.ID);
         }


         // The ID text is checked by the wellplate object's own IDataErrorInfo rules for the
         // WellplateID property.
         return ValidateValueUsingIDataErrorInfo(DataRootWriteCache.Slots[m_wellplateIndex].Wellplate, "WellplateID");

      }

      protected override DriverResult CheckCurrent()
      {
         if (m_wellplateIndex < 0 || m_wellplateIndex >= CurrentDataRoot.Slots.Count)
         {
            return DriverResult.Unavailable(this.ID);
         }

         // The ID is only reported for slots that currently hold a plate.
         if (!CurrentDataRoot.Slots[m_wellplateIndex].WellplateInstalled)
         {
            return DriverResult.Unavailable(this.ID);
         }

         return DriverResult.Ok();
      }

      protected override DriverResult GetCurrentValue(out IDriverItemValue value)
      {
         value = null;

         if (m_wellplateIndex < 0 || m_wellplateIndex >= CurrentDataRoot.Slots.Count)
         {
            return DriverResult.Unavailable(this.ID);
         }

         // The value comes from the last installed slot, not from this item's own slot; since all
         // slots share one ID this gives the same text.
         int masterIndex = -1;
         for(int index = 0;index < CurrentDataRoot.Slots.Count;index++)
         {
            if (CurrentDataRoot.Slots[index].WellplateInstalled)
            {
               masterIndex = index;
            }
         }

         // Reached only when no slot is installed, which the write validation refuses to create.
         if (masterIndex < 0)
         {
            // Cannot reach here if code above is enforced...
            return DriverResult.Unavailable(this.ID);
         }

         value = new DriverItemValueString(ID, CurrentDataRoot.Slots[masterIndex].Wellplate.WellplateID);
         return DriverResult.Ok();
      }

   }
   #endregion
}

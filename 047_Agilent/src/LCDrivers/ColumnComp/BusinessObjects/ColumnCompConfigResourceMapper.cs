/*
 * Supplies localized display text for a column compartment configuration and changes the text only
 * for three valve versions. GetPropertyStrings first lets the base ResourceMapper fill both output
 * strings. For ColumnValveVersion values of the 10-port, 6-port or 9-port kind, it then replaces
 * LocalizedValue with the 600 bar variant when the device reports column-switching-valve tag
 * support, and with the plain variant otherwise. The configuration given to the constructor is
 * read on every call, so the chosen text follows the capability at the time of the lookup.
 */
#region Using
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using System;
#endregion

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
   /// <summary>
   /// This class provides the capability to have the ColumnCompConfig class control the output of the enum ValveVersions depending on the current values of the SupportedColumnCompCapabilities
   /// </summary>
   public class ColumnCompConfigResourceMapper : ResourceMapper
   {
      /// <summary>
      /// Configuration whose capability flag decides which valve text is returned; it is not
      /// null-checked, so a null config fails at the first matching valve lookup.
      /// </summary>
      private readonly ColumnCompConfig m_config;
      public ColumnCompConfigResourceMapper(ResourceManager resourceManager, ColumnCompConfig config)
         : base(resourceManager)
      {
         m_config = config;
      }

      /// <summary>
      /// Provides custom mapping for the ColumnValveConfigEnum.
      /// </summary>
      /// <param name="PropertyName"></param>
      /// <param name="PropertyValue"></param>
      /// <param name="RowIndex"></param>
      /// <param name="FormatString"></param>
      /// <param name="LocalizedName"></param>
      /// <param name="LocalizedValue"></param>
      public override void GetPropertyStrings(
         string PropertyName,
         object PropertyValue,
         int RowIndex,
         string FormatString,
         out string LocalizedName,
         out string LocalizedValue)
      {
         // The base call sets LocalizedName and a default LocalizedValue; only LocalizedValue is
         // changed below, and only for the three valve versions named. For example,
         // Item6Port2Positions with the flag set yields the Item6Port2Positions600Bar text.
         base.GetPropertyStrings(PropertyName, PropertyValue, RowIndex, FormatString, out LocalizedName, out LocalizedValue);
         // The Enum check keeps null and non-enum values away from the unboxing casts below; all
         // other property names and values keep the base result.
         if(PropertyName == "ColumnValveVersion" && PropertyValue is Enum)
         {
            if((ValveVersionEnum)PropertyValue == ValveVersionEnum.Item10Port2Positions)
            {
               if(m_config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported)
                  LocalizedValue = ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2Positions600Bar;
               else
                  LocalizedValue = ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2Positions;
            }
            else if((ValveVersionEnum)PropertyValue == ValveVersionEnum.Item6Port2Positions)
            {
               if(m_config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported)
                  LocalizedValue = ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2Positions600Bar;
               else
                  LocalizedValue = ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2Positions;
            }
            else if((ValveVersionEnum)PropertyValue == ValveVersionEnum.Item9Port8Positions)
            {
               if(m_config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported)
                  LocalizedValue = ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8Positions600Bar;
               else
                  LocalizedValue = ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8Positions;
            }
         }
      }
    }
}

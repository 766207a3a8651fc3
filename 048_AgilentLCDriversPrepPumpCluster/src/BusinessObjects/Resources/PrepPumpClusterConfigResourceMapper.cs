//---------------------------------------------------------------------------------------------
//  File:        PrepPumpClusterConfigResourceMapper.cs
//---------------------------------------------------------------------------------------------
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources
{
      /// <summary>
      /// Maps configuration property names and values to localized audit text, passing everything
      /// to the base ResourceMapper except the pump sub-configuration list and its items.
      /// </summary>
      public class PrepPumpClusterConfigResourceMapper: ResourceMapper
    {
        public PrepPumpClusterConfigResourceMapper(ResourceManager resourceManager):base(resourceManager)
        {
        }

        public override string GetPropertyName(string PropertyName)
        {
            switch (PropertyName)
            {
                // The "_[]" suffix names an item of the sub-configuration list; stripping it lets
                // each item reuse the list's resource entry, while every other name goes unchanged
                // to the base lookup below.
                case "PumpSubConfigs_PumpSubConfig_[]":
                    return base.GetPropertyName("PumpSubConfigs_PumpSubConfig");
            }

            return base.GetPropertyName(PropertyName);
        }

        public override void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString, out string localizedName, out string localizedValue)
        {
            // A sub-configuration row becomes a single localized line from the
            // AuditTrail_ChannelConfigs format, filled with channel name, serial number and
            // firmware revision; rowIndex and formatString play no part here.
            if (propertyValue is PumpSubConfigType)
            {
                // The label goes through this class's own GetPropertyName, so any override applied
                // there also applies to this lookup.
                localizedName = this.GetPropertyName("ChannelConfigs");
                var value = propertyValue as PumpSubConfigType;
                localizedValue = string.Format(PrepPumpClusterConfigResources.AuditTrail_ChannelConfigs, value.ChannelName, value.SerialNumber, value.FirmwareRevision);
            }
            else
            {
                base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
            }
        }

    }
}

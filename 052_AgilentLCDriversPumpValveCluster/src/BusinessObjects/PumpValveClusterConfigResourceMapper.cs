/*
 * Builds localized audit-trail name and value strings for configuration entries. Valve, channel
 * and solvent sub-configurations each get a name from a fixed property key, whatever propertyName
 * was passed, and a value made by filling a resource format string with the item's fields. Any
 * other value goes to the base mapper unchanged. The type tests run in order, and the first match
 * wins.
 */
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    // Maps resources for pump/valve cluster configuration.
    public class PumpValveClusterConfigResourceMapper : ResourceMapper
    {
        public PumpValveClusterConfigResourceMapper(ResourceManager resourceManager)
            : base(resourceManager)
        { }

        /// <summary>
        /// Both out parameters are assigned on every branch. A value that matches none of the three
        /// types, including null, reaches the base call with the caller's arguments.
        /// </summary>
        public override void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString, out string localizedName, out string localizedValue)
        {
            // Handle localization for specialized types in config data.
            if (propertyValue is ValveSubConfig)
            {
                // Every valve entry shares this one label; what tells valves apart is the value
                // text, built from description, module type and serial number.
                localizedName = GetPropertyName("ValveConfigs");
                var item = propertyValue as ValveSubConfig;
                // The four-argument template is used only when the version display name is marked
                // as specified. Otherwise the three-argument template leaves the valve version out
                // of the text.
                if (item.ValveVersionDisplayNameSpecified)
                    localizedValue = string.Format(Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterConfigResources.AuditTrail_ValveConfigsWithValveVersion, item.ValveDescription, item.ModuleDisplayType, item.SerialNumber, item.ValveVersionDisplayName);
                else
                    localizedValue = string.Format(Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterConfigResources.AuditTrail_ValveConfigs, item.ValveDescription, item.ModuleDisplayType, item.SerialNumber);
            }
            else if (propertyValue is ChannelConfig)
            {
                localizedName = GetPropertyName("ChannelConfigs");
                var item = propertyValue as ChannelConfig;
                localizedValue = string.Format(Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterConfigResources.AuditTrail_ChannelConfigs, item.ChannelDescription, item.ValveDescription);
            }
            else if (propertyValue is SolventConfiguration)
            {
                localizedName = GetPropertyName("SolventConfigs");
                var item = propertyValue as SolventConfiguration;
                // Six arguments are passed in this order, so the format resource needs
                // placeholders {0} through {5} that match them; a higher index would make
                // string.Format throw.
                localizedValue = string.Format(Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterConfigResources.AuditTrails_SolventConfigurations, item.ChannelDescription, item.SolventName, item.CompressibilitySummary, item.Molarity, item.pHValue, item.Viscosity);
            }
            else
                base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
        }
    }
}

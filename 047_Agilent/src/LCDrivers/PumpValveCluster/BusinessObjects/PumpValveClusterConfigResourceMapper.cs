/*
 * Turns configuration values into localized name and value strings for an audit trail. Valve,
 * channel and solvent sub-configurations each get a fixed property name, plus a value built by
 * filling a resource format string with that object's own fields. Any other value goes to the base
 * ResourceMapper unchanged, so only these three types are customized here.
 */
using System.Resources;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public class PumpValveClusterConfigResourceMapper : ResourceMapper
    {
        #region Construction
        public PumpValveClusterConfigResourceMapper(ResourceManager resourceManager)
            : base(resourceManager)
        {
        }
        #endregion

        public override void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString, out string localizedName, out string localizedValue)
        {
            // The runtime type of the value chooses the branch, not propertyName. In the three
            // typed branches, propertyName, rowIndex and formatString are ignored.
            if (propertyValue is ValveSubConfig)
            {
                localizedName = GetPropertyName("ValveConfigs");
                ValveSubConfig valveSubConfig = propertyValue as ValveSubConfig;
                // If a valve version display name is specified, the format with a fourth
                // placeholder for it is used. Otherwise the format fills only description, module
                // type and serial number.
                if (valveSubConfig.ValveVersionDisplayNameSpecified)
                    localizedValue = string.Format(PumpValveClusterConfigResources.AuditTrail_ValveConfigsWithValveVersion, valveSubConfig.ValveDescription, valveSubConfig.ModuleDisplayType, valveSubConfig.SerialNumber, valveSubConfig.ValveVersionDisplayName);
                else
                    localizedValue = string.Format(PumpValveClusterConfigResources.AuditTrail_ValveConfigs, valveSubConfig.ValveDescription, valveSubConfig.ModuleDisplayType, valveSubConfig.SerialNumber);
            }
            else if (propertyValue is ChannelConfig)
            {
                localizedName = GetPropertyName("ChannelConfigs");
                ChannelConfig channelConfig = propertyValue as ChannelConfig;
                localizedValue = string.Format(PumpValveClusterConfigResources.AuditTrail_ChannelConfigs, channelConfig.ChannelDescription, channelConfig.ValveDescription);
            }
            else if (propertyValue is SolventConfiguration)
            {
                localizedName = GetPropertyName("SolventConfigs");
                SolventConfiguration solventConfiguration = propertyValue as SolventConfiguration;
                localizedValue = string.Format(PumpValveClusterConfigResources.AuditTrails_SolventConfigurations, solventConfiguration.ChannelDescription, solventConfiguration.SolventName, solventConfiguration.CompressibilitySummary, solventConfiguration.Molarity, solventConfiguration.pHValue, solventConfiguration.Viscosity);
            }
            else
            {
                // Any other type falls back to the base mapping. A null value also lands here,
                // because an is test on null is false.
                base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
            }
        }
    }
}

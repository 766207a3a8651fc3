/*
 * Builds localized audit-trail strings for method properties. It uses the configuration given at
 * construction to relabel some entries by pump capability. Solvent composition rows are formatted
 * directly, with the channel taken from the row index. For the stroke and maximum-flow-ramp names,
 * the base mapper fills both name and value first, and then the name alone may be overwritten. All
 * other names pass straight to the base.
 */
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public class PumpValveClusterMethodResourceMapper : ResourceMapper
    {
        /// <summary>
        /// This is read on every stroke or flow-ramp lookup, so it must be non-null before those
        /// property names are mapped.
        /// </summary>
        private readonly PumpValveClusterConfig m_config;

        public PumpValveClusterMethodResourceMapper(ResourceManager resourceManager, PumpValveClusterConfig config)
            : base(resourceManager)
        {
            m_config = config;
        }

        public override void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString, out string localizedName, out string localizedValue)
        {
            if (propertyValue is MethodSolventElementType)
            {
                localizedName = GetPropertyName("SolventComposition");
                var item = propertyValue as MethodSolventElementType;
                // The row index is turned into a channel through IndexToChannel, so it must be the
                // element's position in the solvent list. Used is rendered through GetBooleanValue
                // rather than as a raw bool.
                localizedValue = string.Format(Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterMethodResources.AuditTrail_Solvent_Channels, PumpValveClusterMethod.IndexToChannel(rowIndex), GetBooleanValue(item.Used), item.Percentage, item.SolventName);
            }
            else
            {
                switch (propertyName)
                {
                    case "StrokeA":
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        // Only with exactly one drive assembly is the base name replaced by the
                        // generic stroke resource. The value produced by the base is kept as is.
                        // The two stroke cases below follow the same rule.
                        if (m_config.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                            localizedName = Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterMethodResources.String_Stroke;
                        break;

                    case "StrokeA_StrokeValue":
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        if (m_config.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                            localizedName = Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterMethodResources.String_Stroke_StrokeValue;
                        break;

                    case "StrokeA_AutomaticStrokeCalculation":
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        if (m_config.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                            localizedName = Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterMethodResources.String_Stroke_AutomaticStrokeCalculation;
                        break;

                    case "MaximumFlowRamp":
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        // The label becomes the flow-ramp-up resource only when the pump supports
                        // a ramp-down setting. Otherwise the base name stays.
                        if (m_config.SupportedPumpCapabilities.IsFlowRampDownSettingSupported)
                            localizedName = Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterMethodResources.String_FlowRampUp;
                        break;

                    default:
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        break;
                }
            }
        }
    }
}

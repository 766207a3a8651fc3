/*
 * Produces localized audit-trail name and value strings for method properties. Solvent composition
 * elements are formatted directly, with their channel derived from the row index. Every other
 * property is first mapped by the base ResourceMapper. For the three StrokeA names and
 * MaximumFlowRamp, the name may then be replaced depending on capabilities in the configuration
 * given at construction.
 */
using System.Resources;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public class PumpValveClusterMethodResourceMapper : ResourceMapper
    {
        /// <summary>
        /// Read only in the stroke and flow-ramp cases, where it is dereferenced without a null
        /// check.
        /// </summary>
        readonly PumpValveClusterConfig m_config;

        #region Construction
        public PumpValveClusterMethodResourceMapper(ResourceManager resourceManager, PumpValveClusterConfig config)
            : base(resourceManager)
        {
            m_config = config;
        }
        #endregion

        public override void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString, out string localizedName, out string localizedValue)
        {
            if (propertyValue is MethodSolventElementType)
            {
                localizedName = GetPropertyName("SolventComposition");

                MethodSolventElementType solventCompositionElement = propertyValue as MethodSolventElementType;

                // rowIndex is the element's position in the solvent list and is converted to a
                // channel by PumpValveClusterMethod.IndexToChannel. The Used flag is rendered
                // through GetBooleanValue before formatting.
                localizedValue = string.Format(PumpValveClusterMethodResources.AuditTrail_Solvent_Channels, PumpValveClusterMethod.IndexToChannel(rowIndex), GetBooleanValue(solventCompositionElement.Used), solventCompositionElement.Percentage, solventCompositionElement.SolventName);

            }
            else
            {
                switch (propertyName)
                {
                    case "StrokeA":
                        // The base call sets both outputs first. The check below may only swap the
                        // name, so the value stays as the base produced it.
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        // With exactly one drive assembly, the name is replaced by String_Stroke.
                        // With any other count, the base name is kept.
                        if (m_config.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1) //!Bugfix.67170 - changed string for stroke representation
                            localizedName = PumpValveClusterMethodResources.String_Stroke;
                        break;
                    case "StrokeA_StrokeValue":
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        if (m_config.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1) //!Bugfix.67170 - changed string for stroke representation
                            localizedName = PumpValveClusterMethodResources.String_Stroke_StrokeValue;
                        break;
                    case "StrokeA_AutomaticStrokeCalculation":
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        if (m_config.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1) //!Bugfix.67170 - changed string for stroke representation
                            localizedName = PumpValveClusterMethodResources.String_Stroke_AutomaticStrokeCalculation;
                        break;
                    case "MaximumFlowRamp":
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        // If flow ramp-down setting is supported, this property is labelled with
                        // String_FlowRampUp. Otherwise it keeps its base name.
                        if (m_config.SupportedPumpCapabilities.IsFlowRampDownSettingSupported)
                            localizedName = PumpValveClusterMethodResources.String_FlowRampUp;
                        break;
                    default:
                        // Unlisted property names get the base mapping with no changes.
                        base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                        break;
                }
            }
        }
    }
}

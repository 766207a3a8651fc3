using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// Engine for configuration items loaded from the ConfigDriverItems resource. Names and value
    /// texts come from the report object.
    /// </summary>
    public class ConfigAutomationEngine : AutomationEngine
    {
        private readonly IGenericReportableBO m_propertyNameResolution;

        public ConfigAutomationEngine(IConfiguration currentDataRoot, IConfiguration dataRootWriteCache, CachableAccessMode mode, IGenericReportableBO propertyNameResolution)
            : base(new DriverItemsFromXMLResourcesSource(currentDataRoot, "ConfigDriverItems"), currentDataRoot, currentDataRoot, dataRootWriteCache, mode)
        {
            m_propertyNameResolution = propertyNameResolution;
        }

        protected override bool GetPropertyName(string propertyPath, out string propertyName)
        {
            // Any failure in resolving the path counts as "no name" and is never thrown.
            try
            {
                propertyName = m_propertyNameResolution.GetPropertyName(propertyPath);
                return true;
            }
                //At this moment we need a catch all because there is no common base exception e.g. for invalid paths
            catch (Exception)
            {
                propertyName = null;
                return false;
            }
        }

        protected override bool GetValueText(string propertyPath, object value, string formatString, out string valueText)
        {
            try
            {
                string format;
                string unitText;
                bool canBeEditedAndSaved;

                m_propertyNameResolution.GetReportPropertyAttributes(propertyPath, value, formatString, out format, out unitText, out canBeEditedAndSaved);
                // Properties that can be edited and saved get no fixed text here. The engine
                // formats their value itself.
                if (canBeEditedAndSaved)
                {
                    valueText = null;
                    return false;
                }

                // The unit text returned by the report attributes is used as the whole value text.
                valueText = unitText;
                return true;
            }
                //At this moment we need a catch all because there is no common base exception e.g. for invalid paths
            catch (Exception)
            {
                valueText = null;
                return false;
            }
        }
    }
}

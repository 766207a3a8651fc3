/*
 * Automation engine for configuration items. Item definitions come from the "ConfigDriverItems"
 * resources, and the same configuration serves as both config and current data root. A separate
 * write cache is passed through to the base. Property names and value texts for reports are
 * resolved by the given reportable business object.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    public class ConfigAutomationEngine : AutomationEngine
    {
        private readonly IGenericReportableBO m_propertyNameResolution;

        public ConfigAutomationEngine(IConfiguration currentDataRoot, IConfiguration dataRootWriteCache, AutomationEngineMode mode, IGenericReportableBO propertyNameResolution)
            : base(new DriverItemsFromXMLResourcesSource(currentDataRoot, "ConfigDriverItems"), currentDataRoot, currentDataRoot, dataRootWriteCache, mode)
        {
            m_propertyNameResolution = propertyNameResolution;
        }

        protected override bool GetPropertyName(string propertyPath, out string propertyName)
        {
            // Any exception from the resolver becomes a false result with a null name, so a failed
            // lookup does not propagate out of the engine.
            try
            {
                propertyName = m_propertyNameResolution.GetPropertyName(propertyPath);
                return true;
            }
            catch (Exception)
            {
                propertyName = null;
                return false;
            }
        }

        protected override bool GetValueText(string propertyPath, object value, string formatString, out string valueText)
        {
            try{
                bool isVisibleInReports;
                string key;
                m_propertyNameResolution.GetReportPropertyAttributes(propertyPath, value, formatString, out key, out valueText, out isVisibleInReports);
                if (isVisibleInReports)
                {
                    valueText = null;
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                valueText = null;
                return false;
            }
        }
    }
}

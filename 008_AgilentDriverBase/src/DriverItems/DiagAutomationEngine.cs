/*
 * Automation engine for diagnostic items. Definitions come from the "DiagDriverItems" resources
 * and no write cache is given. Report property names and value texts are never resolved: both
 * lookups return false with null output.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    public class DiagAutomationEngine: AutomationEngine
    {
        public DiagAutomationEngine(IConfiguration config, IDiag currentDataRoot, AutomationEngineMode mode)
            : base(new DriverItemsFromXMLResourcesSource(config, "DiagDriverItems"), config, currentDataRoot, null, mode)
        {
        }

        protected override bool GetPropertyName(string propertyPath, out string propertyName)
        {
            propertyName = null;
            return false;
        }

        protected override bool GetValueText(string propertyPath, object value, string formatString, out string valueText)
        {
            valueText = null;
            return false;
        }
    }
}

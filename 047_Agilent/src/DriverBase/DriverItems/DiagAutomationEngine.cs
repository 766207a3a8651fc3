/*
 * Automation engine for diagnostics: it loads the "DiagDriverItems" resources against the
 * configuration, reads current data from the diagnostics root and passes no write cache.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    public class DiagAutomationEngine : AutomationEngine
    {
        public DiagAutomationEngine(IConfiguration config, IDiag currentDataRoot, CachableAccessMode mode)
            : base(new DriverItemsFromXMLResourcesSource(config, "DiagDriverItems"), config, currentDataRoot, null, mode)
        {
        }

        /// <summary>
        /// Both lookups always report failure, so no property names or value texts are resolved for
        /// diagnostic items.
        /// </summary>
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

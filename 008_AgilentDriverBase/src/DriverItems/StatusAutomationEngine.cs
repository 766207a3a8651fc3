/*
 * Sets up an automation engine over status data, with driver items from the StatusDriverItems XML
 * resources and no write cache; it resolves no property names or value texts, so both overrides
 * return false with null output.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;

namespace Agilent.DriverBase.DriverItems
{
	public class StatusAutomationEngine : AutomationEngine
	{
		public StatusAutomationEngine(IConfiguration config,IStatus currentDataRoot,AutomationEngineMode mode)
			: base(new DriverItemsFromXMLResourcesSource(config,"StatusDriverItems"),config,currentDataRoot,null,mode)
		{
		}

		protected override bool GetPropertyName(string propertyPath, out string propertyName)
		{
			propertyName = null;
			return false;
		}
		protected override bool GetValueText(string propertyPath,object value,string formatString,out string valueText)
		{
			valueText = null;
			return false;
		}
	}
}

/*
 * Sets up an automation engine over the configuration's device capability data, with driver items
 * loaded from the DeviceCapabilityDriverItems XML resources and no write cache. It resolves no
 * property names or value texts: both overrides report false with null output.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;

namespace Agilent.DriverBase.DriverItems
{
	public class DeviceCapabilitiesAutomationEngine : AutomationEngine
	{
		public DeviceCapabilitiesAutomationEngine( IConfiguration config, AutomationEngineMode mode)
			: base(new DriverItemsFromXMLResourcesSource(config,"DeviceCapabilityDriverItems"),config,config.DeviceCapability,null,mode)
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

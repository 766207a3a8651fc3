/*
 * Builds an automation engine for installed wellplates whose driver-item XML comes from a resource
 * lookup. The nested source reads a resource key from the sampler configuration's device
 * capability and resolves it through the resource manager exposed by the configuration's service.
 * The engine passes that source, the config and both data roots to the base. Both overrides return
 * false with null outputs.
 */
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;
namespace Agilent.LCDrivers.Sampler.DriverItems
{
	public sealed class InstalledWellplatesAutomationEngine : AutomationEngine
	{
		private class InstalledWellplatesDriverItemsXmlSource : XmlSource
		{
			private readonly ISamplerConfiguration m_config;

			public InstalledWellplatesDriverItemsXmlSource(ISamplerConfiguration config)
			{
				m_config = config;
			}

			/// <summary>
			/// Returns an empty string when the resource key is null or empty or no resource
			/// manager is available; otherwise it returns the string stored under that key.
			/// </summary>
			protected override string GetCurrentXml()
			{
				// The config must be a SamplerConfig, and its Service must implement
				// IGetXmlResourceManagerService, or the casts throw InvalidCastException.
				string instalwellplates = ((SamplerConfig)m_config).DeviceCapability.InstalledWellplatesResources.InstalledWellplatesDriverItems;
				if (string.IsNullOrEmpty(instalwellplates))
				{
					return string.Empty;
				}
				ResourceManager manager = ((IGetXmlResourceManagerService)m_config.Service).XmlResourceManager;
				if (manager == null)
				{
					return string.Empty;
				}
				return manager.GetString(instalwellplates);
			}
		}

		public InstalledWellplatesAutomationEngine(ISamplerConfiguration config, IInstalledWellplates currentDataRoot, IInstalledWellplates dataRootWriteCache, AutomationEngineMode mode)
			: base(new InstalledWellplatesDriverItemsXmlSource(config), config, currentDataRoot, dataRootWriteCache, mode)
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

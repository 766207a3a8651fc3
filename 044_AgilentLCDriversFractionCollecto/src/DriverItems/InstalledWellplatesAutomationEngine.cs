/*
 * Runs automation for the installed well plates, reading its item definitions as XML from a
 * resource whose name the device capability gives. The engine hands configuration, current data
 * and write cache to the base, and reports no property name or value text for any path.
 */
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;

namespace Agilent.LCDrivers.FractionCollector.DriverItems
{
    public sealed class InstalledWellplatesAutomationEngine : AutomationEngine
    {
        public InstalledWellplatesAutomationEngine(IFractionCollectorConfiguration config, IInstalledWellplates currentDataRoot, IInstalledWellplates dataRootWriteCache, AutomationEngineMode mode) : base(new InstalledWellplatesDriverItemsXmlSource(config), config, currentDataRoot, dataRootWriteCache, mode)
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

        private class InstalledWellplatesDriverItemsXmlSource : AutomationEngine.XmlSource
        {
            private readonly IFractionCollectorConfiguration m_config;

            public InstalledWellplatesDriverItemsXmlSource(IFractionCollectorConfiguration config)
            {
                this.m_config = config;
            }

            protected override string GetCurrentXml()
            {
                // The configuration must be a FractionCollectorConfig, or this cast throws.
                string installedWellplatesDriverItems = ((FractionCollectorConfig) this.m_config).DeviceCapability.InstalledWellplatesResources.InstalledWellplatesDriverItems;
                if (string.IsNullOrEmpty(installedWellplatesDriverItems))
                {
                    // No resource name gives empty XML, as does a missing resource manager below.
                    return string.Empty;
                }
                // The configuration's Service must implement IGetXmlResourceManagerService for
                // this cast to succeed.
                ResourceManager xmlResourceManager = ((IGetXmlResourceManagerService) ((IConfiguration) this.m_config).Service).XmlResourceManager;
                if (xmlResourceManager == null)
                {
                    return string.Empty;
                }
                // The resource's string value is the XML itself.
                return xmlResourceManager.GetString(installedWellplatesDriverItems);
            }
        }
    }
}

/*
 * Builds an automation engine for column tag data whose driver item definitions come from an XML
 * string resource. The nested source reads a resource name from the config's device capability and
 * looks it up through the configuration service's resource manager. The engine hands that source,
 * the config, both data roots and the mode to the base class.
 */
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;

namespace Agilent.LCDrivers.ColumnCompCluster.DriverItems
{
    public sealed class ColumnTagsAutomationEngine : AutomationEngine
    {
        public ColumnTagsAutomationEngine(IColumnCompClusterConfig config,
            IColumnTags currentDataRoot, IColumnTags dataRootWriteCache, AutomationEngineMode mode)
            : base(new ColumnTagsDriverItemsXmlSource(config),
                   config, currentDataRoot, dataRootWriteCache, mode)
        {
        }
        
        /// <summary>
        /// Reports no name for any path.
        /// </summary>
        protected override bool GetPropertyName(string propertyPath, out string propertyName)
        {
            propertyName = null;

            return false;
        }

        /// <summary>
        /// Reports no text for any value or format string.
        /// </summary>
        protected override bool GetValueText(string propertyPath, object value, string formatString, out string valueText)
        {
            valueText = null;

            return false;
        }

        private class ColumnTagsDriverItemsXmlSource : XmlSource
        {
            private readonly IColumnCompClusterConfig m_config;

            public ColumnTagsDriverItemsXmlSource(IColumnCompClusterConfig config)
            {
                m_config = config;
            }

            protected override string GetCurrentXml()
            {
                // The cast needs the concrete ColumnCompClusterConfig; any other
                // IColumnCompClusterConfig throws InvalidCastException here.
                string driverItemsResource = ((ColumnCompClusterConfig)m_config).DeviceCapability.ColumnResources.ColumnTagsDriverItems;
                // A null or empty resource name yields empty XML without a lookup.
                if (string.IsNullOrEmpty(driverItemsResource))
                    return string.Empty;

                ResourceManager resourceManager = ((IGetXmlResourceManagerService)((IConfiguration)m_config).Service).XmlResourceManager;
                // With no resource manager the XML is also empty.
                return resourceManager == null ? string.Empty : resourceManager.GetString(driverItemsResource);
            }
        }
    }

}

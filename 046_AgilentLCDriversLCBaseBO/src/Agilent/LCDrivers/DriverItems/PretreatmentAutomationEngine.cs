/*
 * Builds an automation engine for pretreatment data. Its driver-item XML comes from a resource
 * named by the device capability, and report property names and value texts are resolved through
 * an IGenericReportableBO. Both resolution overrides turn any exception into a false return with a
 * null output.
 */
using System;
using System.Text;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.DriverItems
{
    public class PretreatmentAutomationEngine : AutomationEngine
    {
        private readonly IGenericReportableBO m_propertyNameResolution;

        /// <summary>
        /// The XML source is constructed inside the base call, so a capability without pretreatment
        /// support throws ArgumentException before the resolver is stored.
        /// </summary>
        public PretreatmentAutomationEngine(
            ILCConfiguration config,
            IPretreatment currentDataRoot,
            IPretreatment dataRootWriteCache,
            AutomationEngineMode mode,
            IGenericReportableBO propertyNameResolution)
            : base(new PretreatmentDriverItemsXmlSource(config),
                config, currentDataRoot, dataRootWriteCache, mode)
        {
            m_propertyNameResolution = propertyNameResolution;
        }

        /// <summary>
        /// Returns false with a null name when the resolver throws for this path.
        /// </summary>
        protected override bool GetPropertyName(string propertyPath, out string propertyName)
        {
            try
            {
                propertyName = m_propertyNameResolution.GetPropertyName(propertyPath);
                return true;
            }
            catch(Exception)
            {
                propertyName = null;
                return false;
            }
        }

        protected override bool GetValueText(string propertyPath, object value, string formatString, out string valueText)
        {
            bool dontShow;
            string reportPropertyPath, text;

            try
            {
                m_propertyNameResolution.GetReportPropertyAttributes(propertyPath, value, formatString,
                    out reportPropertyPath, out text, out dontShow);

                // A value marked dontShow is reported as having no text, even though the resolver
                // produced some.
                if (dontShow)
                {
                    valueText = null;
                    return false;
                }

                valueText = text;
                return true;
            }
            catch(Exception)
            {
                valueText = null;
                return false;
            }
        }

        private class PretreatmentDriverItemsXmlSource : XmlSource
        {
            private readonly IConfiguration m_config;

            public PretreatmentDriverItemsXmlSource(IConfiguration config)
            {
                // Rejects, at construction, any capability that does not implement
                // ILCPretreatmentEnabledDeviceCapabilitiy, so the cast in GetCurrentXml does not
                // fail.
                if((config.DeviceCapability as ILCPretreatmentEnabledDeviceCapabilitiy) == null)
                    throw new ArgumentException("PretreatmentAutomationEngine needs pretreatment enabled device capabilities");

                m_config = config;
            }

            /// <summary>
            /// Returns an empty string when no resource name is configured or the service provides
            /// no resource manager. The service must implement IGetXmlResourceManagerService, or
            /// the cast throws.
            /// </summary>
            protected override string GetCurrentXml()
            {
                string driverItemsResource
                    = ((ILCPretreatmentEnabledDeviceCapabilitiy)m_config.DeviceCapability).DriverItemsResource;

                if (string.IsNullOrEmpty(driverItemsResource))
                    return string.Empty;

                System.Resources.ResourceManager xmlResourceManager
                    = ((IGetXmlResourceManagerService)m_config.Service).XmlResourceManager;

                if (xmlResourceManager == null)
                    return string.Empty;

                return xmlResourceManager.GetString(driverItemsResource);
            }
        }
    }
}

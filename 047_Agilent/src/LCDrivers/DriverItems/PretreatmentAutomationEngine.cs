/*
 * Provides a table automation engine for pretreatment tables. The constructor wraps the
 * configuration in an XML source that loads the device's driver items description from a named
 * resource. The two overrides turn property paths and values into report text through the supplied
 * reportable object. Both overrides turn any exception into a false result with a null output.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;

namespace Agilent.LCDrivers.DriverItems
{
    using LCBaseBO;

    public class PretreatmentAutomationEngine : TableAutomationEngine
    {
        public PretreatmentAutomationEngine(ILCConfiguration config,
                                    IPretreatment currentDataRoot,
                                    IPretreatment dataRootWriteCache,
                                    AutomationMode mode,
                                    IGenericReportableBO propertyNameResolution)
            : base(new PretreatmentDriverItemsXmlSource(config), config, currentDataRoot, dataRootWriteCache, mode)
        {
            m_propertyNameResolution = propertyNameResolution;
        }

        protected override bool GetPropertyName(string propertyPath, out string propertyName)
        {
            try
            {
                propertyName = m_propertyNameResolution.GetPropertyName(propertyPath);
                return true;
            }
            catch (System.Exception)
            {
                propertyName = null;
                return false;
            }
        }

        protected override bool GetValueText(string propertyPath, object value, string formatString, out string valueText)
        {
            try
            {
                string propertyName, text;
                bool codeNotOk;
                // A set codeNotOk means no usable text, so the method returns false even without
                // an exception. The property name returned here is not used.
                m_propertyNameResolution.GetReportPropertyAttributes(propertyPath, value, formatString, out propertyName, out text, out codeNotOk);
                if (codeNotOk)
                {
                    valueText = null;
                    return false;
                }
                valueText = text;
                return true;
            }
            catch (System.Exception)
            {
                valueText = null;
                return false;
            }
        }

        private readonly IGenericReportableBO m_propertyNameResolution;

        private class PretreatmentDriverItemsXmlSource : TableAutomationEngine.XmlSource
        {
            public PretreatmentDriverItemsXmlSource(IConfiguration config)
            {
                ILCPretreatmentEnabledDeviceCapabilitiy p = config.DeviceCapability as ILCPretreatmentEnabledDeviceCapabilitiy;
                if (p == null)
                {
                    throw new System.ArgumentException("PretreatmentAutomationEngine needs pretreatment enabled device capabilities");
                }
                m_config = config;
            }

            /// <summary>
            /// Returns an empty string, not null, when the capability names no resource or the
            /// service has no resource manager. Otherwise it returns the named string from that
            /// manager.
            /// </summary>
            protected override string GetCurrentXml()
            {
                string xmlResourceName = ((ILCPretreatmentEnabledDeviceCapabilitiy)m_config.DeviceCapability).DriverItemsResource;
                if (string.IsNullOrEmpty(xmlResourceName))
                {
                    return string.Empty;
                }
                var resourceManager = ((IGetXmlResourceManagerService)m_config.Service).XmlResourceManager;
                if (resourceManager == null)
                {
                    return string.Empty;
                }
                return resourceManager.GetString(xmlResourceName);
            }

            private readonly IConfiguration m_config;   // Not owned by us
        }
    }
}

/*
 * Configuration business object for the sampler: it wires the sampler service, schema, serializer
 * and resource strings into the LC configuration base class, adds a range check on the wait time
 * and decides which configuration properties appear in reports. One resource mapper serves
 * resource string lookups, report names and values, and the ResourceMapper override. Report
 * exclusion depends on the sampler capabilities of the current configuration's device capability,
 * so the same property can be reported for one module and hidden for another.
 */
using System.Collections.Generic;using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
#region Using directives

#endregion Using directives

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// This sealed class is the Sampler business object implementation of the configuration object,
    /// and provide the services for the common properties used in configuration.
    /// </summary>
    public sealed class SamplerConfigBO : LCConfigBaseBO<SamplerConfig>
    {
        /// <summary>
        /// Capability creation is delegated to a static factory on SamplerConfig, which receives
        /// this business object along with the service provider, service and module type.
        /// </summary>
        protected override IConfigurationCapability CreateConfigurationCapability(System.IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            return SamplerConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        /// <summary>
        /// Initializes a new empty instance of the business object.
        /// </summary>
        internal SamplerConfigBO(System.IServiceProvider serviceProvider)
            : this(serviceProvider, "G1313A")
        {
        }

        /// <summary>
        /// C# runs field initializers before the base constructor, so the mapper already exists if
        /// the base constructor reaches the ResourceMapper or GetResourceString overrides.
        /// </summary>
        private readonly ResourceMapper m_resourceMapper = new ResourceMapper(SamplerConfigResources.ResourceManager);

        /// <summary>
        /// Both constructors end here; the shorter one supplies the module type G1313A, and every
        /// instance passes the shared Services.Service instance to the base class.
        /// </summary>
        internal SamplerConfigBO(System.IServiceProvider serviceProvider, string moduleType)
            : base(serviceProvider, Services.Service, moduleType)
        {
        }

        #region Serializer

        /// <summary>Gets the XML schema from which the configuration is exposed.</summary>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.SAMPLERCONFIG_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        /// <summary>Gets the implementation with which to schema-enable the configuration's XML.</summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.SamplerConfigSerializer.Create();
        }

        #endregion Serializer

        /// <summary>
        /// Lookups go through the same mapper that report names and values use.
        /// </summary>
        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        /// <summary>
        /// Check current config values.
        /// </summary>
        /// <returns></returns>
        public override bool IsConfigConsistent()
        {
            bool isValid = base.IsConfigConsistent();

            {
                // The range 0 to 255 is inclusive and is checked only when WaitTimeSpecified is
                // true: a specified value of 300 sets the error and makes the result false, while
                // 300 with the flag off clears the error.
                if ((Config.WaitTime < 0 || Config.WaitTime > 255)
                    && Config.WaitTimeSpecified)
                {
                    ((IDataErrorInfoSet)Config).SetDataPropertyError("WaitTime",
                        string.Format(SamplerConfigResources.Validation_ErrorEntryLimit,
                                      SamplerConfigResources.Property_WaitTime,
                                      Config.WaitTime, 0, 255, Config.WaitTime_Unit));
                    // isValid only moves from true to false here, so a failure found by the base
                    // check is never overturned.
                    isValid = false;
                }
                else
                    ((IDataErrorInfoSet)Config).SetDataPropertyError("WaitTime", "");
            }
            return isValid;
        }

        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        /// <summary>
        /// Gets properties as string to the configuration.
        /// </summary>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString,
out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            // Name and value both come from the mapper, and this method never excludes a property
            // from the report.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
        }

        /// <summary>
        /// Gets properties as string to the configuration.
        /// </summary>
        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            // The localized name is filled for every property, even one that is then excluded.
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;

            // Properties not listed here stay in the report; each listed group is hidden when the
            // matching sampler capability flag is false.
            switch (propertyName)
            {
                case "IsExternalContactsBoardInstalled":
                case "BCDUsage":
                case "BCDFormat":
                    bExcludeFromReport = (Config.DeviceCapability.SupportedSamplerCapabilities.IsExternalContactsBoardSupported ==
                        false);
                    break;
                case "IsThermostatInstalled":
                    bExcludeFromReport = (Config.DeviceCapability.SupportedSamplerCapabilities.IsThermostatSupported ==
                        false);
                    break;
                case "LoopCapillary":
                    bExcludeFromReport = (Config.DeviceCapability.SupportedSamplerCapabilities.IsLoopCapillarySupported ==
                        false);
                    break;
                case "RinseValveInstalled":
                case "RinseValveEnabled":
                    bExcludeFromReport = (Config.DeviceCapability.SupportedSamplerCapabilities.IsRinseValveSupported ==
                        false);
                    break;
                // The back seat and back loop entries depend on the dual-loop flag rather than on
                // a flag of their own name.
                case "IsBackSeatInstalled":
                case "BackSeatCapillary":
                case "BackLoopCapillary":
                    bExcludeFromReport = (Config.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop ==
                        false);
                    break;
                case "IsTrayIlluminationInstalled":
                    // Tray illumination is hidden only for the LC1120 series; for every other
                    // series the property is reported.
                    if (Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.LC1120)
                    {
                        bExcludeFromReport = true;
                    }
                    break;
            }
        }
    }
}

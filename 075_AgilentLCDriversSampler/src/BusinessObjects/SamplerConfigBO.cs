/*
 * Sampler configuration business object. It connects the generic LC config base to
 * sampler-specific XML schema, serializer and resources, and to the shared Services.Service. It
 * adds one range check, on WaitTime, to the base consistency check. It also decides which
 * properties appear in reports, based on the device capabilities and device series. Localized
 * names and values all come through a single ResourceMapper built on SamplerConfigResources.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using System.Xml.Serialization;
using Agilent.LCDrivers.Sampler.Serializer;
using System.Resources;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using GeneratedSerializers;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Business object that manages SamplerConfig.<br/>
    /// It supports data-binding through the use of IDataErrorInfoSet and provides syntax-checking through the use of IDataErrorInfo.
    /// </summary>
    public sealed class SamplerConfigBO : LCConfigBaseBO<SamplerConfig>
    {
        /// <summary>
        /// Delegates to the static factory on SamplerConfig and passes this business object along
        /// with the provider and service.
        /// </summary>
        protected override IConfigurationCapability CreateConfigurationCapability(
            IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            return SamplerConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        /// <summary>
        /// Used when no module type is given, as from the one-argument Create in Services. It
        /// passes the literal "G1313A" to the two-argument constructor.
        /// </summary>
        internal SamplerConfigBO(IServiceProvider serviceProvider)
            : this(serviceProvider, "G1313A")
        {
        }

        /// <summary>
        /// Define a resource mapper to bind string/other resources
        /// </summary>
        private readonly ResourceMapper m_resourceMapper =
            new ResourceMapper(SamplerConfigResources.ResourceManager);

        /// <summary>
        /// Every instance is tied to the single Services.Service object. Instance field
        /// initializers run before the base constructor, so m_resourceMapper is already set if the
        /// base calls into it during construction.
        /// </summary>
        internal SamplerConfigBO(IServiceProvider serviceProvider, string moduleType)
            : base(serviceProvider, Services.Service, moduleType)
        {
        }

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

        protected override XmlSerializer CreateXMLSerializer()
        {
            return SamplerConfigSerializer.Create();
        }

        /// <summary>
        /// Method to access to strings otherwise not accessible, e.g. list items
        /// </summary>
        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        /// <summary>
        /// Keeps the base result and can only turn it from true to false. WaitTime must fit in a
        /// byte, 0 to 255. For example, 300 with WaitTimeSpecified set records a range error and
        /// returns false, while 100 clears the error. An out-of-range value with WaitTimeSpecified
        /// unset neither sets nor clears the error and leaves valid as the base returned it.
        /// </summary>
        public override bool IsConfigConsistent()
        {
            bool valid = base.IsConfigConsistent();

            // Validate property 'WaitTime'
            if ((Config.WaitTime < 0) || (Config.WaitTime > byte.MaxValue))
            {
                if (Config.WaitTimeSpecified)
                {
                    Config.SetDataPropertyError("WaitTime", string.Format(SamplerConfigResources.Validation_ErrorEntryLimit,
                        SamplerConfigResources.Property_WaitTime, Config.WaitTime, byte.MinValue, byte.MaxValue, Config.WaitTime_Unit));
                    valid = false;
                }
            }
            else
            {
                Config.SetDataPropertyError("WaitTime", "");
            }
            return valid;
        }

        /// <summary>
        /// Overridden in derived classes to provide access to the specific resource manager
        /// </summary>
        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        public override void GetReportPropertyAttributes(string propertyName, object value, 
            string formatString, out string localizedName, out string localizedValue, 
            out bool bExcludeFromReport)
        {
          
            // Passes -1 as the index argument to the mapper. Properties shown through this method
            // are never excluded from the report.
            m_resourceMapper.GetPropertyStrings(
                propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
        }

        /// <summary>
        /// Returns the localized name for every property. A property is excluded only when its
        /// hardware is not supported: contacts-board, thermostat, loop capillary, rinse valve and
        /// dual-loop properties depend on the matching capability flag. Tray illumination is hidden
        /// only for the LC11001200 series. Any other name is always included.
        /// </summary>
        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;

            switch (propertyName)
            {
                case "IsExternalContactsBoardInstalled":
                case "BCDUsage":
                case "BCDFormat":
                    if (!Config.DeviceCapability.SupportedSamplerCapabilities.IsExternalContactsBoardSupported)
                    {
                        bExcludeFromReport = true;
                    }
                    break;
                case "IsThermostatInstalled":
                    if (!Config.DeviceCapability.SupportedSamplerCapabilities.IsThermostatSupported)
                    {
                        bExcludeFromReport = true;
                    }
                    break;
                case "LoopCapillary":
                    if (!Config.DeviceCapability.SupportedSamplerCapabilities.IsLoopCapillarySupported)
                    {
                        bExcludeFromReport = true;
                    }
                    break;
                case "RinseValveInstalled":
                case "RinseValveEnabled":
                    if (!Config.DeviceCapability.SupportedSamplerCapabilities.IsRinseValveSupported)
                    {
                        bExcludeFromReport = true;
                    }
                    break;
                case "IsBackSeatInstalled":
                case "BackSeatCapillary":
                case "BackLoopCapillary":
                    if (!Config.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
                    {
                        bExcludeFromReport = true;
                    }
                    break;
                case "IsTrayIlluminationInstalled":
                    if (Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.LC11001200)
                    {
                        bExcludeFromReport = true;
                    }
                    break;
            }
        }
    }
}
